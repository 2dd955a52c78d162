namespace devDept.Serialization
{
	/// <summary>
	/// LinearPath surrogate for <see cref="devDept.Eyeshot.Translators.LinearPathEx">LinearPathEx</see> class.
	/// </summary>
	public class LinearPathExSurrogate : LinearPathSurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="LinearPathExSurrogate">LinearPathExSurrogate</see>.</summary>
		/// <param name="linearPathEx"><see cref="devDept.Eyeshot.Translators.LinearPathEx">LinearPathEx</see> entity used to initialize the surrogate.</param>
		public LinearPathExSurrogate(devDept.Eyeshot.Translators.LinearPathEx linearPathEx) : base(linearPathEx) { }

		#endregion

		#region Methods
		
		/// <summary>
		/// Only the vertices go through the constructor. All other state comes from the inherited
		/// CopyDataToObject, which this class does not override.
		/// </summary>
		protected override devDept.Eyeshot.Entities.Entity ConvertToObject()
        {
			var lp = new devDept.Eyeshot.Translators.LinearPathEx(Vertices);
			CopyDataToObject(lp);
            return lp;
		}
		
		#endregion
	}
}
