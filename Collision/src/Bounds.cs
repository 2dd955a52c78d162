/*
 * Builds axis-aligned bounding boxes for triangles and intersects them. A box is a list of three
 * (min, max) float pairs in x, y, z order. Triangle computes its box from its vertices; Bounds
 * wraps one taken from an indexable source; and intersect_bounds overlaps two boxes axis by axis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;


namespace Collision
{
    // triangle definition and intersection

    public class Triangle
    {
        /// <summary>
        /// Holds exactly three vertices, set by the constructor; get_bounds reads indices 0 to 2.
        /// </summary>
        public List<Point3D> points;

        public List<Tuple<float, float>> bounds;
		
		public Triangle(Point3D p1, Point3D p2, Point3D p3)
        {
            points = new List<Point3D>();
            points.Add(p1);
            points.Add(p2);
            points.Add(p3);
            // Computed once here, so later edits to points leave bounds stale.
            this.bounds = this.get_bounds();
        }

        /// <summary>
        /// Sorting each axis's three coordinates puts the min at index 0 and the max at index 2,
        /// e.g. x values 3, -1, 2 give (-1, 3); values are narrowed from double to float.
        /// </summary>
        public List<Tuple<float, float>> get_bounds()
        {
            List<float> xlist = new List<float>();
            List<float> ylist = new List<float>();
            List<float> zlist = new List<float>();

            for (int i = 0; i < 3; i++)
            {
                xlist.Add((float)(this.points[i].X));
                ylist.Add((float)(this.points[i].Y));
                zlist.Add((float)(this.points[i].Z));
            }

            xlist.Sort();
            ylist.Sort();
            zlist.Sort();

            Tuple<float, float> xbounds = new Tuple<float, float>(xlist[0], xlist[2]);
            Tuple<float, float> ybounds = new Tuple<float, float>(ylist[0], ylist[2]);
            Tuple<float, float> zbounds = new Tuple<float, float>(zlist[0], zlist[2]);

            List<Tuple<float, float>> bounds_list = new List<Tuple<float, float>>();
            bounds_list.Add(xbounds);
            bounds_list.Add(ybounds);
            bounds_list.Add(zbounds);

            return bounds_list;
        }

        
    }// End of Triangle Class

    public class Bounds
    {
        public List<Tuple<float, float>> bounds;

        /// <summary>
        /// t is resolved at run time and must index as t[j][0] and t[j][1] for j from 0 to 2.
        /// </summary>
        public Bounds(dynamic t)
        {
            // get bounds
            this.bounds = new List<Tuple<float, float>>();
            

            for (int j = 0;j < 3;j++)
            {
                bounds.Add(new Tuple<float,float>((float)t[j][0],(float)t[j][1]));
            }
        }

        //return as tuples (smaller(x), larger(x) + smaller(y), larger(y)...)
        public static List<Tuple<float, float>> intersect_bounds(dynamic bounds1, dynamic bounds2)
        {
            List<Tuple<float, float>> new_bounds = new List<Tuple<float,float>>();
            for (int j = 0;j < 3;j++)
            {
                // Overlap on an axis is (larger min, smaller max), e.g. (0,5) and (3,8) give
                // (3,5); touching ranges give zero width and still count, while disjoint ones
                // return null.
                float dim_min = Math.Max(bounds1[j].Item1, bounds2[j].Item1);
                float dim_max = Math.Min(bounds1[j].Item2, bounds2[j].Item2);
                 
                if (dim_min > dim_max)
                {
                    return null; // no intersection
                }

                Tuple<float, float> dim = new Tuple<float, float>(dim_min, dim_max);
                new_bounds.Add(dim);
            }

            return new_bounds;
        }
        
    }




}
