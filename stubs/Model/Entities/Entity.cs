// Stand-in for the model library's entity base (devDept.Eyeshot.Entities.Entity, IEntity, ICurve
// and their enums): an entity keeps the attributes it is given; transforming moves its
// vertices for real; regenerating and drawing do nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Text;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    public enum regenType { DoNotRegen, CompileOnly, RegenAndCompile }

    public enum colorMethodType { byLayer, byEntity, byBlock }

    public enum arrowheadType { Solid, Tick, BoxFilled, None }

    public interface IEntity
    {
        string LayerName { get; set; }
        string LineTypeName { get; set; }
        colorMethodType LineTypeMethod { get; set; }
        float LineTypeScale { get; set; }
        Color Color { get; set; }
        colorMethodType ColorMethod { get; set; }
        float LineWeight { get; set; }
        colorMethodType LineWeightMethod { get; set; }
        bool Visible { get; set; }
        List<KeyValuePair<short, object>> XData { get; set; }
    }

    public interface ICurve
    {
        Point3D StartPoint { get; }
        Point3D EndPoint { get; }
        void Reverse();
        ICurve[] GetIndividualCurves();
        /// <summary>The side wall swept by the curve along a vector.</summary>
        Mesh ExtrudeAsMesh(Vector3D amount, double tolerance, Mesh.natureType nature);
    }

    [Serializable]
    public abstract class Entity : IEntity, ICloneable, ISerializable
    {
        public string LayerName { get; set; } = "0";
        public string LineTypeName { get; set; }
        public colorMethodType LineTypeMethod { get; set; }
        public float LineTypeScale { get; set; } = 1;
        public Color Color { get; set; } = Color.Black;
        public colorMethodType ColorMethod { get; set; }
        public float LineWeight { get; set; }
        public colorMethodType LineWeightMethod { get; set; }
        public bool Visible { get; set; } = true;
        public bool Selected { get; set; }
        public object EntityData { get; set; }
        public List<KeyValuePair<short, object>> XData { get; set; }
        public regenType RegenMode { get; set; } = regenType.RegenAndCompile;
        public virtual Point3D[] Vertices { get; set; }

        public Point3D BoxMin { get; protected set; }
        public Point3D BoxMax { get; protected set; }
        public Size3D BoxSize { get { return BoxMin == null || BoxMax == null ? null : new Size3D(BoxMin, BoxMax); } }

        protected Entity() { }

        protected Entity(Entity another)
        {
            CopyAttributes(another);
            if (another.Vertices != null) Vertices = ClonePoints(another.Vertices);
        }

        protected Entity(SerializationInfo info, StreamingContext context)
        {
            LayerName = info.GetString("LayerName");
            LineTypeName = info.GetString("LineTypeName");
            LineTypeMethod = (colorMethodType)info.GetInt32("LineTypeMethod");
            LineTypeScale = info.GetSingle("LineTypeScale");
            Color = Color.FromArgb(info.GetInt32("Color"));
            ColorMethod = (colorMethodType)info.GetInt32("ColorMethod");
            LineWeight = info.GetSingle("LineWeight");
            LineWeightMethod = (colorMethodType)info.GetInt32("LineWeightMethod");
            Visible = info.GetBoolean("Visible");
            EntityData = info.GetValue("EntityData", typeof(object));
            Vertices = (Point3D[])info.GetValue("Vertices", typeof(Point3D[]));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("LayerName", LayerName);
            info.AddValue("LineTypeName", LineTypeName);
            info.AddValue("LineTypeMethod", (int)LineTypeMethod);
            info.AddValue("LineTypeScale", LineTypeScale);
            info.AddValue("Color", Color.ToArgb());
            info.AddValue("ColorMethod", (int)ColorMethod);
            info.AddValue("LineWeight", LineWeight);
            info.AddValue("LineWeightMethod", (int)LineWeightMethod);
            info.AddValue("Visible", Visible);
            info.AddValue("EntityData", EntityData);
            info.AddValue("Vertices", Vertices);
        }

        internal static Point3D[] ClonePoints(Point3D[] points)
        {
            if (points == null) return null;
            Point3D[] r = new Point3D[points.Length];
            for (int i = 0; i < r.Length; i++) r[i] = points[i] == null ? null : (Point3D)points[i].Clone();
            return r;
        }

        /// <summary>Copies the attributes (layer, colour, line type, line weight, visibility, data) of another entity.</summary>
        public void CopyAttributes(Entity another)
        {
            LayerName = another.LayerName;
            LineTypeName = another.LineTypeName;
            LineTypeMethod = another.LineTypeMethod;
            LineTypeScale = another.LineTypeScale;
            Color = another.Color;
            ColorMethod = another.ColorMethod;
            LineWeight = another.LineWeight;
            LineWeightMethod = another.LineWeightMethod;
            Visible = another.Visible;
            EntityData = another.EntityData;
            XData = another.XData == null ? null : new List<KeyValuePair<short, object>>(another.XData);
        }

        public abstract object Clone();

        /// <summary>The serialization surrogate of the entity (none for the stand-in's own entity types).</summary>
        public virtual EntitySurrogate ConvertToSurrogate() { return null; }

        /// <summary>Moves, rotates and scales the entity: its vertices go through the transformation.</summary>
        public virtual void TransformBy(Transformation transformation)
        {
            if (Vertices != null)
                foreach (Point3D p in Vertices)
                    p?.TransformBy(transformation);
            RegenMode = regenType.RegenAndCompile;
        }

        public void Translate(double dx, double dy, double dz = 0) { TransformBy(new Translation(dx, dy, dz)); }
        public void Translate(Vector3D v) { Translate(v.X, v.Y, v.Z); }

        /// <summary>Scales about a point.</summary>
        public void Scale(Point3D fixedPoint, double factor)
        {
            Transformation t = new Transformation();
            t[0, 0] = t[1, 1] = t[2, 2] = factor;
            t[0, 3] = fixedPoint.X * (1 - factor);
            t[1, 3] = fixedPoint.Y * (1 - factor);
            t[2, 3] = fixedPoint.Z * (1 - factor);
            TransformBy(t);
        }

        public void Scale(double factor) { Scale(Point3D.Origin, factor); }

        /// <summary>Points whose box holds the entity (here its vertices).</summary>
        public virtual Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            return Vertices ?? new Point3D[0];
        }

        /// <summary>Regenerates the display data (nothing to do here).</summary>
        public virtual void Regen(RegenParams data) { RegenMode = regenType.CompileOnly; }

        public void Regen(double chordalError) { Regen(new RegenParams(chordalError, null)); }

        protected void UpdateBoundingBox(RegenParams data)
        {
            Point3D min, max;
            if (ComputeBoundingBox(null, Vertices, out min, out max)) { BoxMin = min; BoxMax = max; }
        }

        protected virtual bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            return ComputeBoundingBox(data, Vertices, out boxMin, out boxMax);
        }

        protected bool ComputeBoundingBox(TraversalParams data, Point3D[] points, out Point3D boxMin, out Point3D boxMax)
        {
            boxMin = boxMax = null;
            if (points == null || points.Length == 0) return false;
            boxMin = Point3D.MaxValue;
            boxMax = Point3D.MinValue;
            foreach (Point3D p in points) Utility.UpdateMinMaxSlow(p, boxMin, boxMax);
            return true;
        }

        /// <summary>
        /// Drawing does nothing in this stub, whereas the library renders the entity through these
        /// methods.
        /// </summary>
        protected virtual void Draw(DrawParams data) { }
        protected virtual void DrawForSelection(GfxDrawForSelectionParams data) { }
        protected virtual void DrawDirection(DrawDirectionParams data) { }
        protected virtual void DrawForShadow(RenderParams data) { }

        /// <summary>A text description of the entity.</summary>
        public virtual string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetType().Name);
            sb.AppendLine("Layer: " + LayerName);
            return sb.ToString();
        }
    }
}
