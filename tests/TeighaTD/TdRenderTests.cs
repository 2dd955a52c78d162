using Teigha.TD;
using Xunit;

public class TdRenderTests
{
  [Fact]
  public void RenderSettingsMaterialsLightsBackgroundsAndVisualStylesKeepWhatIsSet()
  {
    var wood = OdAveWoodMaterial.createObject();
    wood.setRingDensity(2.5);
    var light = OdAveLight.createObject();
    light.setIntensity(0.75);
    var settings = OdDbMentalRayRenderSettings.createObject();
    settings.setRayTracingEnabled(true);
    var background = OdDbImageBackground.createObject();
    background.setImageFilename("sky.png");
    var sun = OdDbSun.createObject();
    sun.setOn(true);
    var style = OdDbVisualStyle.createObject();
    style.setDescription("Sketchy");

    Assert.Equal((2.5, 0.75, true), (wood.ringDensity(), light.intensity(), settings.rayTracingEnabled()));
    Assert.Equal(("sky.png", true, "Sketchy"), (background.imageFilename(), sun.isOn(), style.description()));
  }
}
