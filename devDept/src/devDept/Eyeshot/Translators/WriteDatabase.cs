using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Teigha.Core;
using Teigha.TD;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Base of the writers that go through a drawing database: DoWork starts the runtime, creates
	/// a database, writes the model into it (layers, line types, text styles, blocks and
	/// entities) and hands it to <see cref="WriteFile(OdDbDatabase)"/>.
	/// </summary>
	public abstract class WriteDatabase : WriteFileAsync
	{
		#region Fields

		/// <summary>What is written; never null once constructed.</summary>
		protected WriteDatabaseParams writeParams;

		protected IList<Entity> entities;
		protected LayerKeyedCollection layers;
		protected BlockKeyedCollection blocks;
		protected TextStyleKeyedCollection textStyles;
		protected LineTypeKeyedCollection lineTypes;
		protected string password = string.Empty;
		protected linearUnitsType units;
		protected attributeReferenceVisibilityType attributeReferenceVisibilityMode;

		/// <summary>True writes entity colours as colour indices where an index gives the exact colour.</summary>
		protected bool aciColors;
		/// <summary>True writes each view as its block's entities placed by the view, not as a viewport.</summary>
		protected bool explodeViews;
		/// <summary>The unit of the LineWeight values of the model.</summary>
		protected lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters;
		/// <summary>Folder where the images and external reference files are written; empty means the folder of FileName.</summary>
		protected string outputFolder;
		/// <summary>All blocks of the source model, when only some of them are written.</summary>
		protected BlockKeyedCollection sourceBlocks;

		#endregion

		#region Constructors

		protected WriteDatabase(WriteDatabaseParams writeParams, string fileName) : base(fileName)
		{
			SetParams(writeParams);
		}

		protected WriteDatabase(WriteDatabaseParams writeParams, Stream stream) : base(stream)
		{
			SetParams(writeParams);
		}

		private void SetParams(WriteDatabaseParams p)
		{
			writeParams = p ?? new WriteDatabaseParams(null, null, null, null, null, null, linearUnitsType.Millimeters, false, null);
			entities = writeParams.Entities;
			layers = writeParams.Layers;
			blocks = writeParams.Blocks;
			textStyles = writeParams.TextStyles;
			lineTypes = writeParams.LineTypes;
			units = writeParams.Units;
		}

		#endregion

		#region Work

		/// <summary>
		/// Starts the runtime and writes. Errors are logged, not thrown.
		/// </summary>
		protected override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			try
			{
				ReadAutodesk.InitializeRuntime();
				WriteAll(worker, doWorkEventArgs);
			}
			catch (Exception ex)
			{
				errorLog.AppendLine(ex.Message);
				errorLog.AppendLine();
			}
		}

		/// <summary>
		/// The part of DoWork that follows the runtime start: creates the database, writes the
		/// model into it and calls WriteFile.
		/// </summary>
		internal void WriteAll(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			LayerKeyedCollection layerList;
			TextStyleKeyedCollection textStyleList;
			LineTypeKeyedCollection lineTypeList;
			BlockKeyedCollection blockList;
			Dictionary<string, string> mapLineTypeNames, mapBlockNames;
			PrepareForWriting(string.Empty, null, entities, layers, blocks, textStyles, lineTypes,
				out layerList, out textStyleList, out lineTypeList, out mapLineTypeNames, out mapBlockNames, out blockList);

			using (var app = new ExHostAppServices())
			{
				app.disableOutput(true);
				using (OdDbDatabase db = app.createDatabase(true))
				{
					DimensionHelper.Reset();
					WriteDatabaseInternal(string.Empty, entities, worker, doWorkEventArgs, db, layerList, blockList, mapBlockNames,
						textStyleList, lineTypeList, attributeReferenceVisibilityMode, false);
					WriteFile(db);
				}
			}
		}

		/// <summary>
		/// Writes the filled database to the destination.
		/// </summary>
		protected abstract void WriteFile(OdDbDatabase pDb);

		/// <summary>
		/// Gathers what is written: the layers (with layer "0" and the ones the entities use but the
		/// collection lacks), text styles (with the ones texts use but the collection lacks), line
		/// types and blocks, each followed by the drawings' own ones whose name the model lacks, and
		/// the maps from each block and line type name to the name it gets in the drawing. The
		/// entities of the drawings' sheets count as used. name and fileNames are not used.
		/// </summary>
		internal void PrepareForWriting(string name, Dictionary<string, string> fileNames, IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks,
			TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes,
			out LayerKeyedCollection layerList, out TextStyleKeyedCollection textStyleList, out LineTypeKeyedCollection lineTypeList,
			out Dictionary<string, string> mapLineTypeNames, out Dictionary<string, string> mapBlockNames, out BlockKeyedCollection blockList)
		{
			Drawings drawings = writeParams.Drawings;
			layerList = ToCollection<LayerKeyedCollection, Layer>(layers, drawings?.Layers);
			if (!layerList.Contains("0"))
				layerList.Add(new Layer("0"));
			textStyleList = ToCollection<TextStyleKeyedCollection, TextStyle>(textStyles, drawings?.TextStyles);
			lineTypeList = ToCollection<LineTypeKeyedCollection, LinePattern>(lineTypes, drawings?.LineTypes);
			blockList = ToCollection<BlockKeyedCollection, Block>(blocks, drawings?.Blocks);

			// Layers used by entities but not listed are added with default values.
			var used = new List<Entity>();
			if (entities != null) used.AddRange(entities);
			if (drawings != null) used.AddRange(drawings.Sheets.SelectMany(sheet => sheet.Entities));
			foreach (Block b in blockList)
				used.AddRange(b.Entities);
			foreach (BlockReference br in used.OfType<BlockReference>().ToList())
				used.AddRange(br.Attributes.Values);
			// So are the text styles of texts and attribute values (the default style when they name none).
			foreach (Entity ent in used)
			{
				if (!string.IsNullOrEmpty(ent.LayerName) && !layerList.Contains(ent.LayerName))
					layerList.Add(new Layer(ent.LayerName));
				if (ent is Text text)
				{
					string style = string.IsNullOrEmpty(text.StyleName) ? EntityList.defaultTextStyleName : text.StyleName;
					if (!textStyleList.Contains(style))
						textStyleList.Add(new TextStyle(style, null, System.Drawing.FontStyle.Regular));
				}
			}

			mapLineTypeNames = new Dictionary<string, string>();
			foreach (LinePattern lp in lineTypeList)
				mapLineTypeNames[lp.Name] = ToSymbolName(lp.Name);

			mapBlockNames = new Dictionary<string, string>();
			foreach (Block b in blockList)
				mapBlockNames[b.Name] = ToSymbolName(b.Name);
		}

		/// <summary>
		/// The items of the lists (a null list has none) as a new collection of the given kind; a
		/// repeated key keeps the first item.
		/// </summary>
		internal static T ToCollection<T, Q>(params IEnumerable<Q>[] lists) where T : EyeshotKeyedCollection<Q>, new() where Q : IKeyedCollectionItem<Q>
		{
			T result = new T();
			foreach (IEnumerable<Q> items in lists)
				if (items != null)
					foreach (Q item in items)
						if (!result.Contains(item.GetKey()))
							result.Add(item);
			return result;
		}

		/// <summary>
		/// Where the files written beside this one go: outputFolder, else the folder of FileName,
		/// else the current folder.
		/// </summary>
		protected string GetOutputFolder()
		{
			if (!string.IsNullOrEmpty(outputFolder))
				return outputFolder;
			if (!string.IsNullOrEmpty(FileName))
				return Path.GetDirectoryName(Path.GetFullPath(FileName));
			return Directory.GetCurrentDirectory();
		}

		/// <summary>
		/// Characters a symbol table name cannot hold are replaced by '_'.
		/// </summary>
		internal static string ToSymbolName(string name)
		{
			if (string.IsNullOrEmpty(name))
				return name;
			char[] chars = name.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
				if ("<>/\\\":;?*|,=`".IndexOf(chars[i]) >= 0)
					chars[i] = '_';
			return new string(chars);
		}

		/// <summary>
		/// Writes the model into db: header units and attribute mode, line types, text styles,
		/// layers, block definitions, the entities of model space and the sheets of the drawings.
		/// With append, records whose name is already in db are kept as they are.
		/// </summary>
		internal void WriteDatabaseInternal(string name, IList<Entity> entities, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs, OdDbDatabase db,
			LayerKeyedCollection layers, BlockKeyedCollection blocks, Dictionary<string, string> mapBlockNames, TextStyleKeyedCollection textStyles,
			LineTypeKeyedCollection lineTypes, attributeReferenceVisibilityType attributeVisibility, bool append)
		{
			if (!append)
				db.setINSUNITS(FromlinearUnitsType(units));
			db.setATTMODE(DimensionHelper.FromAttributeReferenceVisibility(attributeVisibility));

			WriteLineTypes(db, lineTypes);
			Dictionary<string, OdDbObjectId> textStyleIds = WriteTextStyles(db, textStyles);
			WriteLayers(db, layers);

			OdDbObjectId modelSpaceId;
			using (OdDbSymbolTable blockTable = (OdDbSymbolTable)db.getBlockTableId().openObject(OpenMode.kForRead))
				modelSpaceId = blockTable.getAt("*Model_Space");
			using (OdDbBlockTableRecord modelSpace = (OdDbBlockTableRecord)modelSpaceId.openObject(OpenMode.kForWrite))
			{
				// Blocks of the source model that are not written are still looked up, so nested
				// references resolve.
				BlockKeyedCollection lookupBlocks = sourceBlocks == null ? blocks : ToCollection<BlockKeyedCollection, Block>(blocks.Concat(sourceBlocks));
				var context = new ExportContext(this, db, modelSpace, textStyleIds, textStyles, lookupBlocks, layers);

				WriteBlocks(db, blocks, mapBlockNames, context, worker, doWorkEventArgs);

				if (entities != null)
				{
					context.SetModelSpace(modelSpace);
					for (int i = 0; i < entities.Count; i++)
					{
						if (worker != null && worker.CancellationPending)
						{
							if (doWorkEventArgs != null) doWorkEventArgs.Cancel = true;
							return;
						}
						WriteOneEntity(entities[i], context, worker, doWorkEventArgs);
					}
				}

				if (writeParams.Drawings != null)
					WriteSheets(db, writeParams.Drawings.Sheets, context, worker, doWorkEventArgs);
			}
		}

		/// <summary>
		/// Each sheet becomes a layout of its name: a new paper-space block record holding the
		/// sheet's entities, tied to the layout in the layout dictionary. Paper size and plot
		/// rotation stay at their defaults, since no wrapper sets them.
		/// </summary>
		private void WriteSheets(OdDbDatabase db, SheetKeyedCollection sheets, ExportContext context, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			foreach (Sheet sheet in sheets)
			{
				OdDbObjectId blockId;
				using (OdDbSymbolTable table = (OdDbSymbolTable)db.getBlockTableId().openObject(OpenMode.kForWrite))
				using (OdDbBlockTableRecord record = OdDbBlockTableRecord.createObject())
				{
					int n = 0;
					while (table.has("*Paper_Space" + n))
						n++;
					record.setName("*Paper_Space" + n);
					blockId = table.add(record);
				}
				using (OdDbLayout layout = OdDbLayout.createObject())
				{
					layout.setLayoutName(sheet.Name);
					layout.setBlockTableRecordId(blockId);
					layout.addToLayoutDict(db, blockId);
				}
				using (OdDbBlockTableRecord record = (OdDbBlockTableRecord)blockId.openObject(OpenMode.kForWrite))
				{
					context.SetModelSpace(record);
					foreach (Entity ent in sheet.Entities)
						WriteOneEntity(ent, context, worker, doWorkEventArgs);
				}
			}
		}

		/// <summary>
		/// An entity that fails is logged and skipped, so one bad entity does not stop the file.
		/// With explodeViews, a view is written as its block's entities placed by the view.
		/// </summary>
		private void WriteOneEntity(Entity ent, ExportContext context, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			if (explodeViews && ent is View view)
			{
				foreach (Entity part in view.Explode(context.GetBlocks()))
					WriteOneEntity(part, context, worker, doWorkEventArgs);
				return;
			}
			try
			{
				DatabaseEntityWriter.WriteEntity(ent, context, worker, doWorkEventArgs);
			}
			catch (Exception ex)
			{
				errorLog.AppendLine(ent.GetType().Name + ": " + ex.Message);
			}
		}

		private static void WriteLineTypes(OdDbDatabase db, LineTypeKeyedCollection lineTypes)
		{
			using (OdDbSymbolTable table = (OdDbSymbolTable)db.getLinetypeTableId().openObject(OpenMode.kForWrite))
			{
				foreach (LinePattern lp in lineTypes)
				{
					string lpName = ToSymbolName(lp.Name);
					if (string.IsNullOrEmpty(lpName) || table.has(lpName))
						continue;
					using (OdDbLinetypeTableRecord record = OdDbLinetypeTableRecord.createObject())
					{
						record.setName(lpName);
						if (lp.Description != null)
							record.setComments(lp.Description);
						float[] segments = lp.Pattern ?? new float[0];
						record.setNumDashes(segments.Length);
						double length = 0;
						for (int i = 0; i < segments.Length; i++)
						{
							record.setDashLengthAt(i, segments[i]);
							length += Math.Abs(segments[i]);
						}
						record.setPatternLength(length);
						table.add(record);
					}
				}
			}
		}

		private static Dictionary<string, OdDbObjectId> WriteTextStyles(OdDbDatabase db, TextStyleKeyedCollection textStyles)
		{
			var ids = new Dictionary<string, OdDbObjectId>();
			using (OdDbSymbolTable table = (OdDbSymbolTable)db.getTextStyleTableId().openObject(OpenMode.kForWrite))
			{
				foreach (TextStyle ts in textStyles)
				{
					string tsName = ToSymbolName(ts.Name);
					if (table.has(tsName))
					{
						ids[ts.Name] = table.getAt(tsName);
						continue;
					}
					using (OdDbTextStyleTableRecord record = OdDbTextStyleTableRecord.createObject())
					{
						record.setName(tsName);
						bool bold = (ts.Style & System.Drawing.FontStyle.Bold) != 0;
						bool italic = (ts.Style & System.Drawing.FontStyle.Italic) != 0;
						if (!string.IsNullOrEmpty(ts.FontFamilyName))
							record.setFont(ts.FontFamilyName, bold, italic, 0, 0);
						if (!string.IsNullOrEmpty(ts.FileName))
							record.setFileName(ts.FileName);
						record.setXScale(ts.WidthFactor);
						ids[ts.Name] = table.add(record);
					}
				}

				// The default style name always has an id: the drawing's own Standard style when
				// the model does not define it.
				if (!ids.ContainsKey(EntityList.defaultTextStyleName) && table.has("Standard"))
					ids[EntityList.defaultTextStyleName] = table.getAt("Standard");
			}
			return ids;
		}

		private void WriteLayers(OdDbDatabase db, LayerKeyedCollection layers)
		{
			using (OdDbSymbolTable table = (OdDbSymbolTable)db.getLayerTableId().openObject(OpenMode.kForWrite))
			using (OdDbSymbolTable lineTypeTable = (OdDbSymbolTable)db.getLinetypeTableId().openObject(OpenMode.kForRead))
			{
				foreach (Layer layer in layers)
				{
					string layerName = ToSymbolName(layer.Name);
					if (string.IsNullOrEmpty(layerName) || table.has(layerName))
						continue;
					using (OdDbLayerTableRecord record = OdDbLayerTableRecord.createObject())
					{
						record.setName(layerName);
						OdCmColor color = new OdCmColor();
						color.setRGB(layer.Color.R, layer.Color.G, layer.Color.B);
						record.setColor(color);
						if (!string.IsNullOrEmpty(layer.LineTypeName) && lineTypeTable.has(ToSymbolName(layer.LineTypeName)))
							record.setLinetypeObjectId(lineTypeTable.getAt(ToSymbolName(layer.LineTypeName)));
						record.setLineWeight(ToLineWeight(layer.LineWeight, lineWeightUnits));
						record.setIsOff(!layer.Visible);
						record.setIsLocked(layer.Locked);
						table.add(record);
					}
				}
			}
		}

		/// <summary>
		/// First every block gets its record, so references between blocks resolve; then the
		/// entities of each native block are written into its record. Blocks exported as external
		/// references also get an external reference record, and ExternalReferenceOverwrite
		/// blocks are written to their own file.
		/// </summary>
		private void WriteBlocks(OdDbDatabase db, BlockKeyedCollection blocks, Dictionary<string, string> mapBlockNames, ExportContext context, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			var records = new List<KeyValuePair<Block, OdDbObjectId>>();
			using (OdDbSymbolTable table = (OdDbSymbolTable)db.getBlockTableId().openObject(OpenMode.kForWrite))
			{
				foreach (Block block in blocks)
				{
					string blockName = mapBlockNames[block.Name];
					if (table.has(blockName))
						continue;

					using (OdDbBlockTableRecord record = OdDbBlockTableRecord.createObject())
					{
						record.setName(blockName);
						record.setOrigin(DatabaseEntityWriter.ToOdPoint3d(block.BasePoint));
						records.Add(new KeyValuePair<Block, OdDbObjectId>(block, table.add(record)));
					}

					BlockEx blockEx = block as BlockEx;
					// References to an Append block are repointed (WriteBlockReference) to its own record.
					if (blockEx != null && blockEx.ExportMode == WriteAutodesk.blockExportType.Append)
						context.GetExternalReferences()[block.Name] = new ExportContext.ExternalReference(records[records.Count - 1].Value);
					if (blockEx != null && blockEx.ExportMode != WriteAutodesk.blockExportType.Native && blockEx.ExportMode != WriteAutodesk.blockExportType.Append)
					{
						WriteAutodesk autodesk = this as WriteAutodesk;
						string extension = autodesk != null && autodesk.GetFormat() == WriteAutodesk.formatType.dxf ? ".dxf" : ".dwg";
						string path = DatabaseEntityWriter.ResolveBlockPath(blockEx, "." + Path.DirectorySeparatorChar, blockName, extension);
						string xrefName = !string.IsNullOrEmpty(blockEx.XRefName) && blockEx.XRefName != blockName ? ToSymbolName(blockEx.XRefName) : blockName + "_XREF";
						OdDbObjectId xrefId;
						if (table.has(xrefName))
							xrefId = table.getAt(xrefName);
						else
							using (OdDbBlockTableRecord xrefRecord = OdDbBlockTableRecord.createObject())
							{
								xrefRecord.setName(xrefName);
								xrefRecord.setPathName(path);
								xrefRecord.setOrigin(DatabaseEntityWriter.ToOdPoint3d(block.BasePoint));
								xrefId = table.add(xrefRecord);
							}
						context.GetExternalReferences()[block.Name] = new ExportContext.ExternalReference(xrefId);

						if (blockEx.ExportMode == WriteAutodesk.blockExportType.ExternalReferenceOverwrite && autodesk != null)
							autodesk.WriteExternalBlock(blockEx, blockName, extension);
					}
				}
			}

			context.ExportingBlock = true;
			foreach (KeyValuePair<Block, OdDbObjectId> pair in records)
			{
				using (OdDbBlockTableRecord record = (OdDbBlockTableRecord)pair.Value.openObject(OpenMode.kForWrite))
				{
					context.SetModelSpace(record);
					foreach (Entity ent in pair.Key.Entities)
						WriteOneEntity(ent, context, worker, doWorkEventArgs);
				}
			}
			context.ExportingBlock = false;
		}

		#endregion

		#region Static helpers

		/// <summary>
		/// Text alignment to the horizontal and vertical text modes (the codes of DXF groups 72
		/// and 73: horizontal 0 left, 1 center, 2 right; vertical 0 baseline, 1 bottom, 2 middle,
		/// 3 top), and the matching multiline-text attachment point.
		/// </summary>
		public static OdDbMText.AttachmentPoint SetAlignmentData(Text.alignmentType alignment, out TextHorzMode horzMode, out TextVertMode vertMode)
		{
			// alignmentType lists Top, Middle, Bottom and Baseline, each Left, Center, Right.
			int a = (int)alignment;
			horzMode = (TextHorzMode)(a % 3);
			vertMode = (TextVertMode)(a < 9 ? 3 - a / 3 : 0);
			return ToAttachmentPoint(horzMode, vertMode);
		}

		/// <summary>
		/// Horizontal and vertical text modes to the attachment point that has the same place.
		/// </summary>
		public static OdDbMText.AttachmentPoint ToAttachmentPoint(TextHorzMode horzMode, TextVertMode vertMode)
		{
			int h = (int)horzMode;
			int v = (int)vertMode;
			if (v < 0 || v > 3) v = 0;
			switch (h)
			{
				case 3: return (OdDbMText.AttachmentPoint)(13 + v);   // aligned: kBaseAlign..kTopAlign
				case 4: return (OdDbMText.AttachmentPoint)(21 + v);   // middle: kBaseMid..kTopMid
				case 5: return (OdDbMText.AttachmentPoint)(17 + v);   // fit: kBaseFit..kTopFit
			}
			if (h < 0 || h > 2) h = 0;
			if (v == 0)
				return (OdDbMText.AttachmentPoint)(10 + h);            // kBaseLeft..kBaseRight
			return (OdDbMText.AttachmentPoint)((3 - v) * 3 + h + 1);   // kTopLeft..kBottomRight
		}

		/// <summary>
		/// Attachment point to text alignment. Aligned and fit text is placed from the left end of
		/// its baseline; middle text is centred both ways.
		/// </summary>
		public static Text.alignmentType ToAlignmentType(OdDbMText.AttachmentPoint attachment)
		{
			int a = (int)attachment;
			if (a >= 1 && a <= 12)
				return (Text.alignmentType)(a - 1);
			if (a >= 21 && a <= 24)
				return Text.alignmentType.MiddleCenter;
			return Text.alignmentType.BaselineLeft;
		}

		/// <summary>
		/// Table cell alignment (a 3x3 grid numbered from 1) to text alignment.
		/// </summary>
		public static Text.alignmentType ToAlignmentType(CellAlignment alignment)
		{
			return ToAlignmentType((OdDbMText.AttachmentPoint)(int)alignment);
		}

		/// <summary>
		/// Text alignment to table cell alignment; baseline alignments go to the bottom row.
		/// </summary>
		public static CellAlignment GetCellAlignment(Text.alignmentType alignment)
		{
			int a = (int)alignment;
			return (CellAlignment)(a < 9 ? a + 1 : a - 2);
		}

		/// <summary>
		/// Drawing units (INSUNITS) to model units; both follow the INSUNITS codes, undefined
		/// being unitless. A code out of range gives Unitless.
		/// </summary>
		public static linearUnitsType ToLinearUnitsType(Teigha.Core.UnitsValue value)
		{
			int code = (int)value;
			if (code < 0 || code > (int)linearUnitsType.Parsecs)
				return linearUnitsType.Unitless;
			return (linearUnitsType)code;
		}

		/// <summary>
		/// Block insertion units to model units.
		/// </summary>
		public static linearUnitsType FromAcadUnitsType(Teigha.Core.UnitsValue value)
		{
			return ToLinearUnitsType(value);
		}

		/// <summary>
		/// Model units to drawing units (INSUNITS).
		/// </summary>
		public static Teigha.Core.UnitsValue FromlinearUnitsType(linearUnitsType value)
		{
			return (Teigha.Core.UnitsValue)(int)value;
		}

		/// <summary>
		/// The standard line weights, in hundredths of a millimetre.
		/// </summary>
		private static readonly int[] lineWeights = { 0, 5, 9, 13, 15, 18, 20, 25, 30, 35, 40, 50, 53, 60, 70, 80, 90, 100, 106, 120, 140, 158, 200, 211 };

		/// <summary>
		/// A line weight to its width in millimetres; ByLayer, ByBlock and default (negative
		/// values) give 0.
		/// </summary>
		public static float GetLengthUnits(LineWeight lineWeight)
		{
			int value = (int)lineWeight;
			if (value < 0)
				return 0;
			return value / 100f;
		}

		/// <summary>
		/// A width in the given units to the nearest standard line weight.
		/// </summary>
		internal static LineWeight ToLineWeight(float width, lineWeightUnitsType lineWeightUnits)
		{
			double hundredths = lineWeightUnits == lineWeightUnitsType.Millimeters ? width * 100.0 : width;
			int best = lineWeights[0];
			foreach (int lw in lineWeights)
				if (Math.Abs(lw - hundredths) < Math.Abs(best - hundredths))
					best = lw;
			return (LineWeight)best;
		}

		/// <summary>
		/// The id of the block record with the given name, or a null id when there is none.
		/// </summary>
		public static OdDbObjectId GetBlockId(OdDbDatabase db, string blockName)
		{
			using (OdDbSymbolTable table = (OdDbSymbolTable)db.getBlockTableId().openObject(OpenMode.kForRead))
			{
				string symbolName = ToSymbolName(blockName);
				if (table.has(symbolName))
					return table.getAt(symbolName);
				return OdDbObjectId.kNull;
			}
		}

		/// <summary>
		/// Writes a triangle mesh as a polyface mesh: one vertex record per point and one face
		/// record per triangle (face indices are 1-based).
		/// </summary>
		public static void WriteMeshHelper(Entity e, IList<Point3D> vertices, IList<IndexTriangle> triangles, ExportContext db)
		{
			if (vertices == null || triangles == null || vertices.Count == 0 || triangles.Count == 0)
				return;

			using (OdDbPolyFaceMesh mesh = OdDbPolyFaceMesh.createObject())
			{
				mesh.setDatabaseDefaults(db.GetDatabase());
				db.GetModelSpace().appendOdDbEntity(mesh);

				foreach (Point3D p in vertices)
					using (OdDbPolyFaceMeshVertex vertex = OdDbPolyFaceMeshVertex.createObject())
					{
						vertex.setPosition(DatabaseEntityWriter.ToOdPoint3d(p));
						mesh.appendVertex(vertex);
					}

				foreach (IndexTriangle t in triangles)
					using (OdDbFaceRecord face = OdDbFaceRecord.createObject())
					{
						face.setVertexAt(0, (short)(t.V1 + 1));
						face.setVertexAt(1, (short)(t.V2 + 1));
						face.setVertexAt(2, (short)(t.V3 + 1));
						face.setVertexAt(3, 0);
						mesh.appendFaceRecord(face);
					}

				DimensionHelper.SetEntityData(e, mesh, db);
			}
		}

		/// <summary>
		/// The layers the external reference block uses (through its entities and the blocks they
		/// reference), as copies; the ones named with the prefix lose it. layerMap maps each full
		/// name to the name in the copy.
		/// </summary>
		public static LayerKeyedCollection PrepareLayers(string nameWithoutExtension, string prefix, LayerKeyedCollection layers, BlockKeyedCollection blocks, IList<Entity> entities, out Dictionary<string, string> layerMap)
		{
			layerMap = new Dictionary<string, string>();
			var result = new LayerKeyedCollection();
			var usedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			CollectLayerNames(entities, blocks, usedNames, new HashSet<string>());
			if (layers == null)
				return result;
			foreach (Layer layer in layers)
			{
				if (!usedNames.Contains(layer.Name) && !layer.Name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
					continue;
				string shortName = layer.Name.Length > prefix.Length && layer.Name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? layer.Name.Substring(prefix.Length) : layer.Name;
				Layer copy = (Layer)layer.Clone();
				copy.Name = shortName;
				if (!result.Contains(shortName))
				{
					result.Add(copy);
					layerMap[layer.Name] = shortName;
				}
			}
			return result;
		}

		private static void CollectLayerNames(IList<Entity> entities, BlockKeyedCollection blocks, HashSet<string> names, HashSet<string> visitedBlocks)
		{
			if (entities == null)
				return;
			foreach (Entity ent in entities)
			{
				if (!string.IsNullOrEmpty(ent.LayerName))
					names.Add(ent.LayerName);
				BlockReference br = ent as BlockReference;
				if (br != null && blocks != null && blocks.Contains(br.BlockName) && visitedBlocks.Add(br.BlockName))
					CollectLayerNames(blocks[br.BlockName].Entities, blocks, names, visitedBlocks);
			}
		}

		/// <summary>
		/// The blocks the entities reference, directly or through other blocks, without the block
		/// being exported itself.
		/// </summary>
		public static BlockKeyedCollection PrepareBlocks(Block block, string nameWithoutExtension, BlockKeyedCollection blocks, IList<Entity> entities)
		{
			var result = new BlockKeyedCollection();
			if (blocks != null)
				CollectBlocks(entities, blocks, result, block.Name);
			return result;
		}

		private static void CollectBlocks(IList<Entity> entities, BlockKeyedCollection blocks, BlockKeyedCollection result, string exclude)
		{
			if (entities == null)
				return;
			foreach (Entity ent in entities)
			{
				BlockReference br = ent as BlockReference;
				if (br == null || br.BlockName == exclude || result.Contains(br.BlockName) || !blocks.Contains(br.BlockName))
					continue;
				Block b = blocks[br.BlockName];
				result.Add(b);
				CollectBlocks(b.Entities, blocks, result, exclude);
			}
		}

		/// <summary>
		/// The items of the collection named with the prefix (those that came from the external
		/// reference). The items themselves are taken, not copies; the caller renames them and
		/// renames them back.
		/// </summary>
		public static T PrepareCollection<T, Q>(string nameWithoutExtension, string prefix, T collection) where T : EyeshotKeyedCollection<Q>, new() where Q : IKeyedCollectionItem<Q>
		{
			T result = new T();
			if (collection == null)
				return result;
			foreach (Q item in collection)
				if (item.GetKey().StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
					result.Add(item);
			return result;
		}

		#endregion

		/// <summary>
		/// What the entity writers need while writing into one database: the database and the
		/// record the entities go into, the text style ids, the model's tables, units and
		/// settings, the external reference records and the raster image folder.
		/// </summary>
		public class ExportContext
		{
			/// <summary>The external reference record of a block.</summary>
			public sealed class ExternalReference
			{
				internal ExternalReference(OdDbObjectId id)
				{
					Id = id;
				}

				/// <summary>Id of the external reference block record.</summary>
				public OdDbObjectId Id { get; private set; }
			}

			readonly WriteDatabase writer;
			readonly OdDbDatabase database;
			OdDbBlockTableRecord space;
			readonly TextStyleKeyedCollection textStyles;
			readonly BlockKeyedCollection blocks;
			readonly LayerKeyedCollection layers;
			readonly Dictionary<string, ExternalReference> externalReferences = new Dictionary<string, ExternalReference>();
			OdDbObjectId rasterImageDictionaryId;

			internal ExportContext(WriteDatabase writer, OdDbDatabase database, OdDbBlockTableRecord space, Dictionary<string, OdDbObjectId> textStyleIds,
				TextStyleKeyedCollection textStyles, BlockKeyedCollection blocks, LayerKeyedCollection layers)
			{
				this.writer = writer;
				this.database = database;
				this.space = space;
				TextStyleIds = textStyleIds;
				this.textStyles = textStyles;
				this.blocks = blocks;
				this.layers = layers;
				Units = writer.units;
			}

			/// <summary>Text style ids by style name.</summary>
			public Dictionary<string, OdDbObjectId> TextStyleIds { get; private set; }

			/// <summary>True while the entities of a block definition are written.</summary>
			public bool ExportingBlock { get; internal set; }

			/// <summary>Units of the entities being written.</summary>
			public linearUnitsType Units { get; private set; }

			/// <summary>Number of images written so far; names the next image file.</summary>
			public int RasterImageCount;

			/// <summary>The record the entities are appended to: model space or the block being written.</summary>
			public OdDbBlockTableRecord GetModelSpace() { return space; }

			internal void SetModelSpace(OdDbBlockTableRecord record) { space = record; }

			public OdDbDatabase GetDatabase() { return database; }

			public TextStyleKeyedCollection GetTextStyles() { return textStyles; }

			/// <summary>The named text style; an empty or unknown name gives the default style, and null when there is none.</summary>
			public TextStyle GetTextStyle(string name)
			{
				if (!string.IsNullOrEmpty(name) && textStyles.Contains(name))
					return textStyles[name];
				if (textStyles.Contains(EntityList.defaultTextStyleName))
					return textStyles[EntityList.defaultTextStyleName];
				return null;
			}

			public BlockKeyedCollection GetBlocks() { return blocks; }

			public LayerKeyedCollection GetLayers() { return layers; }

			public WriteDatabaseParams GetSettings() { return writer.writeParams; }

			/// <summary>External reference records by block name.</summary>
			public Dictionary<string, ExternalReference> GetExternalReferences() { return externalReferences; }

			/// <summary>
			/// Folder and file-name start of the images: next to the written file and named after
			/// it, or in the output folder (current folder for a stream) as "image".
			/// </summary>
			public string GetRasterFolder()
			{
				string baseName = string.IsNullOrEmpty(writer.FileName) ? "image" : System.IO.Path.GetFileNameWithoutExtension(writer.FileName);
				return System.IO.Path.Combine(writer.GetOutputFolder(), baseName + "_");
			}

			/// <summary>The image dictionary of the database, made on first use.</summary>
			public OdDbObjectId GetRasterImageDictionaryId()
			{
				if (rasterImageDictionaryId == null || rasterImageDictionaryId.isNull())
				{
					rasterImageDictionaryId = OdDbRasterImageDef.imageDictionary(database);
					if (rasterImageDictionaryId == null || rasterImageDictionaryId.isNull())
						rasterImageDictionaryId = OdDbRasterImageDef.createImageDictionary(database);
				}
				return rasterImageDictionaryId;
			}

			/// <summary>True when colours are written as colour indices where possible.</summary>
			public bool GetColorMode() { return writer.aciColors; }

			/// <summary>Width of a model line weight as a drawing line weight.</summary>
			internal LineWeight ToLineWeight(float width) { return WriteDatabase.ToLineWeight(width, writer.lineWeightUnits); }
		}
	}
}
