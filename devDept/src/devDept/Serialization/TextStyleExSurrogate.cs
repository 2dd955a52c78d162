namespace devDept.Serialization
{
	/// <summary>
	/// Text surrogate for <see cref="devDept.Eyeshot.TextStyleEx">TextStyleEx</see> class.
	/// </summary>
	public class TextStyleExSurrogate : TextStyleSurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="TextStyleExSurrogate">TextStyleExSurrogate</see>.</summary>
		/// <param name="textStyleEx"><see cref="devDept.Eyeshot.TextStyleEx">TextStyleEx</see> entity used to initialize the surrogate.</param>
		public TextStyleExSurrogate(devDept.Eyeshot.TextStyleEx textStyleEx) : base(textStyleEx) { }

		#endregion

		#region Properties

		/// <summary>Gets or sets associated <see cref="devDept.Eyeshot.IDataEx">XRef</see> name.</summary>
		public string XRefName { get; set; }

		#endregion

		#region Methods

		protected override Eyeshot.TextStyle ConvertToObject()
		{
			// The constructor takes the font and width fields; the XRef name is assigned
			// afterwards in CopyDataToObject.
			var textStyle = new Eyeshot.TextStyleEx(Name, FontFamilyName, Style, WidthFactor, FileName);
			CopyDataToObject(textStyle);
			return textStyle;
		}

		/// <summary>
		/// The cast assumes a TextStyleEx, which ConvertToObject always creates; the XRef name is
		/// set before the base copy.
		/// </summary>
		protected override void CopyDataToObject(devDept.Eyeshot.TextStyle ts)
		{
			(ts as devDept.Eyeshot.TextStyleEx).AssignXRefName(XRefName);
			base.CopyDataToObject(ts);
		}

		protected override void CopyDataFromObject(devDept.Eyeshot.TextStyle ts)
		{
			// The XRef name is captured before the base class reads the shared style fields.
			var textStyleEx = ts as devDept.Eyeshot.TextStyleEx;
			XRefName = textStyleEx.XRefName;
			base.CopyDataFromObject(ts);
		}
		#endregion
	}
}
