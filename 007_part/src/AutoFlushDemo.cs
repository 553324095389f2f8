/*
 * Times writing the numbers 1 to 29999 to demo.txt, then prints the elapsed milliseconds.
 */
using System;
using System.IO;
class AutoFlushDemo {
	static void Main() {
		long start = DateTime.Now.Ticks;
		StreamWriter sw = new StreamWriter("demo.txt");
		int i = 1;
		for (; i < 30000; i++) sw.WriteLine(i);
		sw.Close();
		// One tick is 100 ns, so dividing by 10000.0 yields milliseconds.
		Console.WriteLine("Zeit: " + ((DateTime.Now.Ticks - start) / 10000.0) + " Millisek.");
		Console.ReadLine();
	}
}
