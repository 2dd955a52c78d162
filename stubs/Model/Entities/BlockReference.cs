// Stand-in for the model library's block references and sheet views
// (devDept.Eyeshot.Entities.BlockReference, View, RasterView, VectorView): a reference keeps a
// block name, a transformation and its attributes; the transformation math is real.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class BlockReference : Entity
    {
        public string BlockName { get; set; }
        public Transformation Transformation { get; set; }
        public AttributeReferenceDictionary Attributes { get; private set; } = new AttributeReferenceDictionary();

        public BlockReference(string blockName) : this(new Transformation(), blockName) { }

        public BlockReference(Transformation transformation, string blockName)
        {
            Transformation = transformation; BlockName = blockName;
        }

        /// <summary>Placed at (x, y, z), turned by the rotation (radians) about Z, scaled along the block's axes.</summary>
        public BlockReference(double x, double y, double z, string blockName, double scaleX, double scaleY, double scaleZ, double rotation)
        {
            BlockName = blockName;
            Transformation rotate = new Transformation();
            rotate.Rotation(rotation, Vector3D.AxisZ, Point3D.Origin);
            Transformation scale = new Transformation();
            scale[0, 0] = scaleX; scale[1, 1] = scaleY; scale[2, 2] = scaleZ;
            Transformation = new Translation(x, y, z) * rotate * scale;
        }

        protected BlockReference(BlockReference another) : base(another)
        {
            BlockName = another.BlockName;
            Transformation = (Transformation)another.Transformation.Clone();
            foreach (var a in another.Attributes) Attributes.Add(a.Key, (AttributeReference)a.Value.Clone());
        }

        protected BlockReference(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            BlockName = info.GetString("BlockName");
            Transformation = (Transformation)info.GetValue("Transformation", typeof(Transformation));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BlockName", BlockName);
            info.AddValue("Transformation", Transformation);
        }

        public double GetScaleFactorX() { return Column(0); }
        public double GetScaleFactorY() { return Column(1); }
        public double GetScaleFactorZ() { return Column(2); }

        double Column(int j)
        {
            Transformation t = Transformation;
            return Math.Sqrt(t[0, j] * t[0, j] + t[1, j] * t[1, j] + t[2, j] * t[2, j]);
        }

        /// <summary>The transformation from the block's own coordinates (relative to its base point) to where the reference puts them.</summary>
        public Transformation GetFullTransformation<T>(BlockKeyedCollection<T> blocks, Transformation parent = null) where T : Block, IKeyedCollectionDisposableItem<T>
        {
            Transformation t = Transformation;
            if (blocks != null && blocks.TryGetValue(BlockName, out T block) && block.BasePoint != null)
                t = t * new Translation(-block.BasePoint.X, -block.BasePoint.Y, -block.BasePoint.Z);
            return parent == null ? (Transformation)t.Clone() : parent * t;
        }

        /// <summary>Copies of the block's entities placed by the reference's transformation (none when the block is unknown).</summary>
        public Entity[] Explode(BlockKeyedCollection blocks)
        {
            if (blocks == null || !blocks.TryGetValue(BlockName, out Block block)) return new Entity[0];
            Transformation t = GetFullTransformation(blocks);
            Entity[] r = new Entity[block.Entities.Count];
            for (int i = 0; i < r.Length; i++)
            {
                r[i] = (Entity)block.Entities[i].Clone();
                r[i].TransformBy(t);
            }
            return r;
        }

        public override void TransformBy(Transformation transformation)
        {
            Transformation = transformation * Transformation;
            foreach (AttributeReference a in Attributes.Values) a.TransformBy(transformation);
            RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>The block's entity bounds moved by the reference (the insertion point when the block is unknown).</summary>
        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            Transformation t = GetFullTransformation(blocks);
            List<Point3D> r = new List<Point3D>();
            if (blocks != null && blocks.TryGetValue(BlockName, out Block block))
                foreach (Entity e in block.Entities)
                    foreach (Point3D p in e.EstimateBoundingBox(blocks, layers)) r.Add(t * p);
            if (r.Count == 0) r.Add(t * Point3D.Origin);
            return r.ToArray();
        }

        public override object Clone() { return new BlockReference(this); }
        public override EntitySurrogate ConvertToSurrogate() { return new BlockReferenceSurrogate(this); }
    }

    /// <summary>A view of the model placed on a sheet at (X, Y), of a given size and scale, seen by a camera.</summary>
    [Serializable]
    public abstract class View : BlockReference
    {
        public double X { get; set; }
        public double Y { get; set; }
        public Camera Camera { get; set; }
        public double Scale { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>The model point at the center of the view window, when set.</summary>
        public Point3D WindowCenter { get; set; }

        protected View(double x, double y, Camera camera, double scale, string blockName, double width, double height)
            : base(new Translation(x, y, 0), blockName)
        {
            X = x; Y = y; Camera = camera; Scale = scale; Width = width; Height = height;
        }

        protected View(View another) : base(another)
        {
            X = another.X; Y = another.Y; Camera = (Camera)another.Camera?.Clone(); Scale = another.Scale;
            Width = another.Width; Height = another.Height; WindowCenter = (Point3D)another.WindowCenter?.Clone();
        }
    }

    [Serializable]
    public class RasterView : View
    {
        public displayType DisplayMode { get; set; } = displayType.Wireframe;

        public RasterView(double x, double y, Camera camera, double scale, string blockName, double width, double height) : base(x, y, camera, scale, blockName, width, height) { }
        protected RasterView(RasterView another) : base(another) { DisplayMode = another.DisplayMode; }
        public override object Clone() { return new RasterView(this); }
    }

    [Serializable]
    public class VectorView : View
    {
        public VectorView(double x, double y, Camera camera, double scale, string blockName, double width, double height) : base(x, y, camera, scale, blockName, width, height) { }
        protected VectorView(VectorView another) : base(another) { }
        public override object Clone() { return new VectorView(this); }
    }
}
