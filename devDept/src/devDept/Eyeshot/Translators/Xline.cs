using System.Runtime.Serialization;
using System.Security.Permissions;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Serialization;
using System.Text;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Class for DXF and DWG support.
    /// An xline is an infinite line that passes through one or two specified points.
    /// </summary>
    /// <remarks>
    /// You must provide an Xline with a starting point and a direction.
    /// </remarks>
    [System.Serializable()]
    public class Xline : Point
    {
        #region Private members
        /// <summary>
        /// No constructor or setter here normalizes this vector, so its length decides where
        /// EndPoint lies.
        /// </summary>
        private Vector3D _direction;
        /// <summary>
        /// This is recomputed only in Regen. It stays false until the first Regen, and Draw ignores
        /// changes to StartPoint or Direction until the next one.
        /// </summary>
        bool _coincidentPoints;
        #endregion

        #region Constructors
        /// <summary>
        /// Used by the Clone method.
        /// </summary>
        /// <param name="another"></param>
        protected Xline(Xline another)
            : base(another)
        {
            // The direction is cloned so that changing one entity's vector in place does not move
            // the other.
            _direction = (Vector3D)another.Direction.Clone();
        }

        /// <summary>
        /// Used to deserialize.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Xline(SerializationInfo info, StreamingContext context)
              : base(info, context)
        {
            // The key "Direction" must match the one written in GetObjectData.
            _direction = (Vector3D)info.GetValue("Direction", typeof(Vector3D));
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="Xline" /> class.
        /// </summary>
        /// <param name="startPoint">The starting point.</param>
        /// <param name="direction">The unit direction vector.</param>
        public Xline(Point3D startPoint, Vector3D direction)
            : base(startPoint)
        {
            // The vector is stored as passed, neither copied nor normalized.
            _direction = direction;
        }
        #endregion // Constructors

        #region Public properties
        /// <summary>
        /// Gets or sets unit direction vector.
        /// </summary>
        public Vector3D Direction
        {
            get { return _direction; }
            set
            {
                _direction = value;
                // A new direction moves EndPoint, so the entity must be regenerated and
                // recompiled.
                RegenMode = regenType.RegenAndCompile;
            }
        }


        /// <summary>
        /// Gets the ending point given starting point and direction vector.
        /// </summary>
        public Point3D EndPoint
        {
            // The drawn segment runs from StartPoint to StartPoint + Direction. For example, start
            // (1,0,0) with direction (0,2,0) ends at (1,2,0).
            get { return StartPoint + Direction; }
        }
        #endregion // Public Properties

        #region Serialization
        /// <summary>
        /// Used to serialize.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("Direction", _direction);
        }
        #endregion // Serialization

        #region Methods

        /// <summary>
        /// Estimates the bounding box of this <see cref="Entity" /> without applying selection filters.
        /// </summary>
        /// <param name="blocks">The blocks collection of the entity's parent <see cref="Model"/></param>
        /// <param name="layers">The layers collection of the entity's parent <see cref="Model"/></param>
        /// <returns>Array of 2 <see cref="Point3D"/> where first is minimum, second is maximum.</returns>
        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            // The box covers only the finite segment from StartPoint to EndPoint, not the infinite
            // line, so the extent stays finite.
            return new Point3D[] { StartPoint, EndPoint };
        }

        /// <summary>
        /// Computes Eyeshot's axis aligned bounding box of this entity.
        /// </summary>
        protected override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            return ComputeBoundingBox(data, new Point3D[] { StartPoint, EndPoint }, out boxMin, out boxMax);
        }

        /// <summary>
        /// Returns a copy of the entity.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new Xline(this);
        }

        /// <summary>
        /// Dumps Xline data to a string
        /// </summary>
        /// <returns>String containing entity data</returns>
        public override string Dump()
        {
            StringBuilder str = new StringBuilder(base.Dump());

            // Components are appended after the base dump, one line each.
            str.AppendLine("Direction X:" + Direction.X);
            str.AppendLine("Direction Y:" + Direction.Y);
            str.AppendLine("Direction Z:" + Direction.Z);

            return str.ToString();
        }

        /// <summary>
        /// Creates a surrogate of this entity.
        /// </summary>
        /// <returns></returns>
        public override EntitySurrogate ConvertToSurrogate()
        {
            return new XlineSurrogate(this);
        }

        #endregion // Methods

        #region Drawing specific

        /// <summary>
        /// Draws direction arrow, only if the entity is selected and direction is not zero
        /// This is a time critical method because it's called at every frame.
        /// </summary>
        /// <param name="data"></param>
        protected override void DrawDirection(DrawDirectionParams data)
        {
            // Drawing direction
            if (!Direction.IsZero)
                UtilityEx.DrawArrowOnView(data, Direction, EndPoint);
        }

        /// <summary>
        /// Draws entity for shadows.
        /// This is a time critical method because it's called at every frame.
        /// </summary>
        /// <param name="data"></param>
        protected override void DrawForShadow(RenderParams data)
        { }

        /// <summary>
        /// Draws Xline.
        /// This is a time critical method because it's called at every frame.
        /// </summary>
        /// <param name="data">Additional data required to draw entities</param>
        protected override void Draw(DrawParams data)
        {
            // A zero-length direction collapses the segment, so a point sized to the current line
            // width is drawn instead to keep the entity visible.
            if (_coincidentPoints)
            {
                data.RenderContext.SetPointSize(data.RenderContext.CurrentLineWidth, true, false);
                data.RenderContext.DrawBufferedPoint(StartPoint);
            }
            else
                data.RenderContext.DrawBufferedLine(StartPoint, EndPoint);
        }

        /// <summary>
        /// Regenerates entity data.
        /// </summary>
        /// <param name="data">Additional data required to regenerate entities</param>
        public override void Regen(RegenParams data)
        {
            base.Regen(data);
            // This runs after base.Regen and is the only place the flag read by Draw gets
            // refreshed.
            _coincidentPoints = StartPoint == EndPoint;
        }


        #region bool IsPoint
        /// <summary>
        /// Identifyies if direction has zero length.
        /// </summary>
        public bool IsPoint
        {
            // This is an exact comparison with zero, so a very short nonzero direction is not a
            // point. It reads Direction live, while Draw uses the flag cached at the last Regen.
            get { return Direction.LengthSquared == 0; }
        }
        #endregion
        #endregion // Drawing specific        
    }
}
