/*
 * Shows a delegate calling one method, then, after another is added, calling both in order, each
 * printing a row of letters.
 */
using System;

delegate void DemoGate(int w);

class DeleDemo
{
    static void SagA(int w)
    {
        for (int a = 1; a <= w; a++)
            Console.Write('A');
        Console.WriteLine();
    }

    static void SagB(int w)
    {
        for (int a = 1; a <= w; a++)
            Console.Write('B');
        Console.WriteLine();
    }

    static void Main()
    {

        DemoGate a = new DemoGate(SagA);

        a.Invoke(3);
        Console.WriteLine();

        // The combined delegate keeps SagA first, so invoking it with 3 prints AAA then BBB.
        a += new DemoGate(SagB);
        a.Invoke(3);
        Console.Read();
    }
}
