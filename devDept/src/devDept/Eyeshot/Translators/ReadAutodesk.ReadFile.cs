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
	public partial class ReadAutodesk
	{
		/// <summary>
		/// Starts the runtime, opens the drawing from the stream (or from FileName when there is
		/// no stream) with Password, and reads it.
		/// </summary>
		private void ReadFileContents(Stream stream, out Entity[] entArray, out linearUnitsType units, out BlockReference[] failedToLoad, out Point3D min, out Point3D max, BackgroundWorker worker, DoWorkEventArgs e)
		{
			InitializeRuntime();

			OpenAndReadDatabase(stream, out entArray, out units, out failedToLoad, out min, out max, worker, e);
		}

		/// <summary>
		/// The part of the read that follows the runtime start: the database is created through
		/// the host services, filled from the stream or file, and read.
		/// </summary>
		internal void OpenAndReadDatabase(Stream stream, out Entity[] entArray, out linearUnitsType units, out BlockReference[] failedToLoad, out Point3D min, out Point3D max, BackgroundWorker worker, DoWorkEventArgs e)
		{
			using (var app = new ExHostAppServices())
			{
				app.disableOutput(true);
				using (OdDbDatabase database = app.createDatabase(false))
				{
					// The whole drawing is copied into memory before it is parsed. A stream given by
					// the caller is left open.
					Stream readerStream = stream ?? new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
					try
					{
						using (var bytes = new MemoryStream())
						using (OdMemoryStream readerMemoryStream = OdMemoryStream.createNew())
						using (var auditInfo = new OdDbAuditInfo())
						{
							readerStream.CopyTo(bytes);
							readerMemoryStream.putBytes(bytes.ToArray());
							readerMemoryStream.rewind();
							auditInfo.setFixErrors(FixErrors);
							database.readFile(readerMemoryStream, false, auditInfo, Password ?? string.Empty, false);
							originalVersion = WriteAutodesk.FromDwgVersion(database.originalFileVersion()) ?? originalVersion;
						}
					}
					finally
					{
						if (stream == null)
							readerStream.Dispose();
					}

					ReadFromDatabase(database, out entArray, out units, out failedToLoad, out min, out max, worker, e);
				}
			}
		}

		/// <summary>
		/// What DoWork does after the runtime start, for an open database: the results go where
		/// DoWork puts them (the bounds fields are filled while the read runs, as layouts use
		/// them).
		/// </summary>
		internal void ReadFromDatabase(OdDbDatabase database, BackgroundWorker worker, DoWorkEventArgs e)
		{
			ReadFromDatabase(database, out Entity[] entArray, out linearUnitsType units, out failedBlocks, out boundsMin, out boundsMax, worker, e);
			Units = units;
			Entities = entArray;
		}

		/// <summary>
		/// Reads an open database: entities, layers, blocks, styles and layouts, the drawing units,
		/// the block references that failed to load and the extents. A cancelled read returns no
		/// entities and sets e.Cancel.
		/// </summary>
		internal void ReadFromDatabase(OdDbDatabase database, out Entity[] entArray, out linearUnitsType units, out BlockReference[] failedToLoad, out Point3D min, out Point3D max, BackgroundWorker worker, DoWorkEventArgs e)
		{
			min = null;
			max = null;

			bool completed = ProcessDatabase(out entArray, out failedToLoad, ref min, ref max, worker, e, database);
			if (!completed && e != null)
				e.Cancel = true;

			units = WriteDatabase.ToLinearUnitsType(database.getINSUNITS());
		}

		/// <summary>
		/// A multiline is read as the curves it is made of, each with its own properties.
		/// </summary>
		private IList<Entity> ReadMline(OdDbEntity e, ReadEntityData data)
		{
			using (var pieces = new OdRxObjectPtrArray())
			{
				if (e.explodeGeometry(pieces) != OdResult.eOk)
					return new List<Entity>();

				return ReadRxObjects(pieces, data);
			}
		}
	}
}
