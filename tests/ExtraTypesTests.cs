using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

// The extra types serialize through their ISerializable constructors (GetObjectData, then the
// (SerializationInfo, StreamingContext) constructor), and through the model-format surrogates.
public class ExtraTypesTests
{
    /// <summary>
    /// This makes a round trip with no formatter or stream, using GetObjectData and then the
    /// (SerializationInfo, StreamingContext) constructor. NonPublic is included so that a protected
    /// or private constructor is found too.
    /// </summary>
    static T Deserialized<T>(T o) where T : ISerializable
    {
        var info = new SerializationInfo(o.GetType(), new FormatterConverter());
        var context = new StreamingContext(StreamingContextStates.All);
        o.GetObjectData(info, context);
        return (T)Activator.CreateInstance(o.GetType(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { info, context }, null);
    }

    static T FromSurrogate<T>(object surrogate)
    {
        // ConvertToObject is protected on the surrogates, so it can only be reached by reflection
        // with NonPublic.
        return (T)surrogate.GetType().GetMethod("ConvertToObject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(surrogate, null);
    }

    static HatchRegion Hatch()
    {
        return new HatchRegion(new List<ICurve> { new Circle(Plane.XY, Point3D.Origin, 3) }, Plane.XY) { HatchName = "ANSI31", HatchScale = 2, HatchAngle = 0.5 };
    }

    [Fact]
    public void Extra_entity_types_clone_and_serialize()
    {
        var hatch = Hatch();
        var xline = new Xline(new Point3D(1, 0, 0), new Vector3D(0, 2, 0));
        var ole = new Ole2Frame(Plane.XY, 4, 3);
        var br = new BlockReferenceEx(new Transformation(), "B");
        var path = new LinearPathEx(new[] { Point3D.Origin, new Point3D(1, 1, 0) });

        // Clone and deserialization must each give back the derived type, not a base entity.
        foreach (Entity e in new Entity[] { hatch, xline, ole, path })
        {
            Assert.IsType(e.GetType(), e.Clone());
            Assert.IsType(e.GetType(), Deserialized(e));
        }
        Assert.Equal("ANSI31", ((HatchRegion)hatch.Clone()).HatchName);
        Assert.Equal(2, Deserialized(hatch).HatchScale);
        // The end point is the base point plus the direction: (1,0,0) + (0,2,0) = (1,2,0).
        Assert.Equal(new Point3D(1, 2, 0), Deserialized(xline).EndPoint);
        Assert.NotNull(ole.Image);
        Assert.Equal("B", Deserialized(br).BlockName);
    }

    [Fact]
    public void XRef_aware_items_keep_their_xref_names_through_serialization()
    {
        var block = new BlockEx("Door");
        ((IXRefNameSetter)block).SetXRefName("site");
        // The fields are set directly because the public ExportMode and XRefPath setters throw.
        block._exportMode = WriteAutodesk.blockExportType.ExternalReference;
        block._xRefPath = "site.dwg";
        var layer = new LayerEx("L", Color.Red, "Continuous", 0.25f, true, false);
        ((IXRefNameSetter)layer).SetXRefName("site");
        var style = new TextStyleEx("S", "Arial", FontStyle.Regular);
        ((IXRefNameSetter)style).SetXRefName("site");
        var pattern = new LinePatternEx("D", new float[] { 1, -1 }, "site");
        var sheet = new SheetEx(linearUnitsType.Millimeters, 297, 210, "A4", Teigha.TD.OdDbPlotSettings.PlotRotation.k90degrees, "ISO_A4");

        var b = Deserialized(block);
        Assert.Equal(("site", WriteAutodesk.blockExportType.ExternalReference, "site.dwg"), (b.XRefName, b.ExportMode, b.XRefPath));
        // The xref name has to survive both serialization and Clone for layers, text styles and
        // line patterns.
        foreach (IDataEx item in new IDataEx[] { Deserialized(layer), Deserialized(style), Deserialized(pattern), (IDataEx)layer.Clone(), (IDataEx)style.Clone(), (IDataEx)pattern.Clone() })
            Assert.Equal("site", item.XRefName);
        var s = Deserialized(sheet);
        Assert.Equal((Teigha.TD.OdDbPlotSettings.PlotRotation.k90degrees, "ISO_A4"), (s.GetPlotRotation(), s.GetPlotStyleName()));
    }

    [Fact]
    public void BlockEx_export_mode_and_xref_path_are_read_only()
    {
        var block = new BlockEx("Door");
        // Both setters throw, and the export mode stays at its default of Native.
        Assert.Throws<EyeshotException>(() => block.ExportMode = WriteAutodesk.blockExportType.Append);
        Assert.Throws<EyeshotException>(() => block.XRefPath = "x.dwg");
        Assert.Equal(WriteAutodesk.blockExportType.Native, block.ExportMode);
    }

    [Fact]
    public void Surrogates_turn_each_extra_type_back_into_itself()
    {
        var block = new BlockEx("Door") { BlockSource = blockSourceType.Exploded };
        block._xRefPath = "site.dwg";
        var br = new BlockReferenceEx(new Transformation(), "Door");
        br.SetCustomProperties(new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("k", 5) });
        var layer = new LayerEx("L", Color.Red, "Continuous", 0.25f, true, false);
        layer.AssignXRefName("site");
        var style = new TextStyleEx("S", "Arial", FontStyle.Bold);
        style.AssignXRefName("site");

        Assert.Equal("site.dwg", FromSurrogate<BlockEx>(block.ConvertToSurrogate()).XRefPath);
        Assert.Equal(5, FromSurrogate<BlockReferenceEx>(br.ConvertToSurrogate()).CustomProperties[0].Value);
        Assert.Equal("ANSI31", FromSurrogate<HatchRegion>(Hatch().ConvertToSurrogate()).HatchName);
        Assert.Equal("site", FromSurrogate<LayerEx>(layer.ConvertToSurrogate()).XRefName);
        Assert.Equal("site", FromSurrogate<TextStyleEx>(style.ConvertToSurrogate()).XRefName);
        Assert.Equal("site", FromSurrogate<LinePatternEx>(new LinePatternEx("D", new float[] { 1, -1 }, "site").ConvertToSurrogate()).XRefName);
        Assert.Equal(2, FromSurrogate<LinearPathEx>(new LinearPathEx(new[] { Point3D.Origin, new Point3D(1, 1, 0) }).ConvertToSurrogate()).Vertices.Length);
        // The direction comes back as given, with length 2 and not normalized.
        Assert.Equal(new Vector3D(0, 2, 0), FromSurrogate<Xline>(new Xline(Point3D.Origin, new Vector3D(0, 2, 0)).ConvertToSurrogate()).Direction);
        Assert.NotNull(FromSurrogate<Ole2Frame>(new Ole2Frame(Plane.XY, 4, 3).ConvertToSurrogate()).Image);
        var sheet = new SheetEx(linearUnitsType.Millimeters, 297, 210, "A4", Teigha.TD.OdDbPlotSettings.PlotRotation.k90degrees, "ISO_A4");
        Assert.Equal("ISO_A4", FromSurrogate<SheetEx>(sheet.ConvertToSurrogate()).GetPlotStyleName());
    }
}
