/*
 * Lets a Teigha OdGePoint3d be serialized by holding its coordinates as three doubles.
 * CopyDataFromObject copies x, y and z into X, Y and Z. ConvertToObject builds a new point from
 * them, so CopyDataToObject has nothing left to set. The implicit operators convert in each
 * direction, and a null point becomes a null surrogate.
 */
using System;


namespace devDept.Serialization.Teigha.Core
{
    /// <summary>
    /// Serializable <see cref="global::Teigha.Core.OdGePoint3d">OdGePoint3d</see> class.
    /// </summary>
    public sealed class OdGePoint3dSurrogate : Surrogate<global::Teigha.Core.OdGePoint3d>
    {
		#region Constructors

		/// <summary>Creates a new <see cref="OdGePoint3dSurrogate">OdGePoint3dSurrogate</see>.</summary>
		/// <param name="point3d">Native Teigha <see cref="global::Teigha.Core.OdGePoint3d">OdGePoint3d</see> entity.</param>
		public OdGePoint3dSurrogate(global::Teigha.Core.OdGePoint3d point3d) : base(point3d) { }

		#endregion

		#region Properties
        
		public double X { get; set; }

		public double Y { get; set; }

		public double Z { get; set; }

		#endregion

		#region Methods

		protected override global::Teigha.Core.OdGePoint3d ConvertToObject()
		{
			return new global::Teigha.Core.OdGePoint3d(X, Y, Z); 
		}

		protected override void CopyDataToObject(global::Teigha.Core.OdGePoint3d obj)
        {
        }

        /// <summary>
        /// For example, a point (1, 2, 3) stores X=1, Y=2, Z=3 and converts back to a new point (1,
        /// 2, 3).
        /// </summary>
        protected override void CopyDataFromObject(global::Teigha.Core.OdGePoint3d point3d)
        {
			X = point3d.x;
			Y = point3d.y;
			Z = point3d.z;
        }

        /// <summary>
        /// A null surrogate throws here, because ConvertToObject is called on it.
        /// </summary>
        public static implicit operator global::Teigha.Core.OdGePoint3d (OdGePoint3dSurrogate surrogate)
        {
            return surrogate.ConvertToObject();
        }

        public static implicit operator OdGePoint3dSurrogate (global::Teigha.Core.OdGePoint3d source)
        {
			if (source != null)
			{
				return new OdGePoint3dSurrogate(source);
			}

			return null;
        } 
		#endregion
	}
}
