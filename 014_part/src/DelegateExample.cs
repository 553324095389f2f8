/*
 * Prints a captured character repeatedly through an anonymous-method delegate, then waits for
 * input.
 */
using System;

delegate void DemoGate(int s);

class AnoMeth
{
    static void Main()
    {
        DemoGate gate;

        char ch = 'A';

        gate = delegate (int w)
        {
            for (int a = 1; a <= w; a++)
                Console.Write(ch);
            Console.WriteLine();
        };

        // Writes "AAA", then ends the line.
        gate(3);
        Console.Read();
    }
}
