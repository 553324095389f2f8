/*
 * Writes an int, a double and a string to a binary file, then reads them back in the same order
 * and prints one per line.
 */
using System;
using System.IO;

class BinWrtRd
{
static void Main()
  {
   string FileName = "demo.bin";
   FileStream FileStrm = new FileStream(FileName, FileMode.Create);
   BinaryWriter BinWrt = new BinaryWriter(FileStrm);
  
   BinWrt.Write(4711);
   BinWrt.Write(3.1415926);
   BinWrt.Write("Nicht übel");

   // Closing the writer also closes the stream, so the data is written before the file is
   // reopened.
   BinWrt.Close();     

   FileStrm = new FileStream(FileName, FileMode.Open,FileAccess.Read);
   BinaryReader BinRd = new BinaryReader(FileStrm);
   // Reads must follow the write order and types exactly.
   Console.WriteLine(BinRd.ReadInt32() +"\n"+
                     BinRd.ReadDouble() +"\n"+
                     BinRd.ReadString()      );
   
   BinRd.Close();
   Console.ReadLine();
  }
}
