// Stand-in for the model library's named table items (devDept.Eyeshot.Layer, TextStyle,
// LinePattern, Block, Sheet, Material): each keeps what it is given, is keyed by its name,
// clones itself and serializes its values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot
{
    [Serializable]
    public class Layer : IKeyedCollectionItem<Layer>, ICloneable, ISerializable
    {
        public string Name { get; set; }
        public Color Color { get; set; } = Color.Black;
        public string LineTypeName { get; set; }
        public float LineWeight { get; set; }
        public bool Visible { get; set; } = true;
        public bool Locked { get; set; }
        public string MaterialName { get; set; }
        public bool Exportable { get; set; } = true;

        public Layer(string name) { Name = name; }

        public Layer(string name, Color color, string lineTypeName, float lineWeight, bool visible, bool locked)
        {
            Name = name; Color = color; LineTypeName = lineTypeName; LineWeight = lineWeight; Visible = visible; Locked = locked;
        }

        protected Layer(Layer another)
            : this(another.Name, another.Color, another.LineTypeName, another.LineWeight, another.Visible, another.Locked)
        {
            MaterialName = another.MaterialName;
            Exportable = another.Exportable;
        }

        protected Layer(SerializationInfo info, StreamingContext context)
        {
            Name = info.GetString("Name");
            Color = Color.FromArgb(info.GetInt32("Color"));
            LineTypeName = info.GetString("LineTypeName");
            LineWeight = info.GetSingle("LineWeight");
            Visible = info.GetBoolean("Visible");
            Locked = info.GetBoolean("Locked");
            MaterialName = info.GetString("MaterialName");
            Exportable = info.GetBoolean("Exportable");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
            info.AddValue("Color", Color.ToArgb());
            info.AddValue("LineTypeName", LineTypeName);
            info.AddValue("LineWeight", LineWeight);
            info.AddValue("Visible", Visible);
            info.AddValue("Locked", Locked);
            info.AddValue("MaterialName", MaterialName);
            info.AddValue("Exportable", Exportable);
        }

        public string GetKey() { return Name; }
        public void SetKey(string key) { Name = key; }
        public virtual object Clone() { return new Layer(this); }
        public virtual LayerSurrogate ConvertToSurrogate() { return new LayerSurrogate(this); }
    }

    [Serializable]
    public class TextStyle : IKeyedCollectionItem<TextStyle>, ICloneable, ISerializable
    {
        public string Name { get; set; }
        public string FontFamilyName { get; set; }
        public FontStyle Style { get; set; }
        public double WidthFactor { get; set; } = 1;
        /// <summary>The font file, when the style uses one.</summary>
        public string FileName { get; set; }

        public TextStyle(string name, string fontFamilyName, FontStyle style, double widthFactor = 1.0)
        {
            Name = name; FontFamilyName = fontFamilyName; Style = style; WidthFactor = widthFactor;
        }

        protected TextStyle(TextStyle another) : this(another.Name, another.FontFamilyName, another.Style, another.WidthFactor)
        {
            FileName = another.FileName;
        }

        protected TextStyle(SerializationInfo info, StreamingContext context)
        {
            Name = info.GetString("Name");
            FontFamilyName = info.GetString("FontFamilyName");
            Style = (FontStyle)info.GetInt32("Style");
            WidthFactor = info.GetDouble("WidthFactor");
            FileName = info.GetString("FileName");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
            info.AddValue("FontFamilyName", FontFamilyName);
            info.AddValue("Style", (int)Style);
            info.AddValue("WidthFactor", WidthFactor);
            info.AddValue("FileName", FileName);
        }

        public string GetKey() { return Name; }
        public void SetKey(string key) { Name = key; }
        public virtual object Clone() { return new TextStyle(this); }
        public virtual TextStyleSurrogate ConvertToSurrogate() { return new TextStyleSurrogate(this); }
    }

    [Serializable]
    public class LinePattern : IKeyedCollectionItem<LinePattern>, ICloneable, ISerializable
    {
        public string Name { get; set; }
        /// <summary>Dash (positive), gap (negative) and dot (zero) lengths.</summary>
        public float[] Pattern { get; set; }
        public string Description { get; set; }

        public LinePattern(string name, float[] pattern, string description = null)
        {
            Name = name; Pattern = pattern; Description = description;
        }

        protected LinePattern(LinePattern another)
            : this(another.Name, another.Pattern == null ? null : (float[])another.Pattern.Clone(), another.Description) { }

        protected LinePattern(SerializationInfo info, StreamingContext context)
        {
            Name = info.GetString("Name");
            Pattern = (float[])info.GetValue("Pattern", typeof(float[]));
            Description = info.GetString("Description");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
            info.AddValue("Pattern", Pattern);
            info.AddValue("Description", Description);
        }

        /// <summary>
        /// Checks that a pattern can be drawn: every length finite and, when there are lengths, a
        /// positive total. <paramref name="segmentsLength"/> is the total of the absolute lengths.
        /// </summary>
        public static bool CheckPattern(float[] pattern, bool throwOnError, out float segmentsLength)
        {
            segmentsLength = 0;
            if (pattern == null || pattern.Length == 0) return true;
            foreach (float f in pattern)
            {
                if (float.IsNaN(f) || float.IsInfinity(f))
                {
                    if (throwOnError) throw new EyeshotException("Invalid line pattern.");
                    return false;
                }
                segmentsLength += Math.Abs(f);
            }
            if (segmentsLength > 0) return true;
            if (throwOnError) throw new EyeshotException("Invalid line pattern.");
            return false;
        }

        public string GetKey() { return Name; }
        public void SetKey(string key) { Name = key; }
        public virtual object Clone() { return new LinePattern(this); }
        public virtual LinePatternSurrogate ConvertToSurrogate() { return new LinePatternSurrogate(this); }
    }

    [Serializable]
    public class Block : IKeyedCollectionDisposableItem<Block>, ICloneable, ISerializable
    {
        public string Name { get; set; }
        public Point3D BasePoint { get; set; } = Point3D.Origin;
        public EntityList Entities { get; private set; } = new EntityList();
        public linearUnitsType Units { get; set; }
        public string Description { get; set; }

        public Block(string name) { Name = name; }
        public Block(string name, Point3D basePoint) { Name = name; BasePoint = basePoint; }

        protected Block(SerializationInfo info, StreamingContext context)
        {
            Name = info.GetString("Name");
            BasePoint = (Point3D)info.GetValue("BasePoint", typeof(Point3D));
            Units = (linearUnitsType)info.GetInt32("Units");
            Description = info.GetString("Description");
            Entities.AddRange((Entity[])info.GetValue("Entities", typeof(Entity[])));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
            info.AddValue("BasePoint", BasePoint);
            info.AddValue("Units", (int)Units);
            info.AddValue("Description", Description);
            info.AddValue("Entities", Entities.ToArray());
        }

        public string GetKey() { return Name; }
        public void SetKey(string key) { Name = key; }

        /// <summary>A copy with cloned entities (the copy keeps the runtime type only when a subclass overrides this).</summary>
        public virtual object Clone()
        {
            Block b = (Block)MemberwiseClone();
            b.Entities = new EntityList();
            foreach (Entity e in Entities) b.Entities.Add((Entity)e.Clone());
            b.BasePoint = (Point3D)BasePoint?.Clone();
            return b;
        }

        public virtual BlockSurrogate ConvertToSurrogate() { return new BlockSurrogate(this); }
        public virtual void Dispose() { }
    }

    /// <summary>A paper sheet (layout) with its own entities.</summary>
    [Serializable]
    public class Sheet : IKeyedCollectionItem<Sheet>, ISerializable
    {
        public string Name { get; set; }
        public linearUnitsType Units { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Scale { get; set; } = 1;
        public EntityList Entities { get; } = new EntityList();

        public Sheet(linearUnitsType units, double width, double height, string name, double scale = 1)
        {
            Units = units; Width = width; Height = height; Name = name; Scale = scale;
        }

        protected Sheet(SerializationInfo info, StreamingContext context)
        {
            Name = info.GetString("Name");
            Units = (linearUnitsType)info.GetInt32("Units");
            Width = info.GetDouble("Width");
            Height = info.GetDouble("Height");
            Scale = info.GetDouble("Scale");
            Entities.AddRange((Entity[])info.GetValue("Entities", typeof(Entity[])));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
            info.AddValue("Units", (int)Units);
            info.AddValue("Width", Width);
            info.AddValue("Height", Height);
            info.AddValue("Scale", Scale);
            info.AddValue("Entities", Entities.ToArray());
        }

        public string GetKey() { return Name; }
        public void SetKey(string key) { Name = key; }
        public virtual SheetSurrogate ConvertToSurrogate() { return new SheetSurrogate(this); }
    }

    /// <summary>
    /// In this stub a Material holds only its name, without the colour and texture data the
    /// library's Material carries.
    /// </summary>
    [Serializable]
    public class Material : IKeyedCollectionItem<Material>
    {
        public string Name { get; set; }

        public string GetKey() { return Name; }
        public void SetKey(string key) { Name = key; }
    }
}
