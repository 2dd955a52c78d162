/// <summary>
/// Exports a drawing database as 3D PRC data through the Teigha PDF export module and returns the
/// first stream it produces. PublishPdf loads the needed modules, sets export parameters with a
/// context from CreatePrcContext in B-rep mode, then runs publish3d into a stream map. A nonzero
/// result code is logged with its text and yields null, as does an empty map.
/// </summary>
internal sealed class PdfPublisher
{
	internal static Teigha.Core.OdStreamBuf PublishPdf(Teigha.TD.OdDbDatabase database, System.Text.StringBuilder log)
	{
		Teigha.Core.Globals.odrxDynamicLinker().loadApp(StringTable.Get(1585483532), false);
		Teigha.Core.Globals.odrxDynamicLinker().loadApp(StringTable.Get(1585483582), false);
		Teigha.Core.PRCStreamsMap prCStreamsMap = new Teigha.Core.PRCStreamsMap();
		Teigha.Core.OdRxModule pdfModule = Teigha.Core.Globals.odrxDynamicLinker().loadApp(StringTable.Get(1585483560));
		Teigha.Core.OdPdfExport odPdfExport = new Teigha.Core.PdfExportModule(Teigha.Core.OdRxModule.getCPtr(pdfModule).Handle, false).create();
		Teigha.Core.PDFExportParams pDFExportParams = new Teigha.Core.PDFExportParams();
		try
		{
			pDFExportParams.setDatabase(database);
			pDFExportParams.setPRCContext(PdfPublisher.CreatePrcContext());
			pDFExportParams.setPRCMode(Teigha.Core.PDFExportParams.PRCSupport.kAsBrep);
			uint num = odPdfExport.publish3d(pDFExportParams, prCStreamsMap);
			if (num != 0u)
			{
				string value = odPdfExport.exportPdfErrorCode(num);
				log.AppendLine(StringTable.Get(1585483739) + num + StringTable.Get(1585483769) + value);
				return null;
			}
		}
		finally
		{
			// The parameters are disposed whether publishing succeeds, fails or throws.
			pDFExportParams.Dispose();
		}
		if (prCStreamsMap.Count == 0)
		{
			return null;
		}
		Teigha.Core.OdStreamBuf odStreamBuf = prCStreamsMap[0u];
		// Rewinds so the caller reads the stream from its start.
		odStreamBuf.rewind();
		return odStreamBuf;
	}
	private static Teigha.Core.OdRxObject CreatePrcContext()
	{
		Teigha.Core.OdRxObject odRxObject = null;
		// If the class is not registered, no object is created and the PRC context stays null.
		Teigha.Core.OdRxClass odRxClass = Teigha.Core.OdRxClass.cast(Teigha.Core.Globals.odrxClassDictionary().getAt(StringTable.Get(1585483754)));
		if (odRxClass != null)
		{
			odRxObject = odRxClass.create();
		}
		return Teigha.Core.OdRxObject.cast(odRxObject);
	}
}
