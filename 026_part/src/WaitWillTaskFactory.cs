/*
 * Runs a throwing method on a task, waits for it, and filters the resulting AggregateException so
 * that only HarmlessException instances count as handled.
 */
using System;
using System.Threading.Tasks;

public sealed class HarmlessException : Exception {
  public HarmlessException(string message) : base(message) { }
}

public sealed class SeriousException : Exception {
  public SeriousException(string message) : base(message) { }
}

class WaitDemo {
  static void Dummy() {
    throw new HarmlessException("Harmlos");
  }

  private static bool InternalExceptionHandler(Exception e) {
    if (e is HarmlessException) {
      Console.WriteLine(e.Message);
      return true;
    }
    else return false;
  }

  static void Main() {
    Task t = Task.Factory.StartNew(Dummy);
    try {
      // Wait rethrows the task's exception wrapped in an AggregateException.
      t.Wait();
    }
    catch (AggregateException aggregateException) {
      // Handle calls the handler for each inner exception and rethrows any it returns false for,
      // so a SeriousException would escape Main.
      aggregateException.Handle(InternalExceptionHandler);
    }
    Console.WriteLine("Normales Ende");
    Console.ReadLine();
  }
}
