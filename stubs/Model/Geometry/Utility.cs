// Stand-in for the model library's helpers (devDept.Geometry.Utility, UtilityEx) and its units
// enum (linearUnitsType): only the helpers the translators call, with real math.
using System;
using System.Collections.Generic;
using System.Globalization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>Linear units, in the order of the drawing format's INSUNITS codes (0 = unitless).</summary>
    public enum linearUnitsType
    {
        Unitless, Inches, Feet, Miles, Millimeters, Centimeters, Meters, Kilometers, Microinches, Mils, Yards,
        Angstroms, Nanometers, Microns, Decimeters, Decameters, Hectometers, Gigameters, AstronomicalUnits, LightYears, Parsecs
    }

    public static class Utility
    {
        public const double TwoPI = 2 * Math.PI;

        static readonly double[] metersPerUnit =
        {
            1, 0.0254, 0.3048, 1609.344, 0.001, 0.01, 1, 1000, 0.0254e-6, 0.0254e-3, 0.9144,
            1e-10, 1e-9, 1e-6, 0.1, 10, 100, 1e9, 1.495978707e11, 9.4607304725808e15, 3.0856775814913673e16
        };

        /// <summary>The factor that turns a length in <paramref name="from"/> units into <paramref name="to"/> units (1 when either is unitless).</summary>
        public static double GetLinearUnitsConversionFactor(linearUnitsType from, linearUnitsType to)
        {
            if (from == linearUnitsType.Unitless || to == linearUnitsType.Unitless) return 1;
            return metersPerUnit[(int)from] / metersPerUnit[(int)to];
        }

        /// <summary>True when the two values differ by less than the tolerance.</summary>
        /// <summary>Whether a and b are equal but for rounding, for values of the given magnitude.</summary>
        public static bool AreEqual(double a, double b, double magnitude) { return Math.Abs(a - b) <= 1e-10 * Math.Max(1, Math.Abs(magnitude)); }

        public static double DegToRad(double degrees) { return degrees * Math.PI / 180; }

        public static double DoubleParse(string s) { return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture); }

        /// <summary>The angle of the direction (x, y), in [0, 2 PI).</summary>
        public static double ArcTanProblem(double x, double y)
        {
            double a = Math.Atan2(y, x);
            return a < 0 ? a + TwoPI : a;
        }

        /// <summary>Moves the end angle past the start angle (by whole turns) when it lies before it.</summary>
        public static void FixEndAngle(double startAngle, ref double endAngle)
        {
            while (endAngle < startAngle) endAngle += TwoPI;
        }

        /// <summary>True when (x, y) lies inside the triangle or on its border.</summary>
        public static bool PointInTriangle(double x, double y, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            double d1 = (x - x2) * (y1 - y2) - (x1 - x2) * (y - y2);
            double d2 = (x - x3) * (y2 - y3) - (x2 - x3) * (y - y3);
            double d3 = (x - x1) * (y3 - y1) - (x3 - x1) * (y - y1);
            bool neg = d1 < 0 || d2 < 0 || d3 < 0, pos = d1 > 0 || d2 > 0 || d3 > 0;
            return !(neg && pos);
        }

        /// <summary>Grows the box (min, max), in place, to hold the point.</summary>
        public static void UpdateMinMaxSlow(Point3D p, Point3D min, Point3D max)
        {
            if (p.X < min.X) min.X = p.X; if (p.X > max.X) max.X = p.X;
            if (p.Y < min.Y) min.Y = p.Y; if (p.Y > max.Y) max.Y = p.Y;
            if (p.Z < min.Z) min.Z = p.Z; if (p.Z > max.Z) max.Z = p.Z;
        }

        /// <summary>As UpdateMinMaxSlow, for a box that already holds a point (a coordinate below min cannot be above max).</summary>
        public static void UpdateMinMaxQuick(Point3D p, Point3D min, Point3D max)
        {
            if (p.X < min.X) min.X = p.X; else if (p.X > max.X) max.X = p.X;
            if (p.Y < min.Y) min.Y = p.Y; else if (p.Y > max.Y) max.Y = p.Y;
            if (p.Z < min.Z) min.Z = p.Z; else if (p.Z > max.Z) max.Z = p.Z;
        }

        /// <summary>The axis and angle of the rotation that turns one direction into the other; the axis is null when they already coincide.</summary>
        public static void GetRotationAxisAndAngle(Vector3D from, Vector3D to, out Vector3D axis, out double angle)
        {
            angle = Vector3D.AngleBetween(from, to);
            axis = Vector3D.Cross(from, to);
            if (axis.Length < 1e-12)
            {
                if (angle < Math.PI / 2) { axis = null; angle = 0; return; }
                Vector3D x, y;
                Transformation.AutocadOCS(from, out x, out y);
                axis = x;
                angle = Math.PI;
                return;
            }
            axis.Normalize();
        }
    }

    public static class UtilityEx
    {
        /// <summary>The name itself when it is free, otherwise the name followed by the first free number.</summary>
        public static string GetUnusedBlockName<T>(string name, BlockKeyedCollection<T> blocks) where T : Block, IKeyedCollectionDisposableItem<T>
        {
            if (!blocks.Contains(name)) return name;
            int i = 1;
            while (blocks.Contains(name + i)) i++;
            return name + i;
        }

        /// <summary>Orders the curves so that each starts where the one before ends, reversing curves as needed.</summary>
        public static void SortAndOrient(IList<ICurve> curves, bool checkClosed, bool reverse)
        {
            for (int i = 1; i < curves.Count; i++)
            {
                Point3D end = curves[i - 1].EndPoint;
                int best = i;
                bool flip = false;
                double bestDist = double.MaxValue;
                for (int j = i; j < curves.Count; j++)
                {
                    double ds = Point3D.Distance(end, curves[j].StartPoint), de = Point3D.Distance(end, curves[j].EndPoint);
                    if (ds < bestDist) { bestDist = ds; best = j; flip = false; }
                    if (reverse && de < bestDist) { bestDist = de; best = j; flip = true; }
                }
                ICurve c = curves[best];
                curves[best] = curves[i];
                curves[i] = c;
                if (flip) c.Reverse();
            }
        }

        /// <summary>Joins the curves into one: the curve itself when there is one, otherwise a composite curve.</summary>
        public static ICurve SmartAdd(IList<ICurve> curves, bool checkClosed)
        {
            if (curves.Count == 1) return curves[0];
            return new CompositeCurve(new List<ICurve>(curves));
        }

        /// <summary>Draws a direction arrow (drawing does nothing here).</summary>
        public static void DrawArrowOnView(DrawDirectionParams data, Vector3D direction, Point3D position) { }
    }
}
