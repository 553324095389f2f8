/*
 * Computes base-2 logarithms by change of base, then prints a product that is NaN.
 */
using System;

internal class DuaLog
{
    private static double Log2(double arg)
    {
        return (Math.Log(arg)/Math.Log(2));
    }

    private static void Main()
    {
        // Math.Log of a negative number gives NaN, and NaN times anything stays NaN.
        var nan = Log2(-1);
        var three = Log2(8);
        Console.WriteLine(nan * three);
        Console.Read();
    }
}
