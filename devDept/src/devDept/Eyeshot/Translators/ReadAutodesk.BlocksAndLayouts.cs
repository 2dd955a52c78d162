/*
 * Turns the block table and paper-space layouts of a Teigha database into Eyeshot block
 * definitions, entities and drawing sheets. ReadBlocks walks the block table, sets the model space
 * record aside, collects the paper space records, and passes the remaining records to
 * ReadBlockDefinition, which either reads a block's own entities or loads an external reference
 * and reads its database recursively under a name prefix. ReadLayouts later turns each collected
 * paper space record into a sheet: it reads the entities through ReadEntities and ReadEntity, then
 * copies the layers, line types, text styles and blocks they use into the drawings collections
 * through ImportEntityResources. ReadEntity picks a reader by the concrete Teigha entity type.
 * Progress and cancellation are reported through the shared cancelled flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;

using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot.Entities;
using Teigha.Core;
using Teigha.TD;

namespace devDept.Eyeshot.Translators
{
	public partial class ReadAutodesk : ReadFileAsyncWithDrawings
	{
		/// <summary>
		/// Builds one sheet per paper space record that has a layout object. Paper size, margins
		/// and origin are swapped for rotated plots before they are converted to units, and only
		/// then is the offset vector built from them.
		/// </summary>
		private void ReadLayouts(List<Teigha.TD.OdDbObjectId> layoutBlocks, ReadEntityData data, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
		{
			for (int i = 0; i < layoutBlocks.Count; i++)
			{
				using (var block = (Teigha.TD.OdDbBlockTableRecord)layoutBlocks[i].openObject())
				{
					// A block record with a null layout id produces no sheet and is skipped.
					if (block.getLayoutId() != OdDbObjectId.kNull)
					{
						using (var layout = (Teigha.TD.OdDbLayout)block.getLayoutId().openObject())
						{
							string layoutName = layout.getLayoutName();

							double width, height, marginLeft, marginBottom, originX, originY;

							layout.getPlotPaperSize(out width, out height);
							marginLeft = layout.getLeftMargin();
							marginBottom = layout.getBottomMargin();

							layout.getPlotOrigin(out originX, out originY);

							// From Drawing settings
							OdDbPlotSettings.PlotRotation rot = layout.plotRotation();
							// A 90 or 270 degree plot turns the paper, so each pair swaps axes: a
							// 297 by 210 paper becomes 210 wide and 297 high, and left margin and
							// X origin trade places with bottom margin and Y origin.
							if (rot == OdDbPlotSettings.PlotRotation.k90degrees || rot == OdDbPlotSettings.PlotRotation.k270degrees)
							{
								double twidth = width;
								width = height;
								height = twidth;
									
								double tmarginLeft = marginLeft;
								marginLeft = marginBottom;
								marginBottom = tmarginLeft;

								double tOriginX = originX;
								originX = originY;
								originY = tOriginX;
							}

							// Any paper unit other than inches is treated as millimeters.
							linearUnitsType units = layout.plotPaperUnits() == OdDbPlotSettings.PlotPaperUnits.kInches ? linearUnitsType.Inches : linearUnitsType.Millimeters;
							if (units == linearUnitsType.Inches)
							{
								// The Teigha values are taken as millimeters and rescaled only for
								// inch sheets; with the millimeter to inch factor of 1/25.4, a
								// width of 279.4 becomes 11.
								double mmToInch = Utility.GetLinearUnitsConversionFactor(linearUnitsType.Millimeters, units);
								width *= mmToInch;
								height *= mmToInch;

								marginLeft *= mmToInch;
								marginBottom *= mmToInch;

								originX *= mmToInch;
								originY *= mmToInch;
							}

							// Layout entities are shifted by margin plus plot origin, in sheet
							// units: a left margin of 5 with origin X of 10 moves them 15 to the
							// right.
							Vector3D moveVec = new Vector3D(marginLeft + originX, marginBottom + originY, 0);

							double plotScale;
							layout.getCustomPrintScale(out double scaleNumerator, out double scaleDenominator);
							// A custom scale of 1 to 2 gives a plotScale of 0.5.
							plotScale = scaleNumerator / scaleDenominator;

							// These values are stored before ReadEntities runs, so they can be
							// reached through data while the layout's entities are read.
							data.layoutPlotScale = plotScale;

							Sheet sheet = new SheetEx(units, width, height, layoutName, rot, layout.getCanonicalMediaName(), 1d);

							data.sheet = sheet;

							var entities = new List<Entity>();
							// The boundsMin and boundsMax fields are passed here, so layout
							// entities also widen those bounds.
							ReadEntities(block, entities, boundsMin, boundsMax, data, worker, e);
							foreach (var entity in entities)
							{
								ImportEntityResources(entity, data);

								// Views are only moved. Other entities are scaled about the origin
								// first and then translated, so the offset itself is not scaled: a
								// point at (10,0) with scale 0.5 and offset (15,0) ends at (20,0).
								if (entity is Entities.View view)
								{
									view.X += moveVec.X;
									view.Y += moveVec.Y;
								}
								else
								{
									entity.Scale(plotScale);
									entity.Translate(moveVec);
								}
							}

							// The same entity objects are held by both the sheet and the Layouts
							// entry.
							sheet.Entities.AddRange(entities);
							DrawingsSheets.Add(sheet);
							Layouts.Add(layoutName, entities.ToArray());
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies into the drawings collections the resources an entity depends on, adding each one
		/// only when its name is not already there. It indexes the imported line type and text
		/// style collections and Layers by name, so those names must exist there. Block references
		/// recurse through ImportBlockDefinition, which brings in nested blocks and their
		/// resources.
		/// </summary>
		private void ImportEntityResources (Entity e, ReadEntityData data)
		{
			if (e.LineTypeName != null && !DrawingsLineTypes.Contains(e.LineTypeName))
				DrawingsLineTypes.Add ((LinePattern)data.importedLinetypes[e.LineTypeName].Clone ());

			if (e is Text text && !string.IsNullOrEmpty (text.StyleName) && !DrawingsTextStyles.Contains (text.StyleName))
				DrawingsTextStyles.Add ((TextStyle)data.importedTextStyles[text.StyleName].Clone ());

			// The layer is cloned from the model's Layers collection, and that layer's own line
			// type is imported along with it.
			if (!DrawingsLayers.Contains (e.LayerName)) {
				Layer importedLayer = Layers[e.LayerName];
				DrawingsLayers.Add ((Layer)importedLayer.Clone ());
				if (importedLayer.LineTypeName != null && !DrawingsLineTypes.Contains (importedLayer.LineTypeName))
					DrawingsLineTypes.Add ((LinePattern)data.importedLinetypes[importedLayer.LineTypeName].Clone ());
			}

			if (e is BlockReference blockReference)
				ImportBlockDefinition (blockReference, data);
		}

		/// <summary>
		/// Only blocks found in data.importedBlocks are copied. The block's entities are then
		/// passed back through ImportEntityResources, so blocks nested in it are imported as well.
		/// </summary>
		private void ImportBlockDefinition (BlockReference block, ReadEntityData data)
		{
			if (data.importedBlocks.TryGetValue (block.BlockName, out BlockEx referencedBlock)) {
				if (!DrawingsBlocks.Contains (referencedBlock.Name))
					DrawingsBlocks.Add ((Block)referencedBlock.Clone ());
				foreach (var e in referencedBlock.Entities)
					ImportEntityResources (e, data);
			}
		}

		/// <summary>
		/// Fills readState with the camera of the file's active viewport: direction, target, up
		/// vector, projection and view size.
		/// </summary>
		private void ReadActiveViewport (OdDbDatabase db)
		{
			OdDbViewportTable viewPortTableOfFile = (OdDbViewportTable)db.getViewportTableId().safeOpenObject();

			using (OdDbViewportTableRecord vpr = (OdDbViewportTableRecord)viewPortTableOfFile.getActiveViewportId().openObject())
			{
				readState.axis = new Vector3D (VectorToArray (vpr.viewDirection ()));
				readState.axis.Normalize ();

				Vector3D xaxis, yaxis;
				// The viewport's center point is given in the view plane, whose X and Y axes are
				// derived from the view direction; so the target becomes target plus centerX times
				// xaxis plus centerY times yaxis, and yaxis is used as the tilt.
				Transformation.AutocadOCS (readState.axis, out xaxis, out yaxis);

				readState.target2 = new Point3D (PointToArray (vpr.target ())) + vpr.centerPoint ().x * xaxis + vpr.centerPoint ().y * yaxis;
				readState.tilt = new Vector3D (yaxis.ToArray ());

				readState.projectionMode = vpr.perspectiveEnabled () ? projectionType.Perspective : projectionType.Orthographic;

				readState.viewSize = new SizeF ((float)vpr.width (), (float)vpr.height ());
			}
		}

		/// <summary>
		/// Builds a text style from the record's font description. Bold and italic flags are
		/// combined into the FontStyle, and the font file name is passed only when no typeface is
		/// given.
		/// </summary>
		private TextStyleEx ReadTextStyle(OdDbTextStyleTableRecord tableRecord, string fontRootPath)
		{
			FontStyle fontstyle = FontStyle.Regular;
			string typeFace = null;
			bool bold, italic;
			int charset, pitchAndFamily;
			tableRecord.font(ref typeFace, out bold, out italic, out charset, out pitchAndFamily);
			if (bold) fontstyle |= FontStyle.Bold;
			if (italic) fontstyle |= FontStyle.Italic;
			var importedTextstyle = new TextStyleEx(tableRecord.getName(), typeFace, fontstyle, tableRecord.xScale(), string.IsNullOrEmpty(typeFace) ? tableRecord.fileName() : null);
			importedTextstyle.AssignXRefName(fontRootPath);
			return importedTextstyle;
		}

		/// <summary>
		/// Reads every block record except the model space and paper space records. The model space
		/// id is returned through layoutBlocksLastId and the paper space ids are collected in
		/// layoutBlocks for ReadLayouts.
		/// </summary>
		private void ReadBlocks(OdDbDatabase db, OdDbBlockTable acadRoot, ref OdDbObjectId layoutBlocksLastId, List<OdDbObjectId> layoutBlocks, ReadEntityData data, Dictionary<string, string> blockNamesMap, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
		{
			int itemsCount = 0, itemsTotal = 0;

			OdDbSymbolTableIterator it = acadRoot.newIterator();

			// Optimization when xreferences are not required.
			if (string.IsNullOrEmpty(data.xrefPrefix))
			{
				for (it.start(); !it.done(); it.step())
					itemsTotal++;
			}

			for (it.start(true); !it.done(); it.step())
			{
				using (OdDbBlockTableRecord acadBlock = (OdDbBlockTableRecord)it.getRecord(OpenMode.kForRead))
				{
					itemsCount++;

					// A leading asterisk is dropped, so "*Model_Space" compares as "MODEL_SPACE"
					// after ToUpper.
					string blockName = StripBlockNamePrefix(acadBlock.getName());

					// The model space is the main block; the paper space blocks ("*Paper_Space",
					// "*Paper_Space0", ...) are deferred to ReadLayouts, not imported as block
					// definitions.
					if (blockName.ToUpper() == "MODEL_SPACE")
					{
						layoutBlocksLastId = acadBlock.objectId();
						continue;
					}

					if (blockName.ToUpper().StartsWith("PAPER_SPACE"))
					{
						layoutBlocks.Add(acadBlock.objectId());
						continue;
					}

					// Block keys carry the xref prefix, so a block name that is read again under
					// the same prefix collides here.
					string blockKey = data.xrefPrefix + blockName;
					string safeName = blockName;

					// On a first collision, an unused name is generated from the full key and its
					// prefix is cut off; the pair is stored in the conversion table and the record
					// is read under that name. A key that already has a table entry is skipped.
					if (data.importedBlocks.Contains(blockKey))
					{
						if (!data.duplicatedBlockNamesConversionTable.ContainsKey(blockKey))
						{
							safeName = UtilityEx.GetUnusedBlockName(blockKey, data.importedBlocks).Substring(data.xrefPrefix.Length);
							data.duplicatedBlockNamesConversionTable.Add (blockKey, safeName);
						}
						else
							continue;
					}

					ReadBlockDefinition (db, acadBlock, safeName, data, blockNamesMap, worker, e);
					// A nested xref read can set cancelled, which ends this walk as well.
					if (cancelled) return;
					if (!UpdateProgressAndCheckCancelled(itemsCount, itemsTotal, ParsingBlocksText, worker, e))
					{
						cancelled = true;
						return;
					}

					// Stops as soon as the counted total is reached.
					if (itemsCount == itemsTotal)
						break;
				}
			}

            UpdateProgressTo100(ParsingBlocksText, worker);
		}

		/// <summary>
		/// Removes exactly one leading "*": "*U12" becomes "U12", "**X" becomes "*X", and any other
		/// name is returned unchanged.
		/// </summary>
		internal static string StripBlockNamePrefix(string name)
		{
			const string initialSignSingle = "*";
			string returnString;

			if (name.StartsWith(initialSignSingle))
				returnString = name.Substring(1, name.Length - 1);
			else
				returnString = name;

			return returnString;
		}

		/// <summary>
		/// Reads a record's entities into the list and widens minPoint and maxPoint by their
		/// extents. Entities on layers outside LayersToLoad are dropped.
		/// </summary>
		private void ReadEntities(OdDbBlockTableRecord acadBlock, List<Entity> entities, Point3D minPoint, Point3D maxPoint, ReadEntityData data, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
		{
			int itemsCount = 0, itemsTotal = 0;

			OdDbObjectIterator iter = acadBlock.newIterator();

			// Optimization when xreferences are not required.
			if (string.IsNullOrEmpty(data.xrefPrefix))
			{
				for (iter.start(); !iter.done(); iter.step())
					itemsTotal++;
			}

			for (iter.start(true); !iter.done(); iter.step())
			{
                using (OdDbEntity acadEnt = (OdDbEntity)iter.entity(OpenMode.kForWrite))
				{
					if (LayersToLoad != null)
						if (!LayersToLoad.Contains(acadEnt.layer()))
							continue;

					// Rays and xlines are infinite, so they get no extents and never affect the
					// bounds.
					if (!(acadEnt is OdDbRay) && !(acadEnt is OdDbXline))
					{
						Teigha.Core.OdGeExtents3d acadBb = new Teigha.Core.OdGeExtents3d();

						OdResult err;
						err = acadEnt.getGeomExtents(acadBb);

						// An entity with undefined or degenerate extents is skipped entirely and
						// not imported. Any other extents error stops the read with an OdError.
						if (err == OdResult.eOk)
						{
                            Utility.UpdateMinMaxSlow(new Point3D(PointToArray(acadBb.minPoint())), minPoint, maxPoint);
							Utility.UpdateMinMaxQuick(new Point3D(PointToArray(acadBb.maxPoint())), minPoint, maxPoint);
						}
						else if (err == OdResult.eUndefined || err == OdResult.eDegenerateGeometry)
							continue;
						else
							throw new OdError(err);
					}

					var tmp = ReadEntity(acadEnt, data);

					if (tmp != null)
						entities.AddRange(tmp);
				}

				if (!UpdateProgressAndCheckCancelled(++itemsCount, itemsTotal, ParsingEntitiesText, worker, e))
				{
					cancelled = true;
					return;
				}
			}

			UpdateProgressTo100(ParsingEntitiesText, worker);
		}

		/// <summary>
		/// Returns the same list instance, so changes made through it change the folders tried when
		/// resolving external references.
		/// </summary>
		public List<string> SearchFolders => searchFolderPaths;

		/// <summary>
		/// Creates a BlockEx keyed by prefix plus name. Ordinary blocks are filled from their own
		/// entities; external references are loaded and read as a separate database. Only appended
		/// or resolved blocks are registered in data.importedBlocks.
		/// </summary>
		private void ReadBlockDefinition(OdDbDatabase db, OdDbBlockTableRecord acadBlock, string blockName, ReadEntityData data, Dictionary<string, string> blockNamesMap, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
		{
			double[] origin = new double[] { acadBlock.origin().x, acadBlock.origin().y, acadBlock.origin().z };
			string key = data.xrefPrefix + blockName;
			BlockEx block = new BlockEx(key, new Point3D(origin));

			block.Description = acadBlock.comments();
			block.Units = WriteDatabase.FromAcadUnitsType(acadBlock.blockInsertUnits());

			if (acadBlock.isAnonymous())
				block.BlockSource = blockSourceType.Anonymous;

			// Any xref status other than "not an xref" marks the block as an external reference.
			block._exportMode = acadBlock.xrefStatus() == XrefStatus.kXrfNotAnXref ? WriteAutodesk.blockExportType.Append : WriteAutodesk.blockExportType.ExternalReference;

			if (block.ExportMode == WriteAutodesk.blockExportType.ExternalReference)
			{
				// Each external file is loaded once per file name, whatever its folder. With
				// SkipExternalReferences set, no xref is loaded and the method returns before the
				// block is registered.
				if (loadedExternalReferences.Contains (System.IO.Path.GetFileName (acadBlock.pathName ())) || SkipExternalReferences)
					return;
				else
					loadedExternalReferences.Add (System.IO.Path.GetFileName (acadBlock.pathName ()));

				OdDbObjectIdArray idArray = new OdDbObjectIdArray();
				idArray.Add(acadBlock.objectId());
				// Unloading and then loading makes the reference try to resolve against its
				// current path.
				OdDbXRefMan.unload(idArray);
				OdDbXRefMan.load(idArray);

				// When the stored path fails, the same file name is tried in each search folder in
				// turn, stopping at the first that resolves. If none resolves, the record keeps
				// the last path that was tried.
				if (acadBlock.xrefStatus() != XrefStatus.kXrfResolved && SearchFolders != null)
				{
					var onlyFileName = System.IO.Path.GetFileName (acadBlock.pathName ());
					for (int i = 0; i < SearchFolders.Count; i++)
					{
						var path = SearchFolders[i];
						acadBlock.setPathName (System.IO.Path.Combine (path, onlyFileName));
						OdDbXRefMan.unload (idArray);
						OdDbXRefMan.load (idArray);

						if (acadBlock.xrefStatus () == XrefStatus.kXrfResolved)
							break;
					}
				}

				if (acadBlock.xrefStatus() == XrefStatus.kXrfResolved)
				{
					OdDbDatabase xRefDatabase = acadBlock.xrefDatabase(true);

					// Blocks inside the xref are keyed with this block's key plus the delimiter,
					// which keeps them apart from the host's blocks.
					string xrefPrefix = key + Config.XREFDelimiter;
					BlockExKeyedCollection _localXrefBlocksDictionary;
					TextStyleKeyedCollection _localTextStylesDictionary;
					LineTypeKeyedCollection _localLineTypesDictionary;
					Point3D _localMin, _localMax;
					var localEntities = ReadEntities(xrefPrefix, data.duplicatedBlockNamesConversionTable, xRefDatabase, blockNamesMap, out _localXrefBlocksDictionary, out _localTextStylesDictionary, out _localLineTypesDictionary, out _localMin, out _localMax, worker, e);
					if (cancelled) return;

					block.Entities.AddRange (localEntities);

					block._xRefPath = acadBlock.pathName ();
					// For a nested xref, the parent name is the current prefix without its last
					// character.
					if (!string.IsNullOrEmpty (data.xrefPrefix))
						block.SetXRefName(data.xrefPrefix.Substring(0, data.xrefPrefix.Length - 1));

					// Xref blocks not yet imported are added. Their XRefName is set to this
					// block's key, or prefixed when they already came from a deeper xref.
					foreach (var xBlock in _localXrefBlocksDictionary)
					{
						if (!data.importedBlocks.Contains(xBlock))
						{
							data.importedBlocks.Add(xBlock);
							if (string.IsNullOrEmpty (xBlock.XRefName))
								xBlock.SetXRefName (key);
							else
								xBlock.SetXRefName (xrefPrefix + xBlock.XRefName);
						}
					}

					MergeKeyedCollection<TextStyle>(_localTextStylesDictionary, data.importedTextStyles);
					MergeKeyedCollection<LinePattern>(_localLineTypesDictionary, data.importedLinetypes);
				}
				else if (!blockNamesMap.ContainsKey(key))
					blockNamesMap.Add(key, acadBlock.pathName());
			}
			else
			{
				// ReadBlockEntity appends to data.currentBlock, so the current block is swapped in
				// for this walk and then restored.
				Block oldCurrentBlock = data.currentBlock;
				data.currentBlock = block;

				OdDbObjectIterator blockIter = acadBlock.newIterator();
				for (blockIter.start(); !blockIter.done(); blockIter.step())
					ReadBlockEntity(blockIter.objectId(), data);

				data.currentBlock = oldCurrentBlock;

			}

			block.IsResolved = acadBlock.isResolved();
			// Empty keys and keys already imported are not added again.
			if (block.ExportMode == WriteAutodesk.blockExportType.Append || block.IsResolved)
			{
				if (!string.IsNullOrEmpty (key) && !data.importedBlocks.Contains (key))
					data.importedBlocks.Add (block);
			}
		}

		[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
		private void ReadBlockEntity(Teigha.TD.OdDbObjectId acadObjId, ReadEntityData data)
		{
			using (OdDbEntity entity = (OdDbEntity)acadObjId.openObject())
			{
				var entList = ReadEntity(entity, data);
				if (entList != null)
					data.currentBlock.Entities.AddRange(entList);
			}
		}

		/// <summary>
		/// Converts one Teigha entity into zero or more Eyeshot entities and never returns null.
		/// The order of the type checks matters where Teigha types derive from one another: an
		/// attribute definition must be caught before text, a table before a block reference, and
		/// extruded, NURBS or lofted surfaces before the general surface case.
		/// </summary>
		protected virtual IEnumerable<Entity> ReadEntity(OdDbEntity acadEnt, ReadEntityData data)
		{
			var list = new List<Entity>();

			Entity entity = null;
			List<Entity> nestedList = null;
			if (LayersToLoad != null)
				if (!LayersToLoad.Contains(acadEnt.layer()))
					return list;

			try
			{
				if (acadEnt is OdDbPoint)
					entity = ReadPoint(acadEnt, data);
				else if (acadEnt is OdDbLine)
					entity = ReadLine(acadEnt, data);
				else if (acadEnt is OdDbXline)
					entity = ReadXline(acadEnt, data);
				else if (acadEnt is OdDbArc)
					entity = ReadArc(acadEnt, data);
				else if (acadEnt is OdDbCircle)
					entity = ReadCircle(acadEnt, data);
				else if (acadEnt is OdDbEllipse)
					entity = ReadEllipse(acadEnt, data);
				else if (acadEnt is OdDbAttributeDefinition)
					entity = ReadAttributeDefinition(acadEnt, data);
				else if (acadEnt is OdDbText)
					entity = ReadText(acadEnt, data);
				else if (acadEnt is OdDbMText)
					entity = ReadMText(acadEnt, data);
				else if (acadEnt is OdDbLeader)
					entity = ReadLeader(acadEnt, data);
				else if (acadEnt is OdDbMLeader)
					entity = ReadExplodedGeometry(acadEnt, data);
				else if (acadEnt is OdDbFcf)
					entity = ReadExplodedEntities(acadEnt, data);
				else if (acadEnt is OdDbPolyline)
					entity = ReadPolyline(acadEnt, 2, data, null);
				else if (acadEnt is OdDb2dPolyline)
					entity = ReadPolyline2dObjects(acadEnt, 3, data);
				else if (acadEnt is OdDb3dPolyline)
					entity = Read3dPolyline(acadEnt, data);
				else if (acadEnt is OdDbFace)
					entity = ReadFace(acadEnt, data);
				else if (acadEnt is OdDbPolyFaceMesh)
					entity = ReadPolyFaceMesh(acadEnt, data);
				else if (acadEnt is OdDbPolygonMesh)
					entity = ReadPolygonMesh(acadEnt, data);
				else if (acadEnt is OdDbMInsertBlock)
				{
					// MInsert and multiline results are returned at once through
					// AppendTaggedEntities and skip the tagging step at the end.
					return AppendTaggedEntities(acadEnt, list, ReadMInsert(acadEnt, data));
				}
				else if (acadEnt is OdDbTable)
					entity = ReadTable(acadEnt, data);
				else if (acadEnt is OdDbBlockReference)
					entity = ReadBlockReference(acadEnt, data);
				else if (acadEnt is OdDbRotatedDimension)
					entity = ReadRotatedDimension(acadEnt, data);
				else if (acadEnt is OdDbAlignedDimension)
					entity = ReadAlignedDimension(acadEnt, data);
				else if (acadEnt is OdDbOrdinateDimension)
					entity = ReadOrdinateDimension(acadEnt, data);
				else if (acadEnt is OdDbRadialDimension)
					entity = ReadRadialDim(acadEnt, data);
				else if (acadEnt is OdDbDiametricDimension)
					entity = ReadDiametricDim(acadEnt, data);
				else if (acadEnt is OdDb3PointAngularDimension)
					entity = ReadAngularDimThreePoint(acadEnt, data);
				else if (acadEnt is OdDb2LineAngularDimension)
					entity = ReadAngularDimTwoLine(acadEnt, data);
				else if (acadEnt is OdDbSolid)
					entity = ReadSolid(acadEnt, data, errorLog);
				else if (acadEnt is OdDb3dSolid)
					entity = ImportMeshEntity(acadEnt, data);
				else if (acadEnt is OdDbNurbSurface)
					entity = ImportBodyEntity(acadEnt, data);
				else if (acadEnt is OdDbLoftedSurface)
					entity = ImportProxyEntity(acadEnt, data);
				else if (acadEnt is OdDbRegion)
					entity = ReadBrep(acadEnt, data);
				else if (acadEnt is OdDbMline)
				{
					return AppendTaggedEntities(acadEnt, list, ReadMline(acadEnt, data));
				}
				else if (acadEnt is OdDbHatch)
				{
					// Hatches yield a list of entities unless the hatch mode is Skip.
					if (data.hatchImportMode != hatchImportType.Skip)
						nestedList = ReadHatch (acadEnt, data);
				}
				else if (acadEnt is OdDbProxyEntity)
				{
					if (!data.skipProxies)
						entity = ReadExploded(acadEnt, data);
				}
				else if (acadEnt is OdDbSubDMesh)
					entity = ReadSubDMesh(acadEnt, data);
				else if (acadEnt is OdDbRasterImage)
					entity = ReadRasterImage(acadEnt, data, errorLog);
				else if (acadEnt is OdDbBody)
					entity = ImportMeshEntity(acadEnt, data);
				else if (acadEnt is OdDbExtrudedSurface)
					ReadExtrudedSurface (acadEnt, data, ref nestedList, ref entity);
				else if (acadEnt is OdDbSurface)
					entity = ImportBodyEntity(acadEnt, data);
				else if (acadEnt is OdDbViewport)
					nestedList = ReadViewport(acadEnt, data);
				else if (acadEnt is OdDbOle2Frame)
				{
					if (!data.skipOleObjects)
						entity = ReadOle2Frame (acadEnt, data);
				}
				else
					errorLog.AppendLine ($"Entity {acadEnt.GetType ()} - {GetHandleString(acadEnt)} not imported.");

				// A single entity takes precedence over a nested list. Each result is tagged with
				// the source handle only when it has no EntityData yet.
				if (entity != null)
				{
					entity.EntityData = entity.EntityData ?? GetHandleString(acadEnt);
					list.Add(entity);
				}
				else if (nestedList != null)
				{
					foreach (var e in nestedList)
					{
						e.EntityData = e.EntityData ?? GetHandleString(acadEnt);
						list.Add(e);
					}
				}
			}
			catch (System.Exception e)
			{
				errorLog.AppendLine ($"Error importing an entity {acadEnt.GetType ()} - {GetHandleString(acadEnt)}.");
				errorLog.AppendLine (e.Message);
			}

			return list;
		}

		/// <summary>
		/// Places the OLE frame on a plane parallel to XY with its origin at the frame's lower left
		/// corner, sized by its width and height in world coordinates.
		/// </summary>
		private Entity ReadOle2Frame(OdDbEntity entity, ReadEntityData data)
		{
			var oleFrame = entity as OdDbOle2Frame;
			OdRectangle3d odRectangle3D = new OdRectangle3d();
			oleFrame.position(odRectangle3D);
			Plane plane = Plane.XY;
			plane.Origin = new Point3D(PointToArray(odRectangle3D.lowLeft));

			return new Ole2Frame(plane, oleFrame.wcsWidth(), oleFrame.wcsHeight());
		}
	}
}
