/*
 * Squares 3.14 through the H extension, prints it, then waits for Enter.
 */
using System;

internal class Prog
{
	private static void Main() {
		double a = 3.14;
		Console.WriteLine(a.H(2));
		Console.ReadLine();
	}
}
