/// <summary>
/// Prints one sentence wrapped at 40, default 72 and 8 columns, with and without '-' as delimiter,
/// separating runs with blank lines.
/// </summary>
internal class StringUtilTest
{
	private static void Main()
	{
		const string text = "Dieser Satz passt nicht in eine Schmal-Zeile, die nur wenige Spalten umfasst.";
		StringUtil.WrapLine(text, " -", 40);
		System.Console.WriteLine();
		StringUtil.WrapLine(text, 40);
		System.Console.WriteLine();
		StringUtil.WrapLine(text);
		System.Console.WriteLine();
		StringUtil.WrapLine(text, " -", 8);
		System.Console.WriteLine();
		// Default delimiters keep "Schmal-Zeile," (13 chars) whole, so it exceeds 8 columns and is
		// cut after "Schmal-Z".
		StringUtil.WrapLine(text, 8);
		System.Console.ReadLine();
	}
}
