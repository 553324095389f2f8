/// <summary>
/// Prints the descriptions of two classes and one struct that implement IType, in array order, then
/// blocks on Console.Read until input arrives.
/// </summary>
class Prog
{
    static void Main()
    {
        // Storing ValueStruct in the IType array boxes it, so Describe runs on a boxed copy.
        IType[] einTypArray = new IType[] { new FirstClass(), new SecondClass(), new ValueStruct() };

        foreach (IType einTyp in einTypArray)

    	{
            System.Console.WriteLine(einTyp.Describe());
        }

        System.Console.Read();
    }
}


interface IType
{
    string Describe();
}


class FirstClass : IType
{
    public string Describe()
    {
        return "K1";
    }
}

class SecondClass : IType
{
    public string Describe()
    {
        return "K2";
    }
}


struct ValueStruct : IType
{
    public string Describe()
    {
        return "S";
    }
}
