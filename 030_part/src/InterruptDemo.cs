using System;
using System.Threading;

class InterruptDemo {

   /// <summary>
   /// Held in a static field so M2 can report its own thread's state.
   /// </summary>
   private static Thread t1;
   private static Random ran = new Random();

   private static void M2() {
      try {
         Console.WriteLine("T1 möchte 10 Minuten schlafen.");
         // Interrupt from Main wakes this Sleep early with a ThreadInterruptedException, caught
         // below.
         Thread.Sleep(600000);
      } catch {
         Console.WriteLine("T1 beim Schlafen gestört");
      }
      Console.WriteLine("T1 beginnt seine Arbeit (Zustand: " + t1.ThreadState + ")");
      double erg = 0;
      for (int i = 1; i <= 10000000; i++)
         erg += ran.Next();
      Console.WriteLine("\n\nErgebnis: " + erg + "\nT1 beenden mit Enter");
      Console.Read();
   }

   private static void Main() {
      t1 = new Thread(new ThreadStart(M2));
      t1.Name = "T1";
      t1.Start();
      // The 500 ms pause gives T1 time to enter Sleep, so the interrupt hits a waiting thread.
      Thread.Sleep(500);

      Console.WriteLine("\nMain: T1 ist im Zustand: " + t1.ThreadState +
            ", erhält jetzt einen Interrupt-Aufruf.\n");
      t1.Interrupt();
      // The short pause lets T1 leave its catch block before its state is printed again.
      Thread.Sleep(100);
      Console.WriteLine("\nMain: T1 ist im Zustand: " + t1.ThreadState);
   }
}
