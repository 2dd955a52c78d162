using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Teigha.Core;
using Teigha.TD;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Writes the model to a drawing file (.dwg or .dxf) in the asked version: DoWork starts the
	/// runtime, creates a database, writes layers, line types, text styles, blocks and entities
	/// into it and saves it to the file or stream.
	/// </summary>
	public class WriteAutodesk : WriteDatabase
	{
		#region Types

		/// <summary>
		/// Drawing file versions.
		/// </summary>
		public enum versionType
		{
			Release12,
			Release14,
			Acad2000,
			Acad2004,
			Acad2007,
			Acad2010,
			Acad2013,
			Acad2018
		}

		/// <summary>
		/// How a block is exported.
		/// </summary>
		public enum blockExportType
		{
			/// <summary>Written as a block definition of the drawing.</summary>
			Native,
			/// <summary>Written as a block definition appended to the drawing.</summary>
			Append,
			/// <summary>Written as a reference to its external file, which is left as it is.</summary>
			ExternalReference,
			/// <summary>Written as a reference to its external file, which is written too.</summary>
			ExternalReferenceOverwrite,
			/// <summary>Written as a block definition without extended data.</summary>
			NoXData
		}

		/// <summary>
		/// Drawing file formats.
		/// </summary>
		public enum formatType
		{
			dwg,
			dxf
		}

		#endregion

		#region Fields

		/// <summary>Version written when none is given.</summary>
		public static versionType DefaultVersion { get { return versionType.Acad2007; } }

		protected versionType version = DefaultVersion;
		/// <summary>Null means: taken from the file extension (.dxf gives dxf), else dwg.</summary>
		protected formatType? format;
		protected bool generateThumbnail;

		#endregion

		#region Constructors

		// The deviation and dimScale arguments are taken but not used; nor is selectedOnly by the
		// external reference writer, whose entities come through WriteFile.

		/// <summary>
		/// Writes what the parameters give to the stream.
		/// </summary>
		public WriteAutodesk(WriteAutodeskParams writeParams, Stream stream) : base(writeParams, stream)
		{
			SetParams(writeParams);
		}

		/// <summary>
		/// Writes what the parameters give to the file.
		/// </summary>
		public WriteAutodesk(WriteAutodeskParams writeParams, string fileName) : base(writeParams, fileName)
		{
			SetParams(writeParams);
		}

		public WriteAutodesk(Environment environment, Stream stream, versionType version, bool aciColors, bool asciiStream, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: this(environment, stream, version, 1, aciColors, asciiStream, selectedOnly, lineWeightUnits, explodeViews) { }

		public WriteAutodesk(Environment environment, Stream stream, versionType version, double deviation, bool aciColors, bool asciiStream, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: base(new WriteDatabaseParams(environment, null, selectedOnly), stream)
		{
			SetOptions(version, null, aciColors, lineWeightUnits, explodeViews);
			format = asciiStream ? formatType.dxf : formatType.dwg;
		}

		public WriteAutodesk(Environment environment, string fileName, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: this(environment, fileName, DefaultVersion, null, 1, aciColors, selectedOnly, lineWeightUnits, explodeViews) { }

		public WriteAutodesk(Environment environment, string fileName, versionType version, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: this(environment, fileName, version, null, 1, aciColors, selectedOnly, lineWeightUnits, explodeViews) { }

		public WriteAutodesk(Environment environment, string fileName, versionType version, string password, double deviation, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: base(new WriteDatabaseParams(environment, null, selectedOnly), fileName)
		{
			SetOptions(version, password, aciColors, lineWeightUnits, explodeViews);
		}

		public WriteAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes,
			Stream stream, linearUnitsType units, bool aciColors, bool asciiStream, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: this(entList, layerList, blockDict, textStyleDict, lineTypes, stream, units, DefaultVersion, 1, aciColors, asciiStream, selectedOnly, lineWeightUnits, explodeViews) { }

		public WriteAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes,
			Stream stream, linearUnitsType units, versionType version, bool aciColors, bool asciiStream, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: this(entList, layerList, blockDict, textStyleDict, lineTypes, stream, units, version, 1, aciColors, asciiStream, selectedOnly, lineWeightUnits, explodeViews) { }

		public WriteAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes,
			Stream stream, linearUnitsType units, versionType version, double deviation, bool aciColors, bool asciiStream, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: base(ToParams(entList, layerList, blockDict, textStyleDict, lineTypes, units, selectedOnly), stream)
		{
			SetOptions(version, null, aciColors, lineWeightUnits, explodeViews);
			format = asciiStream ? formatType.dxf : formatType.dwg;
		}

		public WriteAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes,
			string fileName, linearUnitsType units, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: this(entList, layerList, blockDict, textStyleDict, lineTypes, fileName, units, DefaultVersion, null, 1, aciColors, selectedOnly, lineWeightUnits, explodeViews) { }

		public WriteAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes,
			string fileName, linearUnitsType units, versionType version, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: this(entList, layerList, blockDict, textStyleDict, lineTypes, fileName, units, version, null, 1, aciColors, selectedOnly, lineWeightUnits, explodeViews) { }

		public WriteAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes,
			string fileName, linearUnitsType units, versionType version, string password, double deviation, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: base(ToParams(entList, layerList, blockDict, textStyleDict, lineTypes, units, selectedOnly), fileName)
		{
			SetOptions(version, password, aciColors, lineWeightUnits, explodeViews);
		}

		/// <summary>
		/// Writer of an external reference file; the content is given to the 11-argument
		/// WriteFile. folder is where that file's images and nested reference files go.
		/// </summary>
		public WriteAutodesk(string fileName, versionType version, string folder, double dimScale, bool generateThumbnail, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool explodeViews)
			: base(null, fileName)
		{
			SetOptions(version, null, false, lineWeightUnits, explodeViews);
			this.outputFolder = folder;
			this.generateThumbnail = generateThumbnail;
		}

		private void SetParams(WriteAutodeskParams writeParams)
		{
			if (writeParams == null)
				return;
			version = writeParams.Version;
			format = writeParams.Format;
			password = writeParams.Password ?? string.Empty;
			explodeViews = writeParams.ExplodeViews;
		}

		private void SetOptions(versionType version, string password, bool aciColors, lineWeightUnitsType lineWeightUnits, bool explodeViews)
		{
			this.explodeViews = explodeViews;
			this.version = version;
			this.password = password ?? string.Empty;
			this.aciColors = aciColors;
			this.lineWeightUnits = lineWeightUnits;
		}

		private static WriteDatabaseParams ToParams(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypeDict, linearUnitsType units, bool selectedOnly)
		{
			return new WriteDatabaseParams(entList, ToCollection<LayerKeyedCollection, Layer>(layerList), ToCollection<BlockKeyedCollection, Block>(blockDict?.Values),
				null, ToCollection<TextStyleKeyedCollection, TextStyle>(textStyleDict?.Values), ToCollection<LineTypeKeyedCollection, LinePattern>(lineTypeDict?.Values), units, selectedOnly, null);
		}

		#endregion

		#region Methods

		/// <summary>
		/// All blocks of the model the written content comes from, so references to blocks that
		/// are not written still resolve.
		/// </summary>
		public void SetSourceBlocks(BlockKeyedCollection blocks)
		{
			sourceBlocks = blocks;
		}

		/// <summary>
		/// Writes the given content to this writer's file: used for the file of an external
		/// reference block. fileNames and name are not used.
		/// </summary>
		public void WriteFile(Dictionary<string, string> fileNames, string name, IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks,
			TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes, linearUnitsType units, attributeReferenceVisibilityType attributeReferenceVisibility,
			BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			this.entities = entities;
			this.layers = layers;
			this.blocks = blocks;
			this.textStyles = textStyles;
			this.lineTypes = lineTypes;
			this.units = units;
			this.writeParams.Units = units;
			this.attributeReferenceVisibilityMode = attributeReferenceVisibility;
			WriteAll(worker, doWorkEventArgs);
		}

		/// <summary>
		/// Saves the database to the stream or file in the asked version and format.
		/// </summary>
		protected override void WriteFile(OdDbDatabase pDb)
		{
			SaveType saveType = GetFormat() == formatType.dxf ? SaveType.kDxf : SaveType.kDwg;
			DwgVersion dwgVersion = ToDwgVersion(version);

			if (Stream != null)
			{
				using (OdMemoryStream msOut = OdMemoryStream.createNew())
				{
					pDb.writeFile(msOut, saveType, dwgVersion, generateThumbnail);
					int length = (int)msOut.length();
					msOut.rewind();
					OdUInt8Array bytes = new OdUInt8Array(length);
					msOut.getBytesByNum(bytes, 0, (uint)length);
					Stream.Write(bytes.ToArray<byte>(), 0, length);
				}
				return;
			}

			string extension = Path.GetExtension(FileName);
			if (!string.Equals(extension, ".dwg", StringComparison.OrdinalIgnoreCase) && !string.Equals(extension, ".dxf", StringComparison.OrdinalIgnoreCase))
				throw new EyeshotException(FileExtensionNotSupported);

			using (OdStreamBuf fileOut = Globals.odrxSystemServices().createFile(FileName, FileAccessMode.kFileWrite, FileShareMode.kShareDenyNo, FileCreationDisposition.kCreateAlways))
			{
				pDb.writeFile(fileOut, saveType, dwgVersion, generateThumbnail);
			}
		}

		/// <summary>
		/// The asked format; without one, the file extension decides (.dxf gives dxf), else dwg.
		/// </summary>
		internal formatType GetFormat()
		{
			if (format.HasValue)
				return format.Value;
			if (!string.IsNullOrEmpty(FileName) && string.Equals(Path.GetExtension(FileName), ".dxf", StringComparison.OrdinalIgnoreCase))
				return formatType.dxf;
			return formatType.dwg;
		}

		/// <summary>
		/// The drawing format number of each version (the N of the file header "ACN").
		/// </summary>
		internal static DwgVersion ToDwgVersion(versionType version)
		{
			switch (version)
			{
				case versionType.Release12: return (DwgVersion)1009;
				case versionType.Release14: return (DwgVersion)1014;
				case versionType.Acad2000: return (DwgVersion)1015;
				case versionType.Acad2004: return (DwgVersion)1018;
				case versionType.Acad2007: return (DwgVersion)1021;
				case versionType.Acad2010: return (DwgVersion)1024;
				case versionType.Acad2013: return (DwgVersion)1027;
				default: return (DwgVersion)1032;
			}
		}

		/// <summary>
		/// The version of a drawing format number (the inverse of ToDwgVersion), null for a number no version has.
		/// </summary>
		internal static versionType? FromDwgVersion(DwgVersion dwgVersion)
		{
			foreach (versionType v in System.Enum.GetValues(typeof(versionType)))
				if (ToDwgVersion(v) == dwgVersion)
					return v;
			return null;
		}

		/// <summary>
		/// Writes an ExternalReferenceOverwrite block to its own file, next to this one.
		/// </summary>
		internal void WriteExternalBlock(BlockEx block, string blockName, string extension)
		{
			string folder = GetOutputFolder();
			string fileName = Path.Combine(folder, DatabaseEntityWriter.ResolveBlockPath(block, string.Empty, blockName, extension));
			DatabaseEntityWriter.WriteBlockDefinition(block, null, block.Name + Config.XREFDelimiter, fileName, version, folder, 1, layers, sourceBlocks ?? blocks,
				textStyles, lineTypes, attributeReferenceVisibilityMode, generateThumbnail);
		}

		#endregion
	}
}
