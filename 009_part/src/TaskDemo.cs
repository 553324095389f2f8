/*
 * Averages 10000 random draws from [5,15) on a background task, then prints the mean.
 */
using System;
using System.Threading.Tasks;
class TaskDemo
{
   static int sg = 10000;
   static double SampleMean()
   {
      // Zufallsvariable mit Werten aus [5,15)
      var zv = new Random();
      double mw = 0;
      for (int i = 0; i < sg; i++)
         mw += 5 + zv.NextDouble() * 10;
      return mw / sg;
   }
   static void Main()
   {
      var task = Task.Factory.StartNew(SampleMean);
      // Result blocks until the task finishes.
      Console.WriteLine("Stichprobenmittel = " + task.Result);
      Console.ReadLine();
   }
}
