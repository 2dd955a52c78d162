using System;
using System.Drawing;
using System.Runtime.Serialization;
using devDept.Serialization;

namespace devDept.Eyeshot
{
    /// <summary>
    /// Layer extended with properties to store dwg <a href="https://knowledge.autodesk.com/support/autocad-lt/learn-explore/caas/CloudHelp/cloudhelp/2018/ENU/AutoCAD-AutoCADLT/files/GUID-18BC3B8E-23D3-4F68-BA45-DF0DA5A0E2EB-htm.html">XRef</a> information.
    /// </summary>
    [Serializable]
    public class LayerEx : Layer, XRefKeyedItem, IDataEx, IXRefNameSetter
    {
        /// <summary>
        /// Starts as String.Empty, so a layer made by the public constructor reports an empty XRef
        /// name, not null.
        /// </summary>
        string _xrefName = String.Empty;

        /// <summary>
        /// CLone constructor.
        /// </summary>
        protected LayerEx(LayerEx another) : base(another) { _xrefName = another.XRefName; }

        /// <summary>
        /// Creates a new instance of LayerEx.
        /// </summary>
        public LayerEx(string name, Color color, string lineTypeName, float lineWeight, bool visible, bool locked) : base(name, color, lineTypeName, lineWeight, visible, locked) { }

        /// <summary>
        /// Constructor used for serialization purposes.
        /// </summary>
        public LayerEx(SerializationInfo info, StreamingContext context) : base(info, context) { _xrefName = (string)info.GetValue(StringTable.Get(1585487864), typeof(string)); }

        /// <summary>
        /// Gets name of the <a href="http://support.autodesk.com/cloudhelp/2015/ENU/AutoCAD-LT/files/GUID-18BC3B8E-23D3-4F68-BA45-DF0DA5A0E2EB-htm.html">XRef</a> this layer belongs tp.
        /// Represents the path name of the XRef to which this item is assigned, otherwise the <see cref="string.Empty"/>.
        /// </summary>
        public string XRefName { get { return _xrefName; } }

        /// <summary>
        /// No check is made; a null name is stored and later serialized as is.
        /// </summary>
        internal void AssignXRefName(string xrefName) { _xrefName = xrefName; }

        /// <summary>
        /// Explicit implementation: outside this assembly the name can be set only through
        /// IXRefNameSetter.
        /// </summary>
        void IXRefNameSetter.SetXRefName(string xrefName) { AssignXRefName(xrefName); }

        /// <summary>
        /// Provides Eyeshot SerializationInfo.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // This key must match the one read by the serialization constructor, or the XRef name
            // is lost on load.
            info.AddValue(StringTable.Get(1585487864), _xrefName);
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy process.</returns>
        public override object Clone()
        {
            // The copy keeps the XRef name; a subclass that does not override Clone gets a plain
            // LayerEx back.
            return new LayerEx(this);
        }

        public override LayerSurrogate ConvertToSurrogate()
        {
            // Uses LayerExSurrogate instead of the base surrogate so the extended type is kept.
            return new LayerExSurrogate(this);
        }
    }
}
