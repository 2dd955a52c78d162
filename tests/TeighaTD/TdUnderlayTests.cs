using Teigha.Core;
using Teigha.TD;
using Xunit;

public class TdUnderlayTests
{
  [Fact]
  public void UnderlayDefinitionsReferencesAndDgnLineStylesKeepWhatIsSet()
  {
    using (var app = new ExHostAppServices())
    {
      var db = app.createDatabase(true);
      var pdf = OdDbPdfDefinition.createObject();
      pdf.setSourceFileName("plan.pdf");
      var dgn = OdDbDgnDefinition.createObject();
      dgn.setXrefDepth(3);
      var navis = OdDbNavisworksDefinition.createObject();
      var navisRef = OdDbNavisworksReference.createObject();
      navisRef.setDefinitionId(OdDbDictionary.createObject().setAt("N", navis));
      var refId = Td.ModelSpace(db).appendOdDbEntity(navisRef);
      var lineStyle = OdDbLSComponent.createObject();
      lineStyle.setComponentUID(new byte[] { 1, 2, 3 });

      Assert.Equal(("plan.pdf", 3), (pdf.getSourceFileName(), dgn.xrefDepth()));
      Assert.NotNull(OdDbNavisworksDefinition.cast(Td.Open<OdDbNavisworksReference>(refId).getDefinitionId().safeOpenObject()));
      Assert.Equal(new byte[] { 1, 2, 3 }, lineStyle.componentUID());
    }
  }
}
