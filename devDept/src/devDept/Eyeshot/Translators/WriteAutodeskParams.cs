using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines class to use as input parameter of Write methods for Autodesk formats (DWG/DXF).
	/// </summary>
	public class WriteAutodeskParams : WriteDatabaseParams
	{
		/// <summary>
		/// Deviation is not validated; zero or negative values are stored as given and passed on to
		/// the writer. All constructors default it to 1, in model units.
		/// </summary>
		double deviation;
		/// <summary>
		/// Files default to the Acad2007 version unless Version is set before writing.
		/// </summary>
		WriteAutodesk.versionType version = WriteAutodesk.versionType.Acad2007;

		bool explodeViews;

		/// <summary>
		/// Starts empty rather than null, so a writer reading Password without a null check sees no
		/// password by default; assigning null through the property is not prevented.
		/// </summary>
		string password = string.Empty;

		/// <summary>
		/// Left at the enum's zero value, so the format written by default is whichever formatType
		/// member equals zero.
		/// </summary>
		WriteAutodesk.formatType format;

		/// <summary>
		/// False by default, which keeps the behaviour described on CurveAsFitSpline.
		/// </summary>
		bool curveAsFitSpline;

		/// <summary>
		/// Constructor for the <see cref = "devDept.Eyeshot.Translators.WriteAutodeskParams" /> class. 
		/// All parameters are determined by the model and/or drawings.
		/// </summary>
		/// <param name="model">Model to be written in the file.</param>
		/// <param name="drawings">Drawings object containing layout objects (views, titleblock, dimensions).</param>
		/// <param name="selectedOnly">Only output <see cref="Entity">entities</see> whose <see cref="EntityData.Selected">Selected</see> property is set to True.</param>
		/// <param name="explodeViews">Determines whether or not to explode views into its constituent <see cref="Entity">entities</see>.</param>
		/// <param name="deviation">The maximum tolerance of the approximation of spline and arc objects, if the database is dwg or dxf. Smaller is more accurate, but increase the file size.</param>
		public WriteAutodeskParams(Model model, Drawings drawings = null, bool selectedOnly = false, bool explodeViews = false, double deviation = 1) : base(model, drawings, selectedOnly)
		{
			// Assigned through the properties so all constructors store these values the same way.
			this.ExplodeViews = explodeViews;
			this.Deviation = deviation;
		}

		/// <summary>
		/// Constructor for the <see cref = "devDept.Eyeshot.Translators.WriteAutodeskParams" /> class. Entities are determined by the drawings, therefore entities won't added to the database.
		/// </summary>
		/// <param name="drawings">Drawings object containing layout containing views, titleblock, dimensions.</param>
		/// <param name="selectedOnly">Only output <see cref="Entity">entities</see> whose <see cref="EntityData.Selected">Selected</see> property is set to True.</param>
		/// <param name="deviation">The maximum tolerance of the approximation of spline and arc objects, if the database is dwg or dxf. Smaller is more accurate, but increase the file size.</param>
		public WriteAutodeskParams(Drawings drawings, bool selectedOnly = false, double deviation = 1) : base(drawings, null, selectedOnly)
		{
			// Units come from the active sheet only, so a multi-sheet drawing is exported in that
			// sheet's units; this throws if drawings is null or has no active sheet.
			this.Units = drawings.GetActiveSheet().Units;

			// for Autodesk formats drawing is entirely exported translated in one model space
			ExplodeViews = true;

			this.Deviation = deviation;
		}

		/// <summary>
		/// Constructor to use to export subset of a model when needed. When responding to the BeforeWriteAutodesk event the AutodeskCADbObjId must be set to prevent the entities from being added to the database twice.
		/// In addition, user has the option of filling the unreferenced tables using either <see cref="devDept.Eyeshot.WorkingDatabase">AutoCAD Universal .NET Wrapper</see> - SymbolTable-derived classes - or natively using the classes in the devDept.Eyeshot.Tables namespace.
		/// </summary>
		/// <param name="entities">List of <see cref="Entity">entities</see> to be exported. Select all if null.</param>
		/// <param name="layers">Collection of Layers to be exported. Select all if null.</param>
		/// <param name="blocks">Collection of Blocks to be exported. Select all if null.</param>
		/// <param name="materials">Collection of Materials to be exported. Select all if null.</param>
		/// <param name="textStyles">Collection of TextStyles to be exported. Select all if null.</param>
		/// <param name="lineTypes">Collection of LineTypes to be exported. Select all if null.</param>
		/// <param name="units"><see cref="Model.Units">Units</see> assigned to model.</param>
		/// <param name="selectedOnly">Only export entities whose <see cref="EntityData.Selected">Selected</see> is set to True.</param>
		/// <param name="drawings">Drawings object containing layout containing views, titleblock, dimensions.</param>
		/// <param name="explodeViews">Determines whether or not to explode views into its constituent <see cref="Entity">entities</see>.</param>
		/// <param name="deviation">The maximum tolerance of the approximation of spline and arc curve objects.</param>
		public WriteAutodeskParams(IList<Entity> entities = null, LayerKeyedCollection layers = null, BlockKeyedCollection blocks = null, MaterialKeyedCollection materials = null,
			TextStyleKeyedCollection textStyles = null, LineTypeKeyedCollection lineTypes = null, linearUnitsType units = linearUnitsType.Millimeters, bool selectedOnly = false, Drawings drawings = null, bool explodeViews = false, double deviation = 1) :
			base(entities, layers, blocks, materials, textStyles, lineTypes, units, selectedOnly, drawings)
		{
			// Defaults to false here, unlike the drawings-only constructor, which forces it to
			// true.
			this.ExplodeViews = explodeViews;
			this.Deviation = deviation;
		}

		/// <summary>
		/// Autodesk file version to be written.
		/// </summary>
		public WriteAutodesk.versionType Version
		{
			get { return version; }
			set { version = value; }
		}

		/// <summary>
		/// Setting to specify the maximum tolerance of the approximation of spline and arc objects, if the database is dwg or dxf. Smaller is more accurate, but increase the file size.
		/// </summary>
		public double Deviation
		{
			get { return deviation; }
			set { deviation = value; }
		}

		/// <summary>
		/// Determines whether or not to explode views into its constituent <see cref="Entity">entities</see>.
		/// </summary>
		public bool ExplodeViews
		{
			get { return explodeViews; }
			set { explodeViews = value; }
		}

		/// <summary>
		/// Specifies an AutoCAD Password.
		/// </summary>
		public string Password
		{
			get { return password; }
			// Stored verbatim; an empty string means no password is applied.
			set { password = value; }
		}

		/// <summary>
		/// Autodesk file format data to be written.
		/// </summary>
		public WriteAutodesk.formatType Format
		{
			get { return format; }
			// Chooses the file encoding independently of Version; the two are not cross-checked
			// here.
			set { format = value; }
		}
		/// <summary>
		/// Default false as 2d polylines, 3d polylines and splines will be exported as fit splines (defining only 'through points' on the curve).
		/// When 'CurveAsFitSpline' is set to true line geometry will be expressed using curve definition points on the curve. 
		/// </summary>
		public bool CurveAsFitSpline
		{
			get { return curveAsFitSpline; }
			// Only changes how polylines and splines are encoded; other entity types are not
			// affected by this flag.
			set { curveAsFitSpline = value; }
		}
	}
}
