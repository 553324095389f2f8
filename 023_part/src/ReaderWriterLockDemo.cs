using System; // Console, Convert
using System.Threading; // Thread, ReaderWriterLock

class ReaderWriterLockDemo
{
    static ReaderWriterLock rwl = new ReaderWriterLock();
    static double dwert = 13;
    static Thread rt;

    // *** Die Iteration M stellt den Schreib-Thread dar.

    static void WM() // Ausfuehrender Code vom Typ ThreadStart.
    {
        Console.WriteLine("*** Der Schreib-Thread startet.");
        for( int i = 1; i <= 3; i++ ) // Der Thread ist mehrmals ...
	{
        // The timeout is 1000 ms; if the lock is not granted in time, AcquireWriterLock throws
        // ApplicationException, which this loop does not catch.
        rwl.AcquireWriterLock( 1000 ); // ... aktiv. Er verlangt den ...
               // Readers cannot hold their lock here, so the value moves 13 to 14, 15, 16 unseen.
               dwert++;    // ... Schlüssel. Danach inkrementiert er den Wert.
	       // Er gibt seine Erfolgsmeldung aus und gibt den Schlüssel ...
               Console.WriteLine("*** Schreibzugriff "+i+". Neuer Wert: "+dwert); 
               rwl.ReleaseWriterLock(); // ... frei.
	       // Sleeping outside the lock gives the readers a window to take it together.
	       Thread.Sleep(1000); // Jetzt kämpfen die Lese-Threads.
	}
    Console.WriteLine("*** Der Schreib-Thread endet."); 
  } // WM() - Iteration M


  // *** Die Iteration R stellt einen Lese-Thread dar.

  static void RM( ) // Ausfuehrender Code vom Typ ThreadStart.
  {
    Console.WriteLine( Thread.CurrentThread.Name + " startet.");
    // Jeder der drei Lese-Threads ist neugierig, also mehrmals ...
  	for( int i = 1; i <= 3; i++)  // ... aktiv.
		{
        // Several readers may hold this lock at once, but none while the writer holds its lock.
        rwl.AcquireReaderLock( 1000); // Der Thread verlangt den Schlüssel - und ...
		// Jeder der Lese-Threads kann zeitgleich den Wert ermitteln und melden.
        Console.WriteLine(Thread.CurrentThread.Name+" ermittelt Wert "+dwert); 
		rwl.ReleaseReaderLock(); // ... gibt ihn danach frei.
        Thread.Sleep(1000);  // Danach wartet er eine Sekunde.
		}
		Console.WriteLine( Thread.CurrentThread.Name + " endet.");
  } // RM() - Iteration R.


  // Der Haupt-Thread in 'Main()' startet den Schreib-Thread und drei Lese-Threads.
  // Damit wird die Rivalität von mehreren Aktivitäten gezeigt. Deshalb werden ...
  // ... mehrere Aktivitäten mit 'Start()' initiiert.

  static void Main()
   {
     ( new Thread( new ThreadStart( WM ))).Start(); // Schreib-Thread
     for( int i = 0; i < 3; i++ )
     {
       rt = new Thread( new ThreadStart( RM )); // Drei Lese-Threads
       // Names run RT0, RT1, RT2; RM prints them to tell the readers apart.
       rt.Name = "RT" + Convert.ToString( i ); // Namen für eine gute Didaktik
       rt.Start();
     }
      // Main returns only after Enter, keeping the console open while the worker threads print.
      Console.ReadLine(); // Wartet auf die Eingabetaste im Konsolenfenster.
   } // Main()
} // ReaderWriterLockDemo
