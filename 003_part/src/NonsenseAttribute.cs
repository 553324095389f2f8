/*
 * Defines a class attribute holding an integer level, applies it to a class, then uses reflection
 * to print that class's custom attributes, adding the level for the custom one.
 */
using System;

// Erstes Attribut

[AttributeUsage(AttributeTargets.Class, Inherited = true)]
public class NonsenseAttribute : Attribute
{
	private int level;

	public NonsenseAttribute(int level_)
	{
		level = level_;
	}
	public int Level
	{
		get
		{
			return level;
		}
	}
}

// Verwendung des Attributes

[Serializable, Nonsense(13)]
class Dummy
{
}

class Prog
{
	static void Main()
	{
		Type t = typeof(Dummy);
		Console.WriteLine("Benutzerdefinierte Attribute der Klasse {0}:", t.FullName);

		// Passing false ignores attributes inherited from base classes.
		Attribute[] attrs = Attribute.GetCustomAttributes(t, false);

		foreach (Attribute attr in attrs)
		{
			Console.Write(" " + attr);
			// Only NonsenseAttribute has a Level, so other attributes just end the line.
			if (attr is NonsenseAttribute)
				Console.WriteLine(" (Level: {0})", (attr as NonsenseAttribute).Level);
			else
				Console.WriteLine();
		}
		Console.Read();
	}
}
