/*
 * Writes a 1 GiB zero-filled buffer to a file on a worker thread by calling the delegate with
 * BeginInvoke. The main thread polls completion once per second, then calls EndInvoke and waits
 * for input.
 */
using System;
using System.Threading;
using System.IO;

    public delegate void FileWriteDelegate(String name, byte[] bar);
    class AsyncFileWrite
    {
      static void AsynWrite(string name, byte[] bar)
      {
         FileStream fs = null;

         try
         {
            // FileMode.Create replaces any existing file with that name.
            fs = new FileStream(name, FileMode.Create);

            fs.Write (bar, 0, bar.Length);
         }
         finally
         {
            // fs is still null if the constructor throws, so the check keeps Close from failing.
            if (fs != null)
               fs.Close();
         }
      }            
      static void Main()
      {
         string NAME = "demo.bin";    
         byte[] buf = new byte[1024*1024*1024];

         FileWriteDelegate fileWriteDelegate =
            new FileWriteDelegate(AsynWrite);

         Console.WriteLine("Das asynchrone Schreiben startet.\n");

         // Beginne das asynchrone schreiben.         
         IAsyncResult fileOp = fileWriteDelegate.BeginInvoke(NAME, buf, null, null);

         // Das synchrone Programm macht hier weiter:
         
         int count = 0;

         while (!fileOp.IsCompleted)
         {
            // Each pass sleeps one second, so count roughly tracks elapsed seconds.
            Thread.Sleep(1000); // in Milliseconds             
            Console.WriteLine("{0} Sek. Zeit zum Erledigen anderer Arbeiten", ++count);
         }

         // EndInvoke rethrows any exception that AsynWrite raised, such as an IOException.
         fileWriteDelegate.EndInvoke(fileOp);

         Console.WriteLine("\nFertig!");
         Console.Read();
      }
    }
