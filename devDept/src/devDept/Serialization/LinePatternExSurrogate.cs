using devDept.Eyeshot;

namespace devDept.Serialization
{
	/// <summary>
	/// LinePattern surrogate for <see cref="devDept.Eyeshot.LinePatternEx">LinePatternEx</see> class.
	/// </summary>
	public class LinePatternExSurrogate : LinePatternSurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="LinePatternExSurrogate">LinePatternExSurrogate</see>.</summary>
		/// <param name="lpEx"><see cref="devDept.Eyeshot.LinePatternEx">LinePatternEx</see> entity used to initialize the surrogate.</param>
		public LinePatternExSurrogate(devDept.Eyeshot.LinePatternEx lpEx) : base(lpEx) { }

		#endregion

		#region Properties

		/// <summary>Gets or sets associated <see cref="devDept.Eyeshot.IDataEx">XRef</see> name.</summary>
		public string XRefName { get; set; }

		#endregion

		#region Methods

		protected override devDept.Eyeshot.LinePattern ConvertToObject()
		{
			// The XRef name goes into the constructor and is assigned again in CopyDataToObject,
			// so both give the same value.
			var linePattern = new devDept.Eyeshot.LinePatternEx(Name, Pattern, XRefName, null);
			CopyDataToObject(linePattern);
			return linePattern;
		}

		/// <summary>
		/// The cast assumes a LinePatternEx, which ConvertToObject always creates; the XRef name is
		/// set before the base copy.
		/// </summary>
		protected override void CopyDataToObject(devDept.Eyeshot.LinePattern lp)
		{
			(lp as devDept.Eyeshot.LinePatternEx).AssignXRefName(XRefName);
			base.CopyDataToObject(lp);
		}

		protected override void CopyDataFromObject(devDept.Eyeshot.LinePattern lp)
		{
			// Only the XRef name is extended state; the rest is left to the base class.
			var linePattern = lp as devDept.Eyeshot.LinePatternEx;
			XRefName = linePattern.XRefName;
			base.CopyDataFromObject(lp);
		}

		#endregion
	}
}
