using System;
using System.Collections;
// Initialisieren einer List<int> über eine Liste von Initialisierern

class Initialisierer
{
    static void Main()
    {
        var numbers = new System.Collections.Generic.List<int> { 1, 2, 3 };
        foreach (var val in numbers)
        {
            System.Console.Write(val + " ");
        }

        // initialisieren einer ArrayListe (System.Collections.ArrayList) 
        // über eine Liste von Initialisierern
        // Die ArrayListe ist nicht generisch und enthält Elemente vom Typ object. 
        ArrayList arrList = new ArrayList() { "abc", 2, 3.14 };
        
        // Ends the first list's line so the second list prints on its own.
        Console.WriteLine();

        // mit foreach wird über die arrList iteriert. 
        foreach (var elem in arrList)
        {
            // The double is formatted with the current culture's decimal separator, so 3.14 may
            // print as 3,14.
            Console.Write(elem + " ");
        }
        Console.ReadLine();
    }
};
