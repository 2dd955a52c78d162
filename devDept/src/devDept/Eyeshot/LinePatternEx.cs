using System;
using System.Runtime.Serialization;
using devDept.Serialization;

namespace devDept.Eyeshot
{
    /// <summary>
    /// Linetype extended with properties to store dwg <a href="https://knowledge.autodesk.com/support/autocad-lt/learn-explore/caas/CloudHelp/cloudhelp/2018/ENU/AutoCAD-AutoCADLT/files/GUID-18BC3B8E-23D3-4F68-BA45-DF0DA5A0E2EB-htm.html">XRef</a> information.
    /// </summary>
    [Serializable]
    public class LinePatternEx : LinePattern, XRefKeyedItem, IDataEx, IXRefNameSetter
    {
        /// <summary>
        /// No initializer: the name is null unless a constructor supplies one, unlike LayerEx,
        /// which starts empty.
        /// </summary>
        string _xrefName;

        /// <summary>
        /// Constructor method taking all necessary arguments.
        /// </summary>
        public LinePatternEx(string name, float[] pattern, string xRefName, string description = null) 
            : base(name, pattern, description) { _xrefName = xRefName; }

        /// <summary>
        /// CLone constructor.
        /// </summary>
        public LinePatternEx(LinePatternEx another) : base(another) { _xrefName = another.XRefName; }

        /// <summary>
        /// Constructor method used for serialization purposes.
        /// </summary>
        public LinePatternEx(SerializationInfo info, StreamingContext context) : base(info, context) { _xrefName = info.GetString(StringTable.Get(1585487864)); }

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
            // Written under the same key the serialization constructor reads with GetString; the
            // two must stay in step.
            info.AddValue(StringTable.Get(1585487864), XRefName);
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        public override object Clone()
        {
            // The clone constructor copies the XRef name, so copies stay tied to the same XRef.
            return new LinePatternEx(this);
        }

        /// <summary>
        /// Gets name of the <a href="http://support.autodesk.com/cloudhelp/2015/ENU/AutoCAD-LT/files/GUID-18BC3B8E-23D3-4F68-BA45-DF0DA5A0E2EB-htm.html">XRef</a> this line pattern belongs to.
        /// Represents the path name of the XRef to which this item is assigned, otherwise the <see cref="string.Empty"/>.
        /// </summary>
        public string XRefName { get { return _xrefName; } }

        /// <summary>
        /// No check is made; a null or empty name is stored unchanged.
        /// </summary>
        internal void AssignXRefName(string xrefName) { _xrefName = xrefName; }

        public override LinePatternSurrogate ConvertToSurrogate()
        {
            // Uses LinePatternExSurrogate instead of the base surrogate so the extended type is
            // kept.
            return new LinePatternExSurrogate(this);
        }
    }
}
