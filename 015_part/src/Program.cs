using System;
using System.Threading;
using System.Threading.Tasks;

class ParallelInvoke
{
    static int anz = 16;

    static void RandomSum()
    {
        // Each call makes its own Random, because one shared instance is not thread-safe; a new
        // Guid seeds it, as calls started within the same clock tick would share a time seed.
        Random rnd = new Random(Guid.NewGuid().GetHashCode());
        double sum = 0;

        for (var i = 0; i < 10000000; i++)
            sum += rnd.NextDouble();

        Console.WriteLine("RandomSum " + sum +
            " berechnet von Thread " +
            Thread.CurrentThread.ManagedThreadId);
    }

    static void Main()
    {
        Action[] actionArray = new Action[anz];

        for (var i = 0; i < anz; i++)
            actionArray[i] = new Action(RandomSum);

        var start = DateTime.Now.Ticks;
        // Blocks until all sixteen actions finish, so the elapsed time covers the whole batch;
        // finish order and thread ids vary between runs.
        Parallel.Invoke(actionArray);

        Console.WriteLine("Nach dem Invoke-Aufruf. "
            + "Benötigte Zeit in Sek.: "
            + (DateTime.Now.Ticks - start) / 10000000.0);
        Console.ReadLine();
    }
}
