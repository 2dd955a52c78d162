// Stands in for the native engine's Core wrapper types OdGeMatrix3d, OdGeMatrix2d.
// Values: OdGeMatrix3d keeps "m", a double[16] in row-major order (entry [row, column] = m[row * 4 + column]); identity when unset.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGeMatrix3d : ValueWrapper
  {
    public OdGeMatrix3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeMatrix3d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeMatrix3d() : this(GeValues.NewValue("OdGeMatrix3d"), true)
    {
      GeValues.SetA(swigCPtr, "m", GeValues.Identity());
    }

    public double this[int row, int column]
    {
      get { return GeValues.A(swigCPtr, "m", GeValues.Identity())[row * 4 + column]; }
    }

    // True when the three axes (columns of the linear part) are non-zero and mutually perpendicular.
    public bool isScaledOrtho()
    {
      double[] m = GeValues.A(swigCPtr, "m", GeValues.Identity());
      double[][] axes = new double[3][];
      for (int c = 0; c < 3; c++)
        axes[c] = new double[] { m[c], m[4 + c], m[8 + c] };
      double[] len = new double[3];
      for (int c = 0; c < 3; c++)
      {
        len[c] = Math.Sqrt(axes[c][0] * axes[c][0] + axes[c][1] * axes[c][1] + axes[c][2] * axes[c][2]);
        if (len[c] < 1e-10)
          return false;
      }
      for (int a = 0; a < 3; a++)
        for (int b = a + 1; b < 3; b++)
        {
          double dot = axes[a][0] * axes[b][0] + axes[a][1] * axes[b][1] + axes[a][2] * axes[b][2];
          if (Math.Abs(dot) > 1e-10 * len[a] * len[b])
            return false;
        }
      return true;
    }

    // The matrix that maps the world axes onto the given coordinate system (axes as columns, origin as
    // the translation).
    public OdGeMatrix3d setCoordSystem(OdGePoint3d origin, OdGeVector3d xAxis, OdGeVector3d yAxis, OdGeVector3d zAxis)
    {
      double[] o = GeValues.XYZ(OdGePoint3d.getCPtr(origin));
      double[] x = GeValues.XYZ(OdGeVector3d.getCPtr(xAxis)), y = GeValues.XYZ(OdGeVector3d.getCPtr(yAxis)), z = GeValues.XYZ(OdGeVector3d.getCPtr(zAxis));
      double[] m = GeValues.Identity();
      for (int r = 0; r < 3; r++)
      {
        m[r * 4] = x[r];
        m[r * 4 + 1] = y[r];
        m[r * 4 + 2] = z[r];
        m[r * 4 + 3] = o[r];
      }
      GeValues.SetA(swigCPtr, "m", m);
      return this;
    }
  }

  public class OdGeMatrix2d : ValueWrapper
  {
    public OdGeMatrix2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeMatrix2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
