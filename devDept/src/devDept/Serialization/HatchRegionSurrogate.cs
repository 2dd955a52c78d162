using System.Collections.Generic;

namespace devDept.Serialization
{
	/// <summary>
	/// Entity surrogate for <see cref="devDept.Eyeshot.Translators.HatchRegion">HatchRegion</see> class.
	/// </summary>
	public class HatchRegionSurrogate : EntitySurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="HatchRegionSurrogate">HatchRegionSurrogate</see>.</summary>
		/// <param name="hatchRegion"><see cref="devDept.Eyeshot.Translators.HatchRegion">HatchRegion</see> entity used to initialize the surrogate.</param>
		public HatchRegionSurrogate(devDept.Eyeshot.Translators.HatchRegion hatchRegion) : base(hatchRegion) { }

		#endregion

		#region Properties

		/// <summary>Gets or sets the contours.</summary>
		public List<devDept.Eyeshot.Entities.ICurve> ContourList { get; set; }

		/// <summary>Gets or sets the plane.</summary>
		public devDept.Geometry.Plane Plane { get; set; }

		/// <summary>Gets or sets the hatch pattern name.</summary>
		public string HatchName { get; set; }

		/// <summary>Gets or sets the hatch pattern scale.</summary>
		public double HatchScale { get; set; }

		/// <summary>Gets or sets the hatch pattern angle.</summary>
		public double HatchAngle { get; set; }

		#endregion

		#region Methods

		protected override devDept.Eyeshot.Entities.Entity ConvertToObject()
		{
			var hatch = new devDept.Eyeshot.Translators.HatchRegion(ContourList, Plane);
			CopyDataToObject(hatch);
			return hatch;
		}

		protected override void CopyDataToObject(devDept.Eyeshot.Entities.Entity entity)
		{
			var hatch = entity as devDept.Eyeshot.Translators.HatchRegion;
			hatch.HatchName = HatchName;
			hatch.HatchScale = HatchScale;
			hatch.HatchAngle = HatchAngle;
			base.CopyDataToObject(entity);
		}

		protected override void CopyDataFromObject(devDept.Eyeshot.Entities.Entity entity)
		{
			var hatch = entity as devDept.Eyeshot.Translators.HatchRegion;
			// The contours are copied, so later changes to the entity do not reach the surrogate.
			ContourList = hatch.ContourList.ConvertAll(curve => (devDept.Eyeshot.Entities.ICurve)((devDept.Eyeshot.Entities.Entity)curve).Clone());
			Plane = (devDept.Geometry.Plane)hatch.Plane?.Clone();
			HatchName = hatch.HatchName;
			HatchScale = hatch.HatchScale;
			HatchAngle = hatch.HatchAngle;
			base.CopyDataFromObject(entity);
		}
		#endregion
	}
}
