/// <summary>
/// Prints the x-based comparison of two points, here -1, then waits for input.
/// </summary>
class Prog {
	static void Main () {
		Punkt p1 = new Punkt (1, 2);
		Punkt p2 = new Punkt (2, 3);
		System.Console.WriteLine (p1.CompareTo (p2));
		System.Console.Read ();
	}
}
