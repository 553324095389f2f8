using System;
using System.Text;

/*
Mit dieser Methode kann man einen Text in Zeilen vorgegebener Länge aufspalten. Jedoch wird der Text nicht an der Spaltenposition getrennt, sondern am vorhergehenden Trennzeichen.

Da die Methode überladen ist, können unterschiedliche Parameterlisten übergeben werden. Damit kann ein unterschiedlicher Grad der Kontrolle von außen (Parameterlisten anpassen) retalisiert werden.
Implementierungsdetail:

Spalte enthält nie Fragmente, wenn nicht möglich
wird eine Zeile aufgeteilt, soll an einem gültige Trennzeichen gebrochen werden, wenn möglich (es kann sein, dass es nicht gültige Trennzeichen im Parameter delim gibt, aber nur gültige Trennzeichen im Text existieren.
Wenn ncol kleiner 1 ist, dann wird ncol auf 1 gesetzt
*/
public static class StringUtil
{
	private const int NCOLDEF = 72;
	private const string DELIMDEF = " \t\n";

	/// <summary>
	/// Prints each line to the console. ncol below 1 is raised to 1; a space is always added to
	/// delim because lines are rejoined with spaces.
	/// </summary>
	public static void WrapLine(string text, string delim, int ncol)
	{
		if (ncol < 1)
			ncol = 1;
		if (delim.IndexOf(" ") < 0)
			delim = delim.Insert(0, " ");

		// Consecutive separators give no empty tokens, so runs of blanks collapse to one space.
		string[] s = text.Split(delim.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

		StringBuilder Sb = new StringBuilder();

		//oneT (one Token) string beinhaltet immer nur ein einzelnes Token
		for (int i = 0; i < s.Length; i++)
		{
			string oneT = s[i];

			while (true)
			{
				//wenn das einzelne Token in den Zeilen passt, wird hinzugefuegt
				if (Sb.Length + oneT.Length <= ncol)
				{
					Sb.Append(oneT);
					// No trailing space once the line is exactly full, e.g. ncol 8 with "Schmal"
					// gives "Schmal " (7), not a ninth column.
					if (Sb.Length < ncol)
						Sb.Append(" ");
					break;
				}

				// Flush the current line and retry the same token on an empty line.
				if (Sb.Length > 0) //mindestens ein neues Token hinzugefuegt?
				{
					Console.WriteLine(Sb.ToString());
					Sb.Remove(0, Sb.Length);
				}
				else
				{
					//sonst, dann wird jetzt das nicht eingefuegte Token (sehr lang!) zerteilt
					//der passende Teil wird ausgegeben
					//im neuen loop-Durchlauf wird der restliche Teil verwendet, um das "" wird eine neue Zeile begonnen
					Console.WriteLine(oneT.Substring(0, ncol));
					// A token longer than ncol is cut into ncol-wide pieces; the rest loops again.
					oneT = oneT.Substring(ncol, oneT.Length - ncol);
				}
			}
		}
		// Prints the last partial line, or an empty line for empty text.
		Console.WriteLine(Sb.ToString());
	}

	public static void WrapLine(string text, int ncol) { WrapLine(text, DELIMDEF, ncol); }

	public static void WrapLine(string text) { WrapLine(text, DELIMDEF, NCOLDEF); }
}
