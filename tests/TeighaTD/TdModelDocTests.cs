using Teigha.TD;
using Xunit;

public class TdModelDocTests
{
  [Fact]
  public void ViewBordersSymbolsViewRepsAndDrawingManagerKeepWhatIsSet()
  {
    using (var app = new ExHostAppServices())
    {
      var db = app.createDatabase(true);
      var border = OdDbViewBorder.createObject();
      border.setScale(0.5);
      var borderId = Td.ModelSpace(db).appendOdDbEntity(border);
      var section = OdDbSectionSymbol.createObject();
      section.setIsHalfSection(true);
      foreach (double b in new[] { 0, 0.5, 0 })
        section.addSectionPoint(new Teigha.Core.OdGePoint3d(b, 1, 0), b);
      section.getBulgeAt(1, out double bulge);
      var detail = OdDbViewRepDetailDefinition.createObject();
      detail.setJagged(true);
      var mgr = ((OdModelDocSynergyModule)Teigha.Core.Globals.odrxDynamicLinker().loadApp("OdModelDocSynergyModule")).syDrawingMgr(db, true);
      mgr.setDrawingDocName("part.idw");
      string name = null;
      mgr.getDrawingDocName(ref name);

      Assert.Equal(0.5, Td.Open<OdDbViewBorder>(borderId).scale());
      Assert.True(section.isHalfSection() && detail.jagged() && bulge == 0.5);
      Assert.Equal("part.idw", name);
    }
  }
}
