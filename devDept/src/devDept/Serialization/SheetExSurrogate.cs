/*
 * Converts a SheetEx to and from a serializable form, adding a plot rotation and a media name to
 * what SheetSurrogate keeps. CopyDataFromObject reads both values from the sheet before the base
 * class copies the rest. ConvertToObject passes them to the SheetEx constructor along with the
 * units, size, name and scale, then applies the remaining data through CopyDataToObject.
 */
using Teigha.TD;

namespace devDept.Serialization
{
	/// <summary>
	/// Sheet surrogate for <see cref="devDept.Eyeshot.Translators.SheetEx">SheetEx</see> class.
	/// </summary>
	public class SheetExSurrogate : SheetSurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="SheetExSurrogate">SheetExSurrogate</see>.</summary>
		/// <param name="sheetEx"><see cref="devDept.Eyeshot.Translators.SheetEx">SheetEx</see> entity used to initialize the surrogate.</param>
		public SheetExSurrogate(devDept.Eyeshot.Translators.SheetEx sheetEx) : base(sheetEx) { }

		#endregion

		#region Properties

		/// <summary>
		/// Held as a byte and cast back to OdDbPlotSettings.PlotRotation in ConvertToObject.
		/// </summary>
		internal byte Rotation { get; set; }
		internal string CanonicalMediaName { get; set; }
		

		#endregion

		#region Methods

		protected override devDept.Eyeshot.Sheet ConvertToObject()
		{
			var sheetEx = new devDept.Eyeshot.Translators.SheetEx((devDept.Geometry.linearUnitsType)Units, Width, Height, Name, (OdDbPlotSettings.PlotRotation)Rotation, CanonicalMediaName, Scale);
			CopyDataToObject(sheetEx);
			return sheetEx;
		}

		protected override void CopyDataFromObject(devDept.Eyeshot.Sheet sheet)
		{
			// A direct cast, so a Sheet that is not a SheetEx throws InvalidCastException here.
			var sheetEx = (devDept.Eyeshot.Translators.SheetEx)sheet;
			this.Rotation = (byte)sheetEx.GetPlotRotation();
			this.CanonicalMediaName = sheetEx.GetPlotStyleName();
			base.CopyDataFromObject(sheet);
		}

		#endregion
	}
}
