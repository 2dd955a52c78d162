namespace devDept.Serialization
{
	/// <summary>
	/// Ole2Frame surrogate for <see cref="devDept.Eyeshot.Translators.Ole2Frame">Ole2Frame</see> class.
	/// </summary>
	public class Ole2FrameSurrogate : PictureSurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="Ole2FrameSurrogate">Ole2FrameSurrogate</see>.</summary>
		/// <param name="ole2Frame"><see cref="devDept.Eyeshot.Translators.Ole2Frame">Ole2Frame</see> entity used to initialize the surrogate.</param>
		public Ole2FrameSurrogate(devDept.Eyeshot.Translators.Ole2Frame ole2Frame) : base(ole2Frame) { }

		#endregion

		#region Methods

		protected override devDept.Eyeshot.Entities.Entity ConvertToObject()
		{
			// Plane, width and height fix the frame geometry; the image is set afterwards in
			// CopyDataToObject.
			var ole2frame = new devDept.Eyeshot.Translators.Ole2Frame(Plane, Width, Height);
			CopyDataToObject(ole2frame);
			return ole2frame;
		}

		protected override void CopyDataToObject(devDept.Eyeshot.Entities.Entity entity)
		{
			// Entities that are not Ole2Frame skip the image copy instead of throwing, and the
			// base copy still runs.
			var ole2Frame = entity as devDept.Eyeshot.Translators.Ole2Frame;
			if (ole2Frame != null)
			{
				ole2Frame.Image = Image;
			}
			
			base.CopyDataToObject(entity);
		}

		#endregion
	}
}
