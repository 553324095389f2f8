/*
 * Fills one list typed as Figur and one typed as Kreis with the same three circles, then prints
 * their names before and after List.Sort.
 */
using System;
using System.Collections.Generic;

class Prog
{
    static void Main()
    {
        List<Figur> l1 = new List<Figur>();
        l1.Add(new Kreis("A", 250, 50, 10));
        l1.Add(new Kreis("B", 150, 50, 20));
        l1.Add(new Kreis("C", 50, 50, 30));

        List<Kreis> l2;

        Console.WriteLine(l1[0].Name+" "+l1[1].Name+" "+l1[2].Name);
        // Sort uses Figur.CompareTo, so x values 250, 150, 50 turn "A B C" into "C B A".
        l1.Sort();
        Console.WriteLine(l1[0].Name + " " + l1[1].Name + " " + l1[2].Name);

        Console.WriteLine();

        l2 = new List<Kreis>();
        l2.Add(new Kreis("A", 250, 50, 10));
        l2.Add(new Kreis("B", 150, 50, 20));
        l2.Add(new Kreis("C", 50, 50, 30));

        Console.WriteLine(l2[0].Name + " " + l2[1].Name + " " + l2[2].Name);
        // Kreis has no comparison of its own and sorts through the inherited IComparable<Figur>,
        // so it is again ordered by x.
        l2.Sort();
        Console.WriteLine(l2[0].Name + " " + l2[1].Name + " " + l2[2].Name);
        Console.Read();
    }
 
}
