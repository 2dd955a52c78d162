using System;
using System.IO;
using System.Linq;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Write PRC file.
    /// </summary>
    public class WritePRC : WriteDatabase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WritePRC"/> class.
        /// </summary>
        /// <param name="writeParams">The write parameters.</param>
        /// <param name="fileName">Name of the file to write.</param>
        /// <exception cref="System.Exception">
        /// Generic exception if the translator is not loaded.
        /// </exception>
        public WritePRC(WritePrcParams writeParams, string fileName) : base(writeParams, fileName) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="WritePRC"/> class.
        /// </summary>
        /// <param name="writeParams">The write parameters.</param>
        /// <param name="stream">The stream.</param>
        /// <exception cref="System.Exception">
        /// Generic exception if the translator is not loaded.
        /// </exception>
        public WritePRC(WritePrcParams writeParams, Stream stream) : base(writeParams, stream) { }

        #region WriteFile
        /// <summary>
        /// Performs the file writing operation.
        /// </summary>
        /// <param name="pDb">An instance of the datanase class containing all the data to export.</param>
        protected override void WriteFile(Teigha.TD.OdDbDatabase pDb)
        {
            // The published stream is disposed when this block ends. A null result means
            // publishing failed: the error is logged and nothing is written, with no exception
            // thrown.
            using (var file = PdfPublisher.PublishPdf(pDb, errorLog))
                if (file == null)
                {
                    errorLog.AppendLine(WriteError);
                    return;
                }
                else
                {
                    // making a copy of the WritePRC export
                    if (Stream != null)
                    {
                        // When a destination stream was given, the data is written to an in-memory
                        // buffer and its bytes are copied into Stream. FileName and the extension
                        // check are then never used.
                        using (Teigha.Core.OdMemoryStream msOut = Teigha.Core.OdMemoryStream.createNew())
                        {
                            Write(file, msOut);
                            msOut.rewind();
                            // Stream.Write takes an int count, so the buffer length is narrowed to
                            // int.
                            int length = (int)msOut.length();
                            Teigha.Core.OdUInt8Array pBytes = new Teigha.Core.OdUInt8Array(length);
                            msOut.getBytesByNum(pBytes, 0, (uint)length);
                            Stream.Write(pBytes.ToArray<byte>(), 0, length);
                        }
                        return;
                    }

                    // Only a .prc extension is accepted, compared without regard to case, so
                    // "part.PRC" passes. This check applies only to file output.
                    if (!String.Equals(Path.GetExtension(FileName), ".prc", StringComparison.InvariantCultureIgnoreCase))
                        throw new EyeshotException(FileExtensionNotSupported);

                    // making a copy of the WritePRC export
                    using (Teigha.Core.OdStreamBuf msOut = Teigha.Core.Globals.odrxSystemServices().createFile(FileName,
                                                                                                      Teigha.Core.FileAccessMode.kFileWrite,
                                                                                                      Teigha.Core.FileShareMode.kShareDenyNo,
                                                                                                      Teigha.Core.FileCreationDisposition.kCreateAlways))
                    {
                        Write(file, msOut);
                    }
                }
        }

        /// <summary>
        /// The source is parsed into an OdPrcFile and written back out, so the destination gets
        /// what OdPrcFile writes, not a raw byte copy of the source.
        /// </summary>
        private void Write(Teigha.Core.OdStreamBuf srcStream, Teigha.Core.OdStreamBuf destStream)
        {
            Teigha.PRC.OdPrcFile prc = Teigha.PRC.OdPrcFile.createObject();

            prc.readFile(srcStream);
            prc.writeFile(destStream);
        }
        #endregion WriteFile
    }
}
