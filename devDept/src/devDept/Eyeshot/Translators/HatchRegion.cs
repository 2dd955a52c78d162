/*
 * Region that also carries a hatch pattern name, a scale and an angle, used by the translators.
 * The three values survive cloning and serialization. Each setter marks the entity for
 * regeneration. When the name is empty or "_GRADIENT", the region counts as a solid fill. It is
 * then triangulated one contour at a time and its bounding box is built from all contours. Other
 * patterns use the base Region behaviour for both. When there is more than one contour, drawing
 * uses two passes with different depth settings.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Cell = devDept.Geometry.IndexTriangle;
using Side = devDept.Geometry.IndexLine;
using devDept.Serialization;
using devDept.Graphics;

namespace devDept.Eyeshot.Translators
{
    [Serializable]
	public class HatchRegion : Region
	{
		public HatchRegion() : base()
		{
		}

		/// <summary>
		/// Copy constructor used by Clone. The base class copies the region, and the three hatch
		/// values are copied here.
		/// </summary>
		public HatchRegion(HatchRegion another) : base(another)
		{
			HatchScale = another.HatchScale;
			HatchName = another.HatchName;
			HatchAngle = another.HatchAngle;
		}

		public HatchRegion(ICurve outer, Plane pln) : base(outer, pln)
		{
		}

		public HatchRegion(ICurve outer) : base(outer)
		{
		}

		public HatchRegion(ICurve outer, Plane pln, bool sortAndOrient) : base(outer, pln, sortAndOrient)
		{
		}
		
		public HatchRegion(params ICurve[] contours) : base(contours)
		{
		}

		public HatchRegion(IList<ICurve> contours) : base(contours)
		{
		}

		public HatchRegion(IList<ICurve> contours, Plane pln) : base(contours, pln)
		{
		}

		public HatchRegion(IList<ICurve> contours, Plane pln, bool sortAndOrient) : base(contours, pln, sortAndOrient)
		{
		}

		public HatchRegion(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			HatchName = info.GetString("HatchName");
			HatchScale = info.GetDouble("HatchScale");
			HatchAngle = info.GetDouble("HatchAngle");
		}

		/// <summary>
		/// Fixed set of pattern names, exposed through PredefinedHatchNames.
		/// </summary>
		private static readonly HashSet<string> predefinedHatchNames = new HashSet<string>()
		{
			"ANGLE","ANSI31","ANSI32","ANSI33","ANSI34","ANSI35","ANSI36",
			"ANSI37","ANSI38","AR-B816","AR-B816C","AR-B88","AR-BRELM","AR-BRSTD","AR-CONC",
			"AR-HBONE","AR-PARQ1","AR-RROOF","AR-RSHKE","AR-SAND","BOARD","BRASS","BRICK",
			"BRSTONE","CLAY","CORK","CROSS","DASH","DOLMIT","DOTS",
			"EARTH","ESCHER","FLEX","GOST_GLASS","GRASS","GRATE",
			"GRAVEL","GREEK","HEX","HONEY","HONEYCOMB","HOUND","INSUL","JIS_LC_20","JIS_LC_20A","JIS_RC_10",
			"JIS_RC_15","JIS_RC_18","JIS_RC_30","JIS_STN_1E","JIS_WOOD","LINE","LINEAR","MIC-GLASS","MIC-NOTES","MIC-STEEL",
			"MUDST","NET","NET3","OCTAGON","PLAST","PLASTI","PLUS","SACNCR","SQUARE","STARS",
			"STEEL","SWAMP","TRANS","TRIANG","TRNCLN","TRIHEX","TRIKWX","TRIZOLA","TRIGMA","TRIGMA01",
			"TRIGMA1","V210DEGR","V210FLEX","V210GLAS","V210SILC","V210STEE","V210SYTH","V307BDRCK",
			"V307CLAY","V307CMP1","V307CONC","V307FLAG","V307LWSND","V307SITE","V307SODLF","V307SOIL2",
			"V307TRIPHYLLITE","WOOD"
		};
		
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("HatchName", HatchName);
			info.AddValue("HatchScale", HatchScale);
			info.AddValue("HatchAngle", HatchAngle);
		}

		public override EntitySurrogate ConvertToSurrogate()
		{
			return new HatchRegionSurrogate(this);
		}

		private string hatchName;

		public string HatchName
		{
			get => hatchName;

			set
			{
				hatchName = value;
				RegenMode = regenType.RegenAndCompile;
			}
		}

		private double hatchScale = 1.0;

		public double HatchScale
		{
			get => hatchScale;

			set
			{
				hatchScale = value;
				RegenMode = regenType.RegenAndCompile;
			}
		}

		private double hatchAngle = 0.0;

		public double HatchAngle
		{
			get => hatchAngle;

			set
			{
				hatchAngle = value;
				RegenMode = regenType.RegenAndCompile;
			}
		}
		
		/// <summary>
		/// A null or empty name, or the gradient name, means the hatch is a solid fill rather than
		/// a pattern.
		/// </summary>
		internal bool IsSolidHatch()
		{
			return string.IsNullOrEmpty(HatchName) || HatchName == "_GRADIENT";
		}

		/// <summary>
		/// For a solid fill, each contour becomes its own Region and is triangulated alone. The
		/// results are joined into one shared mesh. Contours after the first use the first
		/// contour's plane, so all of them lie in one plane.
		/// </summary>
		public override void Regen(RegenParams data)
		{
			if (!IsSolidHatch())
			{
				base.Regen(data);
				return;
			}

			List<Point3D> verticesList = new List<Point3D>();
			List<IndexTriangle> trianglesList = new List<IndexTriangle>();
			List<IndexLine> edgesList = new List<IndexLine>();

			int vertexIndex = 0;
			Plane pln = null;
			for (int i = 0; i < ContourList.Count; i++)
			{
				Region reg;
				if (i == 0)
				{
					reg = new Region(ContourList[i]);
					pln = reg.Plane;
				}
				else
					reg = new Region(ContourList[i], pln);
				reg.Regen(data);
				verticesList.AddRange(reg.Vertices);

				foreach (IndexTriangle cell in reg.Triangles)
				{
					// The triangles' indices point into their own contour's vertices, so they are
					// shifted by the number of vertices already collected. For example, if the
					// first contour has 4 vertices, the second contour's vertex 0 becomes index 4.
					cell.V1 = cell.V1 + vertexIndex;
					cell.V2 = cell.V2 + vertexIndex;
					cell.V3 = cell.V3 + vertexIndex;
				}
				trianglesList.AddRange(reg.Triangles);

				foreach (IndexLine side in reg.Edges)
				{
					side.V1 = side.V1 + vertexIndex;
					side.V2 = side.V2 + vertexIndex;
				}
				edgesList.AddRange(reg.Edges);

				vertexIndex += reg.Vertices.Length;
			}

			Vertices = verticesList.ToArray();
			Triangles = trianglesList.ToArray();
			Edges = edgesList.ToArray();

			UpdateBoundingBox(data);
			// The mesh is already up to date, so only compilation is left to do.
			RegenMode = regenType.CompileOnly;
		}

		/// <summary>
		/// For a solid fill, the result is the estimates of all contours joined together rather
		/// than a single pair of points.
		/// </summary>
		public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
		{
			if (!IsSolidHatch())
				return base.EstimateBoundingBox(blocks, layers);
			
			List<Point3D> verticesList = new List<Point3D>();
			foreach (ICurve contour in ContourList)
				verticesList.AddRange(((Entity)contour).EstimateBoundingBox(blocks, layers));

			return verticesList.ToArray();
		}

		protected override void DrawForSelection(GfxDrawForSelectionParams data)
		{
			// For pick selection of visible objects, the full Draw is used, including the
			// multi-contour passes below, instead of the base selection drawing.
			if (data.ActionMode == actionType.SelectVisibleByPick)
				base.Draw(data);
			else
				base.DrawForSelection(data);
		}

		protected override void Draw(DrawParams data)
		{
			// With several contours, the first pass draws with the depth-only shader and colour
			// writes switched off. Depth is cleared first, the test is greater-or-equal and front
			// faces are culled. The second pass draws with colour using a less-or-equal test
			// against the depth left by the first pass. Every push here is matched by a pop, so
			// the render context ends as it started.
			if (ContourList.Count > 1)
			{
				var rc = data.RenderContext;
				rc.PushShader();
				rc.PushShader();
				rc.PushDepthStencilState();
				rc.SetShader(shaderType.DepthOnly, null, false);
				rc.SetColorMask(colorMaskFlags.None);

				rc.ClearDepthStencil(false, true, 0);

				rc.SetState(depthStencilStateType.DepthTestGreaterOrEqual);
				rc.PushRasterizerState();
				rc.SetState(rasterizerStateType.CullFrontFace);
				base.Draw(data);
				rc.PopRasterizerState();
				rc.PopShader();

				rc.SetColorMask(colorMaskFlags.All);
				rc.SetState(depthStencilStateType.DepthTestLessOrEqual1);
				base.Draw(data);

				rc.PopDepthStencilState();
				rc.PopShader();
			}
			else
				base.Draw(data);
		}
		#region ICloneable Members

		 public override object Clone()
		 {
			 return new HatchRegion(this);
		 }

		#endregion

		 /// <summary>
		 /// Returns the shared set itself, so any change made through it affects every caller.
		 /// </summary>
		 public static HashSet<string> PredefinedHatchNames
		 {
			 get => predefinedHatchNames;
		 }
	 }
}
