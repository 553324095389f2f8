class InstanzInitialisierer
{
    // statische Methode (hier immer nur einmal - und daher sinnvoll)
    static void Main()
    {
        CT objekt1;       // Referenz
        ST objekt2;      // Wert

        // Compilerunterstuetzung fuer Instanzinitialisierer:

        objekt1 = new CT() { i = 13 }; // equivalent zu:
        // Referenz erzeugen
        // Wert an i uebergeben

        objekt2 = new ST() { i = 4711 }; // equivalent zu:
        // Wert an i uebergeben

        System.Console.WriteLine(objekt1.i + "\n" + objekt2.i);
        // Blocks until Enter so the console window stays open long enough to read both values.
        System.Console.ReadLine();
    }
}

class CT
{
    public int i;
}

struct ST
{
    public int i;
}
