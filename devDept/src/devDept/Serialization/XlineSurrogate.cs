/*
 * Serializes an Xline as a point entity plus a direction vector. The base PointSurrogate keeps the
 * vertices, and CopyDataFromObject adds Direction. ConvertToObject builds the Xline from the first
 * vertex and that direction. CopyDataToObject then sets Direction again and passes the rest to the
 * base class.
 */
using devDept.Geometry;

namespace devDept.Serialization
{
	/// <summary>
	/// Point surrogate for <see cref="devDept.Eyeshot.Translators.Xline">Xline</see> class.
	/// </summary>
	public class XlineSurrogate : PointSurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="XlineSurrogate">XlineSurrogate</see>.</summary>
		/// <param name="xLine"><see cref="devDept.Eyeshot.Translators.Xline">Xline</see> entity used to initialize the surrogate.</param>
		public XlineSurrogate(devDept.Eyeshot.Translators.Xline xLine) : base(xLine)
		{
		}
		#endregion

		#region Properties

		public Vector3D Direction { get; set; }

		#endregion

		#region Methods

		protected override devDept.Eyeshot.Entities.Entity ConvertToObject()
        {
			// Vertices must hold at least one point, or the index throws.
			var xline = new devDept.Eyeshot.Translators.Xline(Vertices[0], Direction);
			CopyDataToObject(xline);
			return xline;
		}

		protected override void CopyDataToObject(devDept.Eyeshot.Entities.Entity entity)
		{
			var xLine = entity as devDept.Eyeshot.Translators.Xline;
			xLine.Direction = Direction;

			base.CopyDataToObject(entity);
		}

		protected override void CopyDataFromObject(devDept.Eyeshot.Entities.Entity entity)
		{
			var xLine = entity as devDept.Eyeshot.Translators.Xline;
			Direction = xLine.Direction;
			base.CopyDataFromObject(entity);
		}

		#endregion
	}
}
