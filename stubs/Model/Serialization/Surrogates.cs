// Stand-in for the model library's serialization surrogates (devDept.Serialization.Surrogate<T>,
// ProtoObject and the entity, layer, line pattern, text style, block, sheet surrogates): a
// surrogate copies the data of an object when it is made, and builds the object back from it.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>Wraps a value of any type for serialization.</summary>
    public class ProtoObject
    {
        public ProtoObject(object obj) { Object = obj; }
        public object Object { get; set; }
    }

    public abstract class Surrogate<T>
    {
        protected Surrogate(T obj) { CopyDataFromObject(obj); }

        /// <summary>Builds a new object from the copied data.</summary>
        protected abstract T ConvertToObject();
        /// <summary>Writes the copied data into an object.</summary>
        protected abstract void CopyDataToObject(T obj);
        /// <summary>Copies the data of an object into this surrogate.</summary>
        protected abstract void CopyDataFromObject(T obj);
    }

    public abstract class EntitySurrogate : Surrogate<Entity>
    {
        /// <summary>Holds the entity's attributes; Entity.CopyAttributes copies them in and out.</summary>
        sealed class Attributes : Entity
        {
            public override object Clone() { return MemberwiseClone(); }
        }

        Attributes attributes;

        protected EntitySurrogate(Entity entity) : base(entity) { }

        protected override void CopyDataToObject(Entity entity) { entity.CopyAttributes(attributes); }

        protected override void CopyDataFromObject(Entity entity)
        {
            attributes = new Attributes();
            attributes.CopyAttributes(entity);
        }
    }

    public class PointSurrogate : EntitySurrogate
    {
        public PointSurrogate(Eyeshot.Entities.Point point) : base(point) { }

        public Point3D[] Vertices { get; set; }

        protected override Entity ConvertToObject()
        {
            var p = new Eyeshot.Entities.Point(Vertices[0]);
            CopyDataToObject(p);
            return p;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            Vertices = Entity.ClonePoints(entity.Vertices);
            base.CopyDataFromObject(entity);
        }
    }

    public class LinearPathSurrogate : EntitySurrogate
    {
        public LinearPathSurrogate(LinearPath linearPath) : base(linearPath) { }

        public Point3D[] Vertices { get; set; }

        protected override Entity ConvertToObject()
        {
            var lp = new LinearPath(Vertices);
            CopyDataToObject(lp);
            return lp;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            Vertices = Entity.ClonePoints(entity.Vertices);
            base.CopyDataFromObject(entity);
        }
    }

    public class PictureSurrogate : EntitySurrogate
    {
        public PictureSurrogate(Picture picture) : base(picture) { }

        public Plane Plane { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Image Image { get; set; }
        public bool Lighted { get; set; }

        protected override Entity ConvertToObject()
        {
            var p = new Picture(Plane, Width, Height, Image, Lighted);
            CopyDataToObject(p);
            return p;
        }

        protected override void CopyDataToObject(Entity entity)
        {
            ((Picture)entity).Lighted = Lighted;
            base.CopyDataToObject(entity);
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            var p = (Picture)entity;
            Plane = (Plane)p.Plane.Clone();
            Width = p.Width;
            Height = p.Height;
            Image = p.Image;
            Lighted = p.Lighted;
            base.CopyDataFromObject(entity);
        }
    }

    public class BlockReferenceSurrogate : EntitySurrogate
    {
        public BlockReferenceSurrogate(BlockReference blockReference) : base(blockReference) { }

        public Transformation Transformation { get; set; }
        public string BlockName { get; set; }
        public AttributeReferenceDictionary Attributes { get; set; }

        protected override Entity ConvertToObject()
        {
            var br = new BlockReference(Transformation, BlockName);
            CopyDataToObject(br);
            return br;
        }

        protected override void CopyDataToObject(Entity entity)
        {
            var br = (BlockReference)entity;
            if (Attributes != null)
                foreach (var a in Attributes) br.Attributes[a.Key] = a.Value;
            base.CopyDataToObject(entity);
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            var br = (BlockReference)entity;
            Transformation = (Transformation)br.Transformation.Clone();
            BlockName = br.BlockName;
            Attributes = br.Attributes;
            base.CopyDataFromObject(entity);
        }
    }

    public class LayerSurrogate : Surrogate<Layer>
    {
        public LayerSurrogate(Layer layer) : base(layer) { }

        public string Name { get; set; }
        public Color Color { get; set; }
        public string LineTypeName { get; set; }
        public float LineWeight { get; set; }
        public bool Visible { get; set; }
        public bool Locked { get; set; }
        public string MaterialName { get; set; }
        public bool Exportable { get; set; }

        protected override Layer ConvertToObject()
        {
            var layer = new Layer(Name, Color, LineTypeName, LineWeight, Visible, Locked);
            CopyDataToObject(layer);
            return layer;
        }

        protected override void CopyDataToObject(Layer layer)
        {
            layer.MaterialName = MaterialName;
            layer.Exportable = Exportable;
        }

        protected override void CopyDataFromObject(Layer layer)
        {
            Name = layer.Name; Color = layer.Color; LineTypeName = layer.LineTypeName; LineWeight = layer.LineWeight;
            Visible = layer.Visible; Locked = layer.Locked; MaterialName = layer.MaterialName; Exportable = layer.Exportable;
        }
    }

    public class TextStyleSurrogate : Surrogate<TextStyle>
    {
        public TextStyleSurrogate(TextStyle textStyle) : base(textStyle) { }

        public string Name { get; set; }
        public string FontFamilyName { get; set; }
        public FontStyle Style { get; set; }
        public double WidthFactor { get; set; }
        public string FileName { get; set; }

        protected override TextStyle ConvertToObject()
        {
            var ts = new TextStyle(Name, FontFamilyName, Style, WidthFactor);
            CopyDataToObject(ts);
            return ts;
        }

        protected override void CopyDataToObject(TextStyle ts) { ts.FileName = FileName; }

        protected override void CopyDataFromObject(TextStyle ts)
        {
            Name = ts.Name; FontFamilyName = ts.FontFamilyName; Style = ts.Style; WidthFactor = ts.WidthFactor; FileName = ts.FileName;
        }
    }

    public class LinePatternSurrogate : Surrogate<LinePattern>
    {
        public LinePatternSurrogate(LinePattern linePattern) : base(linePattern) { }

        public string Name { get; set; }
        public float[] Pattern { get; set; }
        public string Description { get; set; }

        protected override LinePattern ConvertToObject()
        {
            var lp = new LinePattern(Name, Pattern, Description);
            CopyDataToObject(lp);
            return lp;
        }

        protected override void CopyDataToObject(LinePattern lp) { lp.Description = Description; }

        protected override void CopyDataFromObject(LinePattern lp)
        {
            Name = lp.Name; Pattern = lp.Pattern == null ? null : (float[])lp.Pattern.Clone(); Description = lp.Description;
        }
    }

    public class BlockSurrogate : Surrogate<Block>
    {
        public BlockSurrogate(Block block) : base(block) { }

        public string Name { get; set; }
        public Point3D BasePoint { get; set; }
        public linearUnitsType Units { get; set; }
        public string Description { get; set; }
        public Entity[] Entities { get; set; }

        protected override Block ConvertToObject()
        {
            var b = new Block(Name, BasePoint);
            CopyDataToObject(b);
            return b;
        }

        protected override void CopyDataToObject(Block block)
        {
            block.BasePoint = BasePoint;
            block.Units = Units;
            block.Description = Description;
            block.Entities.Clear();
            if (Entities != null) block.Entities.AddRange(Entities);
        }

        protected override void CopyDataFromObject(Block block)
        {
            Name = block.Name; BasePoint = block.BasePoint; Units = block.Units; Description = block.Description;
            Entities = block.Entities.ToArray();
        }
    }

    public class SheetSurrogate : Surrogate<Sheet>
    {
        public SheetSurrogate(Sheet sheet) : base(sheet) { }

        public string Name { get; set; }
        public linearUnitsType Units { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Scale { get; set; }
        public Entity[] Entities { get; set; }

        protected override Sheet ConvertToObject()
        {
            var s = new Sheet(Units, Width, Height, Name, Scale);
            CopyDataToObject(s);
            return s;
        }

        protected override void CopyDataToObject(Sheet sheet)
        {
            sheet.Entities.Clear();
            if (Entities != null) sheet.Entities.AddRange(Entities);
        }

        protected override void CopyDataFromObject(Sheet sheet)
        {
            Name = sheet.Name; Units = sheet.Units; Width = sheet.Width; Height = sheet.Height; Scale = sheet.Scale;
            Entities = sheet.Entities.ToArray();
        }
    }
}
