/*
 * Starts one task per sample, each averaging sg pseudo-random values from a generator seeded with
 * its index. A continuation runs once all tasks finish and prints the smallest and largest mean
 * and their spread. Main waits for it, then prints elapsed seconds.
 */
using System;
using System.Threading.Tasks;

class TaskContinueWhenAll {
  private static int anz = 10000;   // Anzahl der Stichproben
  private static int sg = 10000;    // Stichprobenumfang
  
  private static double SampleMean(object obj) {
    int k = (int)obj;
    // Seeding with the sample index makes each sample reproducible across runs.
    Random r = new Random(k);
    double summe = 0.0d;
    for (int i = 0; i < sg; i++) {
      // NextDouble lies in [0,1), so each value lies in [5,15) and means cluster near 10.
      summe += 5.0d + r.NextDouble() * 10.0d;
    }
    return summe / sg;
  }
  
  private static void Summary(Task<double>[] sampleMeanTaskArray) {
    double x;
    double min = Double.MaxValue;
    double max = Double.MinValue;
    int n = sampleMeanTaskArray.Length;
    
    for (int i = 0; i < n; i++) {
      // Result does not block here because the continuation starts only after every task has
      // completed.
      x = sampleMeanTaskArray[i].Result;
      if (x < min) min = x;
      if (x > max) max = x;
    }
    Console.WriteLine("\nAnzahl = {0,5:d}\nUmfang = {1,5:d}\nmin. Mittel = {2,10:f7}" +
                      "\nmax. Mittel = {3,10:f7}\nSpannweite = {4,10:f7}",
                      n, sg, min, max, max - min);
  }
  
  private static void Main() {
    long startZeit = DateTime.Now.Ticks;
    // Stichproben und deren Summary bestimmen
    Task<double>[] sampleMeanTaskArray = new Task<double>[anz];
    for (int i = 0; i < anz; i++) {
      sampleMeanTaskArray[i] = Task<double>.Factory.StartNew(SampleMean, i);
    }
    // Tasks zusammenfassen
    Task continueTask = Task.Factory.ContinueWhenAll(sampleMeanTaskArray, Summary);
    continueTask.Wait();
    // Ticks count 100-nanosecond units, so dividing by 10,000,000 yields seconds.
    Console.WriteLine("Zeit im Sek.: " + (DateTime.Now.Ticks - startZeit)/10000000.0d);
    Console.ReadLine();
  }
}
