using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using Collision;

static class Program
{
    /// <summary>
    /// A null box prints as "none", so a result without a box still prints a line.
    /// </summary>
    static string Show(List<Tuple<float, float>> box) =>
        box == null ? "none" : string.Join(" ", box.Select(b => $"[{b.Item1}, {b.Item2}]"));

    static void Main()
    {
        var a = new Triangle(new Point3D(0, 0, 0), new Point3D(4, 1, 2), new Point3D(1, 3, 1));
        var b = new Triangle(new Point3D(2, 2, 1), new Point3D(6, 0, 3), new Point3D(3, 5, 4));
        Console.WriteLine("box A:      " + Show(a.bounds));
        Console.WriteLine("box B:      " + Show(b.bounds));
        Console.WriteLine("common box: " + Show(Bounds.intersect_bounds(a.bounds, b.bounds)));
    }
}
