/*
 * Models named shapes with a position, ordered by their x coordinate, and a circle that adds a
 * radius. Position and radius are stored only when non-negative; otherwise they keep their default
 * of 0.
 */
using System;

public class Figur:IComparable<Figur>
{
    private double xpos, ypos;
    private string name = "unbenannt";
    public Figur(string n, double x, double y)
    {
        name = n;
        // If either coordinate is negative, both stay 0: (-5, 10) gives (0, 0).
        if (x >= 0 && y >= 0)
        {
            xpos = x;
            ypos = y;
        }
    }
    public Figur()
    {
    }

    public string Name
    {
        get { return name; }
    }

    /// <summary>
    /// Compares xpos only and ignores ypos, so two figures with equal x compare as 0.
    /// </summary>
    public int CompareTo(Figur vergl)
    {
        if (xpos < vergl.xpos)
            return -1;
        else
            if (xpos > vergl.xpos)
                return 1;
            else
                return 0;
    }
 
}

public class Kreis : Figur
{
    //Radius
    private double radius;

    public Kreis(string n, double x, double y, double rad)
        : base(n, x, y)
    {
        // A negative radius leaves it at 0.
        if (rad >= 0)
            radius = rad;
    }
}
