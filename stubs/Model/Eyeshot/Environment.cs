// Stand-in for the model library's scene containers (devDept.Eyeshot.Environment, Model,
// Drawings, Viewport, Camera): an environment holds entities, layers, blocks, text styles,
// line types and materials; drawings add sheets; nothing is displayed.
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System.Windows.Media;

namespace devDept.Eyeshot
{
    /// <summary>The linear units a reader can report.</summary>
    [System.Flags]
    public enum supportedLinearUnitsType { None = 0 }

    public enum attributeReferenceVisibilityType { Normal, ShowAll, HideAll }

    public enum projectionType { Perspective, Orthographic }

    public enum displayType { Wireframe, Shaded, Rendered, Flat, HiddenLines }

    public enum actionType { None, SelectVisibleByPick }

    /// <summary>The line weight units of a writer.</summary>
    public enum lineWeightUnitsType { Millimeters, hundredthsOfMilimeter }

    public class Environment
    {
        public virtual EntityList Entities { get; } = new EntityList();
        public LayerKeyedCollection Layers { get; set; } = new LayerKeyedCollection { new Layer("0") };
        public BlockKeyedCollection Blocks { get; set; } = new BlockKeyedCollection();
        public TextStyleKeyedCollection TextStyles { get; set; } = new TextStyleKeyedCollection();
        public LineTypeKeyedCollection LineTypes { get; set; } = new LineTypeKeyedCollection();
        public MaterialKeyedCollection Materials { get; set; } = new MaterialKeyedCollection();
        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;
        public attributeReferenceVisibilityType AttributeReferenceVisibilityMode { get; set; }
    }

    /// <summary>A 3D model: an environment with a background.</summary>
    public class Model : Environment
    {
        readonly BackgroundSettings background = new BackgroundSettings();

        public BackgroundSettings GetBackground() { return background; }
    }

    /// <summary>The background of a model's viewport.</summary>
    public class BackgroundSettings
    {
        public Brush TopColor { get; set; } = new SolidColorBrush(Colors.White);
    }

    /// <summary>A 2D drawing made of sheets; its entities are the active sheet's.</summary>
    public class Drawings : Environment
    {
        public SheetKeyedCollection Sheets { get; set; } = new SheetKeyedCollection();
        public int ActiveSheetIndex { get; set; }

        public override EntityList Entities { get { return GetActiveSheet()?.Entities ?? base.Entities; } }

        public Sheet GetActiveSheet() { return Sheets.Count == 0 ? null : Sheets[ActiveSheetIndex]; }
    }

    public class Viewport
    {
        public Camera Camera { get; set; } = new Camera();
        public System.Drawing.Size Size { get; set; } = new System.Drawing.Size(800, 600);
    }

    /// <summary>
    /// A camera: a target, a distance and a rotation. With no rotation it looks down the Z axis
    /// (its view normal, pointing from the target to the viewer, is +Z) with X to the right.
    /// </summary>
    public class Camera : ICloneable
    {
        public Point3D Target { get; set; } = Point3D.Origin;
        public double Distance { get; set; } = 100;
        public Quaternion Rotation { get; set; } = new Quaternion();
        public projectionType ProjectionMode { get; set; } = projectionType.Orthographic;
        public double ZoomFactor { get; set; } = 1;

        public Vector3D ViewNormal { get { return Rotation.Rotate(Vector3D.AxisZ); } }
        public Point3D Location { get { return Target + Distance * ViewNormal; } }

        /// <summary>The location and the right, up and normal directions of the camera.</summary>
        public void GetFrame(out Point3D location, out Vector3D xAxis, out Vector3D yAxis, out Vector3D normal)
        {
            location = Location;
            xAxis = Rotation.Rotate(Vector3D.AxisX);
            yAxis = Rotation.Rotate(Vector3D.AxisY);
            normal = ViewNormal;
        }

        /// <summary>Turns the camera about its view normal so that its up direction leans toward the given one.</summary>
        public void Tilt(Vector3D up)
        {
            if (up == null) return;
            Vector3D n = ViewNormal;
            Vector3D u = up - Vector3D.Dot(up, n) * n;
            if (u.Length < 1e-12) return;
            Vector3D y = Rotation.Rotate(Vector3D.AxisY);
            double angle = Math.Atan2(Vector3D.Dot(Vector3D.Cross(y, u), n), Vector3D.Dot(y, u));
            Rotation = new Quaternion(n, angle) * Rotation;
        }

        public object Clone() { return MemberwiseClone(); }
    }
}
