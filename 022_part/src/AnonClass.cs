/// <summary>
/// Prints the runtime type of an anonymous object's int property, System.Int32, then waits for
/// input.
/// </summary>
internal class AnonClass
{
  private static void Main()
  {
    int d = 53;

    var k = new { Name = "Knut", Alter = d };
    System.Console.WriteLine(k.Alter.GetType());
    System.Console.ReadLine();
  }
}
