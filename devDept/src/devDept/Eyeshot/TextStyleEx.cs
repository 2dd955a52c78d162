using System;
using System.Drawing;
using System.Runtime.Serialization;
using devDept.Serialization;

namespace devDept.Eyeshot
{
    /// <summary>
    /// Extended TextStyle with properties to store dwg <a href="https://knowledge.autodesk.com/support/autocad-lt/learn-explore/caas/CloudHelp/cloudhelp/2018/ENU/AutoCAD-AutoCADLT/files/GUID-18BC3B8E-23D3-4F68-BA45-DF0DA5A0E2EB-htm.html">XRef</a> information.
    /// </summary>
    [Serializable]
    public class TextStyleEx : TextStyle, XRefKeyedItem, IDataEx, IXRefNameSetter
    {
        /// <summary>
        /// The public constructor never sets this, so a new style has a null XRef name until
        /// AssignXRefName is called.
        /// </summary>
        string _xrefName;

        /// <summary>
        /// Creates a new TextStyleEx based on fontFamilyName and style. fontFamilyName specifies font family name for the textstyle.
        /// </summary>
        public TextStyleEx(string name, string fontFamilyName, FontStyle style, double widthFactor = 1.0, string fileName = null)
            : base(name, fontFamilyName, style, widthFactor) { base.FileName = fileName; }

        /// <summary>
        /// CLone constructor.
        /// </summary>
        public TextStyleEx(TextStyleEx another) : base(another) { _xrefName = another.XRefName; }

        /// <summary>
        /// Constructor used for serialization purposes.
        /// </summary>
        public TextStyleEx(SerializationInfo info, StreamingContext context) : base(info, context) { _xrefName = info.GetString(StringTable.Get(1585487864)); }

        /// <summary>
        /// Gets name of the <a href="http://support.autodesk.com/cloudhelp/2015/ENU/AutoCAD-LT/files/GUID-18BC3B8E-23D3-4F68-BA45-DF0DA5A0E2EB-htm.html">XRef</a> this text style belongs to.
        /// Represents the path name of the XRef to which this item is assigned, otherwise the <see cref="string.Empty"/>.
        /// </summary>
        public string XRefName { get { return _xrefName; } }

        /// <summary>
        /// No check is made; null is stored unchanged, and GetObjectData then writes null.
        /// </summary>
        internal void AssignXRefName(string xrefName) { _xrefName = xrefName; }

        /// <summary>
        /// Explicit implementation: outside this assembly the name can be set only through
        /// IXRefNameSetter.
        /// </summary>
        void IXRefNameSetter.SetXRefName(string xrefName) { AssignXRefName(xrefName); }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        public override object Clone()
        {
            // The clone constructor copies the XRef name, so copies stay tied to the same XRef.
            return new TextStyleEx(this);
        }

        /// <summary>
        /// Provides Eyeshot SerializationInfo.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Written under the same key the serialization constructor reads with GetString; the
            // two must stay in step.
            info.AddValue(StringTable.Get(1585487864), XRefName);
        }

        public override TextStyleSurrogate ConvertToSurrogate()
        {
            // Uses TextStyleExSurrogate instead of the base surrogate so the extended type is
            // kept.
            return new TextStyleExSurrogate(this);
        }
    }
}
