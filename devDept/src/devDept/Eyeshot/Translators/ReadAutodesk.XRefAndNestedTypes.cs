/*
 * Reads DWG/DXF content through the Teigha libraries and turns an imported drawing into a single
 * external-reference block inside another Environment. CreateXRef prefixes the name of each
 * imported layer, block, text style and line type with the block name plus a dash. It rewrites
 * every entity, layout and block reference to use those new names, copies the tables into the
 * target environment and then empties the reader. Static helpers turn Teigha B-rep faces and
 * curves into Eyeshot curves and planes. ReadState re-applies the stored DWG view to a camera.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using System.Drawing.Imaging;
using System.Drawing;
using Teigha.TD;
using Teigha.Core;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Imports DWG/DXF binary files by Autodesk.
	/// </summary>
	public partial class ReadAutodesk : ReadFileAsyncWithDrawings
	{
		/// <summary>
		/// View data kept from the file; a null axis means no view was read, and ApplyToCamera then
		/// leaves the camera unchanged.
		/// </summary>
		private struct ReadState
		{
			public Vector3D axis;
			public Point3D target2;
			public Quaternion rotation2;
			public Vector3D tilt;
			public projectionType projectionMode;
			public SizeF viewSize;

			/// <summary>
			/// Turns the camera from its current view normal onto the stored axis, applies the tilt
			/// and projection, and moves the target; in perspective it also sets the zoom.
			/// </summary>
			public bool ApplyToCamera(Camera camera, Size cameraViewportSize)
			{
				if (axis == null) return false;

				Vector3D initialViewDirection = camera.ViewNormal;

				Vector3D ocsx, ocsy;
				Transformation.AutocadOCS(axis, out ocsx, out ocsy);
				Vector3D rotationAxis;
				double angle;
				// A null rotation axis means no rotation is applied, so the camera keeps its
				// current rotation before the tilt.
				Utility.GetRotationAxisAndAngle(initialViewDirection, axis, out rotationAxis, out angle);
				if (rotationAxis != null)
				{
					camera.Rotation = new Quaternion(rotationAxis, angle) * camera.Rotation;
				}
				camera.Tilt(tilt);

				camera.ProjectionMode = projectionMode;
				if (camera.ProjectionMode == projectionType.Perspective)
				{
					// The zoom is the larger of the two viewport-to-view ratios; a 800x600
					// viewport over a 400x200 view gives 2 and 3, so the zoom is 3.
					var factorx = cameraViewportSize.Width / viewSize.Width;
					var factory = cameraViewportSize.Height / viewSize.Height;
					camera.ZoomFactor = Math.Max(factorx, factory);
				}
				camera.Target = target2;

				return true;
			}

		}

		/// <summary>
		/// Specifies the hatch import behavior.
		/// </summary>
		public enum hatchImportType
		{
			/// <summary>
			/// Doesn't import hatches.
			/// </summary>
			Skip,
			/// <summary>
			/// Hatch pattern is identified by the OdDbHatch.patternName property and imported. If the name does not match a preloaded pattern a solid hatch is created.
			/// </summary>
			ByPatternName,
			/// <summary>
			/// The Hatch is loops are scanned and the perimeters are extracted to build a single Mesh. The hatch pattern is always solid. This is useful when a hatch is used to create a closed area.
			/// </summary>
			HatchRegion,
			/// <summary>
			/// Each instance of a hatch is converted the representation of its pattern as a block reference.
			/// </summary>
			BlockReference,
		}

		private delegate OdResult ExplodeCallback(OdRxObjectPtrArray objects);

		#region Plane routines

		/// <summary>
		/// Brings the XY angle of center-to-endOfAxis into 0..2π, then turns the plane about its Z
		/// axis by that angle; between 3π/4 and 7π/4 it adds π. For example, -π/2 becomes 3π/2,
		/// which is in that range, so the plane turns by 5π/2. An angle of π/4 turns it by π/4, and
		/// exactly 0 leaves it unchanged.
		/// </summary>
		static void RotatePlaneToDirection(Plane plane, Point3D center, Point3D endOfAxis, Point3D startPoint)
		{
			Vector3D centerToEnd = Vector3D.Subtract(endOfAxis, center);

			double ang = centerToEnd.AngleInXY;
			while (ang < 0) ang += Math.Ceiling(-ang / (2 * Math.PI)) * (2 * Math.PI);
			while (ang > (2 * Math.PI)) ang -= Math.Floor(ang / (2 * Math.PI)) * (2 * Math.PI);
			if (ang > (Math.PI * 3 / 4) && ang < (Math.PI * 7 / 4))
			{
				plane.Rotate(ang + Math.PI, plane.AxisZ, plane.Origin);
			}
			else if (ang != 0)
				plane.Rotate(ang, plane.AxisZ, plane.Origin);
		}

		/// <summary>
		/// Builds a plane at the world origin whose X and Y axes come from
		/// Transformation.AutocadOCS applied to the extrusion direction.
		/// </summary>
		internal static Plane CreatePlaneFromExtrusion(double[] axisZ)
		{
			Vector3D ocsx;
			Vector3D ocsy;
			Transformation.AutocadOCS(new Vector3D(axisZ), out ocsx, out ocsy);

			return new Plane(Point3D.Origin, ocsx, ocsy);
		}

		#endregion

		#region Entity import

		Entity ImportProxyEntity(OdDbEntity entity, ReadEntityData aux)
		{
			return null;
		}

		/// <summary>
		/// Fills the B-rep from 3D solids, bodies, regions and surfaces; any other entity kind
		/// leaves it empty. The transformation is set only when the B-rep reports one, and is null
		/// otherwise.
		/// </summary>
		private static OdBrBrep ExtractBrep(OdDbEntity entity, out bool hasTransformation, out Transformation transformation)
		{
			OdBrBrep brep = new OdBrBrep();

			if (entity.isKindOf(OdDb3dSolid.desc()))
				((OdDb3dSolid)entity).brep(brep);
			else if (entity.isKindOf(OdDbBody.desc()))
				((OdDbBody)entity).brep(brep);
			else if (entity.isKindOf(OdDbRegion.desc()))
				((OdDbRegion)entity).brep(brep);
			else if (entity.isKindOf(OdDbSurface.desc()))
				((OdDbSurface)entity).brep(brep);

			transformation = null;
			OdGeMatrix3d matrix = new OdGeMatrix3d();
			hasTransformation = brep.getTransformation(matrix);
			if (hasTransformation)
			{
				transformation = new Transformation();
				// Copies all 16 entries of the 4x4 matrix, keeping the same row and column
				// indices.
				for (int j = 0; j < 4; j++)
				{
					for (int i = 0; i < 4; i++)
					{
						transformation[i, j] = matrix[i, j];
					}
				}
			}
			return brep;
		}

		Entity ImportMeshEntity(OdDbEntity entity, ReadEntityData aux)
		{
			return null;
		}

		/// <summary>
		/// Converts only elliptical arcs and line segments; any other curve type gives null, so
		/// callers must check for it.
		/// </summary>
		private static ICurve ConvertCurve(OdGeCurve3d curve, bool useEllipticalArcAsArc)
		{
			switch (curve.type())
			{
				case OdGe.EntityId.kEllipArc3d:
					var ellipArc = new OdGeEllipArc3d();
					ellipArc.Assign(curve);
					OdGePlane ocs = new OdGePlane();
					ellipArc.getPlane(ocs);
					var ellipticalArc = new Eyeshot.Entities.EllipticalArc(PlaneToPlane(ocs), PointToPoint3D(ellipArc.center()), ellipArc.majorRadius(), ellipArc.minorRadius(), ellipArc.startAng(), ellipArc.endAng());
					ICurve crv = ellipticalArc;
					// A circular elliptical arc becomes an Arc in the same plane, centred at that
					// plane's 2D origin, with the same radius and parameter domain.
					if (useEllipticalArcAsArc && ellipticalArc.IsCircle)
						crv = new Arc(ellipticalArc.Plane, Point2D.Origin, ellipticalArc.RadiusX, ellipticalArc.Domain.Low, ellipticalArc.Domain.High);
					return crv;
				case OdGe.EntityId.kLineSeg3d:
					var lineSeg = new OdGeLineSeg3d();
					lineSeg.Assign(curve);
					return new Eyeshot.Entities.Line(PointToPoint3D(lineSeg.startPoint()), PointToPoint3D(lineSeg.endPoint()));
				default:
					return null;
			}
		}

		Entity ImportBodyEntity(OdDbEntity entity, ReadEntityData aux)
		{
			return null;
		}

		#endregion

		#region ReadFaceData

		/// <summary>
		/// Appends one curve per face loop: a single edge is added as is, and two or more edges
		/// become a CompositeCurve. It returns false and logs the edge name as soon as an edge type
		/// is unsupported. Exceptions raised while walking the loops are swallowed, so a loop can
		/// end up partial or empty.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private static bool CollectFaceEdges(OdBrFace face, IList<ICurve> curves, bool useEllipticalArcAsArc, StringBuilder errors, string edgeName)
		{
			try
			{
				OdBrFaceLoopTraverser loopTrav = new OdBrFaceLoopTraverser();
				loopTrav.setFace(face);
				while (!loopTrav.done())
				{
					OdBrLoop loop = loopTrav.getLoop();
					List<ICurve> curvesLoop = new List<ICurve>();
					try
					{
						OdBrLoopEdgeTraverser loopEdgeTraverser = new OdBrLoopEdgeTraverser();
						loopEdgeTraverser.setLoop(loop);
						while (!loopEdgeTraverser.done())
						{
							// Edges against the loop direction are reversed, so the curves of each
							// loop run in the loop's order.
							bool edgeOriented = loopEdgeTraverser.getEdgeOrientToLoop();
							OdBrEdge edge = loopEdgeTraverser.getEdge();
							OdGeCurve3d curve = edge.getCurve();
							OdGe.EntityId curveType = edge.getCurveType();

							switch (curveType)
							{
								case OdGe.EntityId.kEllipArc3d:
									var ellipArc = new OdGeEllipArc3d();
									ellipArc.Assign(curve);
									OdGePlane ocs = new OdGePlane();
									ellipArc.getPlane(ocs);
									var ellipticalArc = new Eyeshot.Entities.EllipticalArc(PlaneToPlane(ocs), new Point3D(PointToArray(ellipArc.center())), ellipArc.majorRadius(), ellipArc.minorRadius(), ellipArc.startAng(), ellipArc.endAng());
									ICurve crv = ellipticalArc;
									if (useEllipticalArcAsArc && ellipticalArc.IsCircle)
										crv = new Arc(ellipticalArc.Plane, Point2D.Origin, ellipticalArc.RadiusX, ellipticalArc.Domain.Low, ellipticalArc.Domain.High);
									if (!edgeOriented)
										crv.Reverse();
									curvesLoop.Add(crv);
									break;
								case OdGe.EntityId.kLineSeg3d:
									// Straight edges are built from their two B-rep vertices
									// rather than from the curve.
									OdBrVertex vert1 = new OdBrVertex();
									OdBrVertex vert2 = new OdBrVertex();
									edge.getVertex1(vert1);
									edge.getVertex2(vert2);
									devDept.Eyeshot.Entities.Line line = new Eyeshot.Entities.Line(new Point3D(PointToArray(vert1.getPoint())), new Point3D(PointToArray(vert2.getPoint())));
									if (!edgeOriented)
										line.Reverse();
									curvesLoop.Add(line);
									break;
								default:
									errors.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: Import of curves of type {1} is not supported.", edgeName, curve));
									// Returning here ends the whole face at once; loops already
									// added to curves stay there.
									return false;
							}
							loopEdgeTraverser.next();
						}
					}
					catch
					{
					}
					// An empty loop adds nothing, so the curve count can be lower than the loop
					// count.
					if (curvesLoop.Count == 1)
					{
						curves.Add(curvesLoop[0]);
					}
					else if (curvesLoop.Count > 1)
					{
						curves.Add(new devDept.Eyeshot.Entities.CompositeCurve(curvesLoop, false));
					}

					loopTrav.next();
				}
			}
			catch
			{
			}
			return true;
		}

		#endregion

		/// <summary>
		/// Creates a BlockReference made of a single Block having several layers and blocks of entities,
		/// as well as overtaking the input environment layers, blocks, line types and text styles.
		/// </summary>
		/// <param name="blockName"> The name to be assigned to the block. </param>
		/// <param name="basePoint"> The point whose opposite is used as translation of the reference returned by this method. </param>
		/// <param name="environment"> The environment on which this block shall be added. </param>
		/// <param name="exportFileName"> The name of the file to be exported. Default is <see langword="null" /> which will imply the input file name given at time of instantiation. </param>
		/// <param name="exportMode"> The strategy to use when exporting attributes. Default is <see cref="WriteAutodesk.blockExportType.ExternalReference" />. </param>
		/// <returns> A new <see cref="BlockReference">BlockReference</see> containing this block. </returns>
		public BlockReference CreateXRef(string blockName, Point3D basePoint, Environment environment
			, string exportFileName = null, WriteAutodesk.blockExportType exportMode = WriteAutodesk.blockExportType.ExternalReference)
		{
			// The block name must be free in the target environment, and NoXData export is
			// rejected before anything is renamed.
			if (environment.Blocks.Contains(blockName)) throw new EyeshotException("Input blockName is already taken in input environment.");
			if (exportMode == WriteAutodesk.blockExportType.NoXData) throw new EyeshotException("NoXData is not admitted when generating XRefs.");

			LayerEx layer;

			BlockEx block = new BlockEx(blockName);
			// With no export name given, the path falls back to the reader's FileName.
			if (String.IsNullOrEmpty(exportFileName))
				block._xRefPath = FileName;
			else
				block._xRefPath = exportFileName;
			block._exportMode = exportMode;

			string prefix = blockName + "-";

			Dictionary<string, string> layerNamesConversionTable = new Dictionary<string, string>();

			for (int i = 0; i < Layers.Count; i++)
			{
				layer = (LayerEx)Layers[i];
				// This helper layer keeps its name and is left out of the conversion table.
				if (layer.Name == "EYE_AUTO_BLOCKEDGES_LAYER_NAME")
					continue;

				// A layer with no XRef name joins this xref; a nested one is prefixed. With
				// blockName "A", layer "Walls" becomes "A-Walls", and XRef name "B" becomes "A-B".
				if (String.IsNullOrEmpty(layer.XRefName))
				{
					layer.AssignXRefName(blockName);
				}
				else
				{
					layer.AssignXRefName(prefix + layer.XRefName);
				}

				var newLayerName = prefix + layer.Name;
				layerNamesConversionTable.Add(layer.Name, newLayerName);

				layer.Name = newLayerName;
			}
			
			// Layer references in the top-level entities, the layouts and every block's entities
			// move to the new names before blocks are renamed.
			RenameLayerReferences(layerNamesConversionTable);

			Dictionary<string, string> blockConversionTable = new Dictionary<string, string>();

			foreach (Block b in Blocks)
			{
				string newName = prefix + b.Name;
				blockConversionTable.Add(b.Name, newName);
			}

			{
				// ReplaceBlockNames takes the collection by ref and may replace it, so the result
				// is assigned back to Blocks.
				BlockKeyedCollection importedBlocks = Blocks;
				
				EntityList.ReplaceBlockNames<BlockEx>(blockConversionTable, Entities, ref importedBlocks);

				Blocks = importedBlocks;

				foreach (KeyValuePair<string, Entity[]> ent in Layouts)
					EntityList.AdjustBlockReferenceBlockNames(blockConversionTable, ent.Value);

				// Now we adapt Blocks own names and the blockreferences inside
				foreach (Block b in Blocks)
				{
					BlockEx ex = b as BlockEx;
					// Each block must be a BlockEx, because only that type carries an XRef name.
					if (ex == null) throw new EyeshotException("This Reader didn't generate a BlockEx block.");
					if (String.IsNullOrEmpty(ex.XRefName))
					{
						ex.SetXRefName(blockName);
					}
					else
					{
						ex.SetXRefName(prefix + ex.XRefName);
					}
				}

				// These return new collections under the prefixed keys; their tables then drive
				// the renaming in entities.
				TextStyles = RemapXRefCollection<TextStyleKeyedCollection, TextStyle>(TextStyles, blockName, prefix, out Dictionary<string, string> textStyleConversionTable);
				RenameTextStyleReferences(textStyleConversionTable);

				LineTypes = RemapXRefCollection<LineTypeKeyedCollection, LinePattern>(LineTypes, blockName, prefix, out Dictionary<string, string> lineTypesConversionTable);
				RenameLineTypeReferences(lineTypesConversionTable);

				//replacing names
				foreach (Layer l in Layers)
				{
					// A layer's line type must have been remapped just above, since the indexer
					// throws KeyNotFoundException for a name missing from the table.
					if (!String.IsNullOrEmpty(l.LineTypeName))
						l.LineTypeName = lineTypesConversionTable[l.LineTypeName];
				}
			}
			// The renamed text styles, line types, layers and blocks are copied into the
			// environment before the new block that uses them is added.
			FillTextStyles(environment);
			FillLineTypes(environment);
			FillLayers(environment);
			FillBlocks(environment);

			//Fill entities
			block.Entities.AddRange(Entities);
			// The block takes the reader's BasePoint, while the returned reference is moved by the
			// negated basePoint argument.
			block.BasePoint = BasePoint;
			environment.Blocks.Add(block);

			// The reader gives up its content, so after this call it no longer holds the entities
			// or tables it read.
			Entities = null;
			Layers.Clear(false);
			TextStyles.Clear(false);
			Blocks.Clear();

			//and we return the subdrawing-based block
			return new BlockReferenceEx(new Translation(-basePoint.X, -basePoint.Y, -basePoint.Z), blockName);
		}

		/// <summary>
		/// Applies the table to the top-level entities, to each layout's entities and to each
		/// block's entities; the two methods below do the same for line types and layers.
		/// </summary>
		private void RenameTextStyleReferences(Dictionary<string, string> textStyleConversionTable)
		{
			ReplaceTextStyleNames(textStyleConversionTable, Entities);

			foreach (var ent in Layouts)
				ReplaceTextStyleNames(textStyleConversionTable, ent.Value);

			foreach (Block b in Blocks)
				ReplaceTextStyleNames(textStyleConversionTable, b.Entities);
		}

		private void RenameLineTypeReferences(Dictionary<string, string> lineTypesConversionTable)
		{
			ReplaceLineTypeNames(lineTypesConversionTable, Entities);

			foreach (var ent in Layouts)
				ReplaceLineTypeNames(lineTypesConversionTable, ent.Value);

			foreach (Block b in Blocks)
				ReplaceLineTypeNames(lineTypesConversionTable, b.Entities);
		}

		private void RenameLayerReferences(Dictionary<string, string> layerNamesConversionTable)
		{
			ReplaceLayerNames(layerNamesConversionTable, Entities);

			foreach (var ent in Layouts)
				ReplaceLayerNames(layerNamesConversionTable, ent.Value);

			foreach (Block b in Blocks)
				ReplaceLayerNames(layerNamesConversionTable, b.Entities);
		}

		/// <summary>
		/// Builds a new collection in which each item is re-keyed as prefix plus its old key. It
		/// records old to new in conversionTable and sets the XRef name by the same rule used for
		/// layers. A key that repeats without regard to case makes Dictionary.Add throw.
		/// </summary>
		private T RemapXRefCollection<T,Q>(T collection, string xRefName, string xRefPrefix, out Dictionary<string, string> conversionTable)
			where T : EyeshotKeyedCollection<Q>, new()
			where Q : IKeyedCollectionItem<Q>
		{
			T resultingCollection = new T();

			// ConvertedTable has keys that differ only for Upper/Lower case items so insensitive comparer is needed.
			conversionTable = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			foreach (Q nextItem in collection)
			{
				string nextCloneXrefKey = xRefPrefix + nextItem.GetKey();
				conversionTable.Add(nextItem.GetKey(), nextCloneXrefKey);
				// The key changes before Add, so the new collection indexes the item under its
				// prefixed name.
				nextItem.SetKey(nextCloneXrefKey);
				resultingCollection.Add(nextItem);

				if (!(nextItem is XRefKeyedItem)) throw new EyeshotException("This Reader didn't generate a subclass of ItemEx.");
				XRefKeyedItem itemAsEx = (XRefKeyedItem)(object)nextItem;
				if (String.IsNullOrEmpty(itemAsEx.XRefName))
				{
					itemAsEx.SetXRefName(xRefName);
				}
				else
				{
					itemAsEx.SetXRefName(xRefPrefix + itemAsEx.XRefName);
				}
			}
			return resultingCollection;
		}

		/// <summary>
		/// Renames the style of Text entities and of the attribute references on block references;
		/// names that are empty or not in the table stay as they are.
		/// </summary>
		internal static void ReplaceTextStyleNames(Dictionary<string, string> conversionTable, IList<Entity> entities)
		{
			if (entities == null)
				return;

			foreach (Entity ent in entities)
			{
				Text txt = ent as Text;
				if (txt != null)
				{
					if (!String.IsNullOrEmpty(txt.StyleName) && conversionTable.ContainsKey(txt.StyleName))
						txt.StyleName = conversionTable[txt.StyleName];
				}
				else
				{
					BlockReference br = ent as BlockReference;
					if(br != null)
					{
						foreach (KeyValuePair<string, AttributeReference> attribRef in br.Attributes)
						{
							var currentStyleName = attribRef.Value.StyleName;
							if (!String.IsNullOrEmpty(currentStyleName) && conversionTable.ContainsKey(currentStyleName))
								attribRef.Value.StyleName = conversionTable[currentStyleName];
						}
					}
				}
			}
		}

		internal static void ReplaceLineTypeNames(Dictionary<string, string> conversionTable, IList<Entity> entities)
		{
			if (entities == null)
				return;

			foreach (Entity ent in entities)
			{
				// Unlike the text-style and layer passes, this has no ContainsKey check, so every
				// non-empty line type name must be in the table.
				if (!String.IsNullOrEmpty(ent.LineTypeName))
					ent.LineTypeName = conversionTable[ent.LineTypeName];
			}
		}

		internal static void ReplaceLayerNames(Dictionary<string, string> conversionTable, IList<Entity> entities)
		{
			if (entities == null)
				return;
			
			foreach (Entity ent in entities)
			{
				// Names missing from the table are left as they are, and attribute layers are
				// renamed the same way.
				if (conversionTable.ContainsKey(ent.LayerName))
					ent.LayerName = conversionTable[ent.LayerName];

				BlockReference br = ent as BlockReference;
				if (br != null)
				{
					foreach (KeyValuePair<string, AttributeReference> attribRef in br.Attributes)
					{
						if (conversionTable.ContainsKey(attribRef.Value.LayerName))
							attribRef.Value.LayerName = conversionTable[attribRef.Value.LayerName];
					}
				}
			}
		}

		/// <summary>
		/// Sets the camera position as stored in DWG/DXF and to be used for rendering.
		/// </summary>
		/// <param name="viewport"><see cref="Viewport"/> to be updated with the DWG/DXF camera position.</param>
		/// <returns><see langword="true"/> if the camera view was set successfully, <see langword="false"/> if input file doesn't contain view information and no changes were made to the camera.</returns>
		public bool SetView(Eyeshot.Viewport viewport)
		{
			// Returns false and leaves the camera unchanged when the file held no view.
			return readState.ApplyToCamera(viewport.Camera, viewport.Size);
		}

		/// <summary>
		/// Gets or sets whether to explode dimensions when importing.
		/// </summary>
		public bool ExplodeDimensions
		{
			get { return explodeDimensions; }
			set { explodeDimensions = value; }
		}

		/// <summary>
		/// Wraps a Teigha entity or stands in for one. Each getter reads the wrapped entity when
		/// there is one and returns the stored override only when there is none, so setters have no
		/// effect on getters of an entity-backed adapter.
		/// </summary>
		internal sealed class EntityAdapter
		{
			private OdDbEntity entity;
			private bool visibleOverride;
			private string layerOverride;
			private Teigha.Core.LineWeight lineWeightOverride;
			private OdCmColor colorOverride;
			private string linetypeOverride;
			private double linetypeScaleOverride;
			private OdResBuf xDataOverride;
			
			public EntityAdapter() { }

			public EntityAdapter(OdDbEntity entity)
			{
				this.entity = entity;
			}

			public bool GetVisible()
			{
				if (entity == null)
					return visibleOverride;
				return entity.visibility() == OdDbEntity.Visibility.kVisible;
			}

			public void SetVisible(bool visibility)
			{
				visibleOverride = visibility;
			}

			public string GetLayer()
			{
				if (entity == null)
					return layerOverride;
				return entity.layer();
			}

			public void SetLayer(string layerName)
			{
				layerOverride = layerName;
			}

			public Teigha.Core.LineWeight GetLineWeight()
			{
				if (entity == null)
					return lineWeightOverride;
				return entity.lineWeight();
			}

			public void SetLineWeight(Teigha.Core.LineWeight lineWeight)
			{
				lineWeightOverride = lineWeight;
			}

			public OdCmColor GetColor()
			{
				if (entity == null)
					return colorOverride;
				return entity.color();
			}

			public void SetColor(OdCmColor itemColor)
			{
				colorOverride = itemColor;
			}

			public string GetLinetype()
			{
				if (entity == null)
					return linetypeOverride;
				return entity.linetype();
			}

			public void SetLinetype(string itemLinetype)
			{
				linetypeOverride = itemLinetype;
			}

			public double GetLinetypeScale()
			{
				if (entity == null)
					return linetypeScaleOverride;
				return entity.linetypeScale();
			}

			public void SetLinetypeScale(double itemLinetypeScale)
			{
				linetypeScaleOverride = itemLinetypeScale;
			}

			public OdResBuf GetXData()
			{
				if (entity == null)
					return xDataOverride;
				return entity.xData();
			}

			public void SetXData(OdResBuf itemResBuf)
			{
				xDataOverride = itemResBuf;
			}

			/// <summary>
			/// Without an entity the appName is ignored and the single stored XData override is
			/// returned.
			/// </summary>
			public OdResBuf GetXData(string appName)
			{
				if (entity == null)
					return xDataOverride;
				return entity.xData(appName);
			}
		}

		private sealed class RuntimeServices : RxSystemServicesImpl
		{
			public RuntimeServices()
			{
				try
				{
					// The base RxSystemServicesImpl constructor has already run when activation is
					// tried here.
					Teigha.Core.Globals.odActivate(ActivationData.userInfo, ActivationData.userSignature);
				}
				catch
				{
					// A refused activation leaves no half-made services for the finalizer below.
					GC.SuppressFinalize(this);
					throw;
				}
			}

			/// <summary>
			/// Reaching the finalizer means the services were not released explicitly, and this is
			/// reported as a trace warning.
			/// </summary>
			~RuntimeServices()
			{
				System.Diagnostics.Trace.TraceWarning("Teigha system services were not released.");
			}
		}

		/// <summary>
		/// Auxiliary class used with ReadAutodesk to simplify the call to inner methods.
		/// </summary>
		public class ReadEntityData
		{
			//some parameters passed from one internal method to its currently used to avoid passing too many parameters
			public string xrefPrefix;
			public Dictionary<string, string> duplicatedBlockNamesConversionTable;
			public devDept.Eyeshot.Layer testLayer;
			public BlockExKeyedCollection importedBlocks;
			[Obsolete("Use hatchImportMode property")]
			public bool skipHatches;
			public hatchImportType hatchImportMode;
			public bool skipProxies;
			public bool skipOleObjects;
			public devDept.Eyeshot.Block currentBlock;
			public TextStyleKeyedCollection importedTextStyles;
			public LineTypeKeyedCollection importedLinetypes;
			public OdDbDatabase database;
			/// <summary>
			/// Neither constructor sets sheet or layoutPlotScale, so callers assign them directly.
			/// </summary>
			public Sheet sheet;
			public double layoutPlotScale;

			/// <summary>
			/// Contructs an instance of ReadEntityData.
			/// </summary>
			[Obsolete("Use the constructor that accepts the hatchImportMode instead.")]
			public ReadEntityData(string xrefPrefix, Dictionary<string, string> duplicatedBlockNamesConversionTable, devDept.Eyeshot.Layer testLayer, BlockExKeyedCollection importedBlocks, bool skipHatches, bool skipProxies, bool skipOleObjects, devDept.Eyeshot.Block currentBlock, TextStyleKeyedCollection importedTextStyles, LineTypeKeyedCollection importedLineTypes)
			{
				this.xrefPrefix = xrefPrefix;
				this.duplicatedBlockNamesConversionTable = duplicatedBlockNamesConversionTable;
				this.importedLinetypes = importedLineTypes;
				this.testLayer = testLayer;
				this.importedBlocks = importedBlocks;
				// The obsolete flag maps to Skip when true and ByPatternName when false; this
				// constructor leaves database null.
				this.hatchImportMode = skipHatches ? hatchImportType.Skip : hatchImportType.ByPatternName;
				this.skipProxies = skipProxies;
				this.skipOleObjects = skipOleObjects;
				this.currentBlock = currentBlock;
				this.importedTextStyles = importedTextStyles;
			}

			/// <summary>
			/// Contructs an instance of ReadEntityData.
			/// </summary>
			public ReadEntityData(string xrefPrefix, Dictionary<string, string> duplicatedBlockNamesConversionTable, devDept.Eyeshot.Layer testLayer, BlockExKeyedCollection importedBlocks, hatchImportType hatchImportMode, bool skipProxies, bool skipOleObjects, devDept.Eyeshot.Block currentBlock, TextStyleKeyedCollection importedTextStyles, LineTypeKeyedCollection importedLineTypes, OdDbDatabase database)
			{
				this.xrefPrefix = xrefPrefix;
				this.duplicatedBlockNamesConversionTable = duplicatedBlockNamesConversionTable;
				this.importedLinetypes = importedLineTypes;
				this.testLayer = testLayer;
				this.importedBlocks = importedBlocks;
				this.hatchImportMode = hatchImportMode;
				this.skipProxies = skipProxies;
				this.skipOleObjects = skipOleObjects;
				this.currentBlock = currentBlock;
				this.importedTextStyles = importedTextStyles;
				this.database = database;
			}

		}
	}
}
