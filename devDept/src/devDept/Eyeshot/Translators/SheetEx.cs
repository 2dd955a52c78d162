/*
 * Extends Sheet with a Teigha plot rotation and a plot style name and keeps both through
 * serialization. The deserializing constructor and GetObjectData read and write the same two keys,
 * and ConvertToSurrogate returns a SheetExSurrogate for this type.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using Teigha.TD;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	///	This type supports the devDept Eyeshot infrastructure.
	/// </summary>
	[Serializable]
	public class SheetEx : Sheet
	{
		private OdDbPlotSettings.PlotRotation _plotRotation;
		private string _plotStyleName;

		/// <summary>
		/// Paper size, units, name and scale go to the base Sheet; only the two plot fields are
		/// stored here.
		/// </summary>
		internal SheetEx(Geometry.linearUnitsType linearUnitsType, double paperWidth, double paperHeight, string paperName, OdDbPlotSettings.PlotRotation plotRotation, string plotStyleName, double scale = 1) : base(linearUnitsType, paperWidth, paperHeight, paperName, scale)
		{
			SetPlotRotation(plotRotation);
			SetPlotStyleName(plotStyleName);
		}

		/// <summary>
		///	This member supports the devDept Eyeshot infrastructure.
		/// </summary>
		public SheetEx(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			SetPlotRotation((OdDbPlotSettings.PlotRotation)info.GetValue("_plotRotation", typeof(OdDbPlotSettings.PlotRotation)));
			// The plot style name is stored under the "_plotLayoutFlags" key, the same key
			// GetObjectData writes, so the two must change together.
			SetPlotStyleName(info.GetString("_plotLayoutFlags"));
		}

		internal OdDbPlotSettings.PlotRotation GetPlotRotation()
		{
			return _plotRotation;
		}

		internal void SetPlotRotation(OdDbPlotSettings.PlotRotation plotRotation)
		{
			_plotRotation = plotRotation;
		}

		internal string GetPlotStyleName()
		{
			return _plotStyleName;
		}

		internal void SetPlotStyleName(string plotStyleName)
		{
			_plotStyleName = plotStyleName;
		}

		/// <summary>
		///	This member supports the devDept Eyeshot infrastructure.
		/// </summary>
		public override devDept.Serialization.SheetSurrogate ConvertToSurrogate()
		{
			return new devDept.Serialization.SheetExSurrogate(this);
		}

		/// <summary>
		///	This member supports the devDept Eyeshot infrastructure.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base data is written first, and the deserializing constructor reads it back
			// through base(info, context) before the two extra values.
			base.GetObjectData(info, context);
			info.AddValue("_plotRotation", GetPlotRotation());
			info.AddValue("_plotLayoutFlags", GetPlotStyleName());
		}
	}
}
