using System;

class DuaLog {
	/// <summary>
	/// Uses ln(arg)/ln(2), so Log2(8.0) gives about 3.
	/// </summary>
	static double Log2(double arg) {
		if (arg > 0.0)
			return Math.Log(arg) / Math.Log(2.0);
		else
			throw new ArgumentOutOfRangeException("arg", arg,
					"Log2-Argument muss > 0 sein.");
	}
	static void Main() {
		try {
			// Throws at once, so b is never computed and the catch prints the message.
			double a = Log2(-1.0);
			double b = Log2(8.0);
			Console.WriteLine(a * b);
		} catch (ArgumentOutOfRangeException ex) {
			Console.WriteLine(ex.Message);
		}
		// Keeps the console open until input arrives.
		Console.Read();
	}
}
