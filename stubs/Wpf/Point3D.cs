// Stand-in for WPF's System.Windows.Media.Media3D.Point3D (WPF does not run here): a plain value
// with the members the project calls.
namespace System.Windows.Media.Media3D
{
    public struct Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
