/*
 * Builds two anonymous-method delegates, a larger-mod-smaller remainder and a perfect-square test,
 * and prints their results.
 */
using System;

internal class AnoMeth {
    static void Main() {
        Rest r = delegate(int a, int b) { return Math.Max(a, b) % Math.Min(a, b); };
        Krit k = delegate(int a) { double sqr = Math.Sqrt(a); return sqr % 1 == 0 ? true : false; };
        // Prints 4, since 25 % 7 = 4.
        Console.WriteLine(r(7, 25));
        // Prints False, because Math.Sqrt(8) has a nonzero fractional part.
        Console.WriteLine(k(8));
        Console.ReadLine();
    }
}
delegate int Rest(int a, int b);
delegate bool Krit(int a);
