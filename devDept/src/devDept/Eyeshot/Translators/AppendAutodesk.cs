/*
 * Writes the current model into a copy of an existing DXF or DWG drawing and saves the result to
 * the output given to the base writer. Each constructor only records where the existing drawing
 * comes from, a file name or a stream, and hands everything else to the base writer. DoWork starts
 * the reading runtime and then calls AppendAll. AppendAll prepares the model collections, loads
 * the existing drawing into a database, adds the prepared content to that database and saves it.
 * Errors are not rethrown: they are appended to errorLog.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Entities;
using System.Drawing.Imaging;
using Teigha.TD;
using Teigha.Core;


namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Represents a translator that appends the model content to an existing AutoCAD DXF or DWG file.
    /// </summary>
    public class AppendAutodesk : WriteAutodesk
    {
        /// <summary>
        /// Source of the existing drawing when a stream constructor was used. AppendAll reads it
        /// only when _inputFileName is null or empty.
        /// </summary>
        Stream _inputStream;
        /// <summary>
        /// Path of the existing drawing. When it is set, AppendAll opens this file and ignores
        /// _inputStream.
        /// </summary>
        string _inputFileName;

        /// <summary>
        /// The obsolete constructors all pass hundredths of a millimetre as the line weight unit
        /// and false as the last base argument. The ones that take entity lists also fix the linear
        /// units to centimetres. Each constructor stores only one of the two input fields.
        /// </summary>
        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(Environment environment, Stream inputStream, Stream outputStream, bool aciColors = true, bool asciiStream = false, bool selectedOnly = false)
            : base(environment, outputStream, WriteAutodesk.DefaultVersion, aciColors, asciiStream, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputStream = inputStream;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(Model environment, Stream inputStream, Stream outputStream, versionType version, bool aciColors = true, bool asciiStream = false, bool selectedOnly = false)
            : base(environment, outputStream, version, aciColors, asciiStream, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputStream = inputStream;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(Model environment, Stream inputStream, Stream outputStream, versionType version, double deviation, bool aciColors = true, bool asciiStream = false, bool selectedOnly = false)
            : base(environment, outputStream, version, deviation, aciColors, asciiStream, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputStream = inputStream;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(Model environment, string inputFileName, string outputFileName, bool aciColors = true, bool selectedOnly = false)
            : base(environment, outputFileName, aciColors, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputFileName = inputFileName;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(Model environment, string inputFileName, string outputFileName, versionType version, bool aciColors = true, bool selectedOnly = false)
            : base(environment, outputFileName, version, aciColors, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputFileName = inputFileName;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(Model environment, string inputFileName, string outputFileName, versionType version, string password, double deviation, bool aciColors = true, bool selectedOnly = false)
            : base(environment, outputFileName, version, password, deviation, aciColors, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputFileName = inputFileName;
        }

		/// <summary>
		/// Preferred constructors. All writer settings come from writeAutodeskParams, and only the
		/// input location is kept here.
		/// </summary>
		public AppendAutodesk(WriteAutodeskParams writeAutodeskParams, Stream inputStream, Stream outputStream)
            : base(writeAutodeskParams, outputStream)
        {
            _inputStream = inputStream;
        }

		public AppendAutodesk(WriteAutodeskParams writeAutodeskParams, string inputFileName, string outputFileName)
            : base(writeAutodeskParams, outputFileName)
        {
            _inputFileName = inputFileName;
        }


        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes, Stream inputStream, Stream outputStream, bool aciColors = true, bool asciiStream = false, bool selectedOnly = false)
            : base(entList, layerList, blockDict, textStyleDict, lineTypes, outputStream, linearUnitsType.Centimeters, aciColors, asciiStream, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputStream = inputStream;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes, Stream inputStream, Stream outputStream, versionType version, bool aciColors = true, bool asciiStream = false, bool selectedOnly = false)
            : base(entList, layerList, blockDict, textStyleDict, lineTypes, outputStream, linearUnitsType.Centimeters, version, aciColors, asciiStream, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputStream = inputStream;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes, Stream inputStream, Stream outputStream, versionType version = versionType.Release12, double deviation = 0.01, bool aciColors = true, bool asciiStream = false, bool selectedOnly = false)
            : base(entList, layerList, blockDict, textStyleDict, lineTypes, outputStream, linearUnitsType.Centimeters, version, deviation, aciColors, asciiStream, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputStream = inputStream;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes, string inputFileName, string outputFileName, bool aciColors = true, bool selectedOnly = false)
            : base(entList, layerList, blockDict, textStyleDict, lineTypes, outputFileName, linearUnitsType.Centimeters, aciColors, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputFileName = inputFileName;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes, string inputFileName, string outputFileName, versionType version, bool aciColors = true, bool selectedOnly = false)
            : base(entList, layerList, blockDict, textStyleDict, lineTypes, outputFileName, linearUnitsType.Centimeters, version, aciColors, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputFileName = inputFileName;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
		public AppendAutodesk(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, IDictionary<string, TextStyle> textStyleDict, IDictionary<string, LinePattern> lineTypes, string inputFileName, string outputFileName, versionType version, string password, double deviation, bool aciColors = true, bool selectedOnly = false)
            : base(entList, layerList, blockDict, textStyleDict, lineTypes, outputFileName, linearUnitsType.Centimeters, version, password, deviation, aciColors, selectedOnly, lineWeightUnitsType.hundredthsOfMilimeter, false)
        {
            _inputFileName = inputFileName;
        }


        /// <summary>
        /// Entry point of the background work. The runtime has to be initialized before AppendAll
        /// creates any of its objects. Any exception is recorded as its message followed by a blank
        /// line, so the caller finds failures in errorLog rather than as a thrown exception.
        /// </summary>
        protected override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                ReadAutodesk.InitializeRuntime();
                AppendAll(worker, doWorkEventArgs);
			}
			catch (Exception ex)
            {
                errorLog.AppendLine(ex.Message);
                errorLog.AppendLine();
            }
        }

        /// <summary>
        /// The part of DoWork that follows the runtime start: reads the existing drawing, writes
        /// the model content into it and saves it.
        /// </summary>
        internal void AppendAll(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // These fresh instances are replaced at once by the out arguments of
            // PrepareForWriting. They only give the variables a value before the call.
            var layerList = new LayerKeyedCollection();
            var textStyleList = new TextStyleKeyedCollection();
            var lineTypeList = new LineTypeKeyedCollection();
            var blockList = new BlockKeyedCollection();

            var mapBlockNames = new Dictionary<string, string>();
            var mapLweightNames = new Dictionary<string, string>();

            // Converts the model's entities, layers, blocks, text styles and line types into the
            // collections written below. It also builds the block and line weight name maps.
            PrepareForWriting(string.Empty, null, entities, layers, blocks, textStyles, lineTypes,
                              out layerList, out textStyleList, out lineTypeList, out mapLweightNames, out mapBlockNames,
                              out blockList);


            // Host services own the database created from them. They are disposed in the outer
            // finally, after the database has been disposed in the inner one.
            var app = new ExHostAppServices();
            try
            {
				app.disableOutput(true);
				// The database starts empty, and readFile fills it from the existing drawing.
				OdDbDatabase inputDB = app.createDatabase(false);
                try
                {
					Stream readerStream;
					bool needClose = false;

					// A file is opened here and closed in the finally below, which needClose
					// tracks. A caller's stream is never closed by this method.
					if (!string.IsNullOrEmpty(_inputFileName))
					{
						readerStream = new FileStream(_inputFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
						needClose = true;
					}
					else
						readerStream = _inputStream;

					// With stream input, _inputFileName is null, GetDirectoryName returns null and
					// the current directory is left unchanged. With file input, the process's
					// current directory is the file's folder for the whole read and is restored
					// afterwards, even when reading throws.
					var workingDir = Path.GetDirectoryName(_inputFileName);
					var previousWorkingDir = Directory.GetCurrentDirectory();
					if (!string.IsNullOrEmpty(workingDir))
						Directory.SetCurrentDirectory(workingDir);
                    try
                    {
						var readerMemoryStream = OdMemoryStream.createNew();
                        try
                        {
							// The whole source is copied byte by byte into an array sized from
							// Length, which must therefore be available. For a 10-byte stream,
							// bytes[0] to bytes[9] are filled by ten ReadByte calls, starting from
							// the stream's current position.
							var bytes = new byte[readerStream.Length];
							for (int i = 0; i < readerStream.Length; ++i)
								bytes[i] = (byte)(readerStream.ReadByte());

							readerMemoryStream.putBytes(bytes);
							// Rewinding moves the memory stream back to its start after putBytes,
							// so readFile parses from the first byte.
							readerMemoryStream.rewind();

							var auditInfo = new OdDbAuditInfo();
							// The password inherited from the writer is passed to readFile so that
							// a protected drawing can be opened. The audit information is only
							// created for this call and is disposed right after.
							inputDB.readFile(readerMemoryStream, false, auditInfo, password, false);

							auditInfo.Dispose();
                        }
                        finally
                        {
                            if (readerMemoryStream != null)
							    readerMemoryStream.Dispose();
                        }

						// The model units are taken from the drawing's INSUNITS, so the appended
						// content uses the existing drawing's units. This runs only when the read
						// succeeded.
						units = WriteDatabase.ToLinearUnitsType(inputDB.getINSUNITS());
                    }
                    catch (Exception ex)
                    {
                        // A failed read is logged here. The method still goes on to write into
                        // inputDB and save it.
                        errorLog.AppendLine(ex.Message);
                        errorLog.AppendLine();
                    }
                    finally
					{
						if (needClose)
							readerStream.Close();

						if (!string.IsNullOrEmpty(workingDir))
							Directory.SetCurrentDirectory(previousWorkingDir);
                    }

                    // Clears the shared state of DimensionHelper before this write.
                    DimensionHelper.Reset();

                    // Adds the prepared entities and tables to the loaded database, so the
                    // existing drawing's objects stay in it alongside the new content. WriteFile
                    // then saves that combined database to the writer's output.
                    WriteDatabaseInternal(string.Empty, entities, worker, doWorkEventArgs, inputDB,
                                          layerList, blockList, mapBlockNames, textStyleList, lineTypeList,
                                          attributeReferenceVisibilityMode, true);
                    WriteFile(inputDB);
                }
                finally
                {
                    if (inputDB != null)
						inputDB.Dispose();
                }
            }
            finally
            {
				app.Dispose();
            }
        }
    }
}
