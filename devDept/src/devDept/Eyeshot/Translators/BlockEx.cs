/*
 * Block definition used by the Autodesk translators, extended with external-reference data. That
 * data is an export mode, a reference path and a reference name. The serialization constructor and
 * GetObjectData use the same four keys, so a saved block comes back with that data and its
 * BlockSource. ExportMode and XRefPath can be changed only inside the library, directly or through
 * SetXReferenceData. Equality compares names only, without regard to case.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    [Serializable]
    public class BlockEx : Block, XRefKeyedItem, IDataEx, IXRefNameSetter, IKeyedCollectionDisposableItem<BlockEx>, IEquatable<BlockEx>
    {
        /// <summary>
        /// Changed only through SetXRefName, whether called directly or through the IXRefNameSetter
        /// interface.
        /// </summary>
        private string xRefName;

        internal WriteAutodesk.blockExportType _exportMode;
        internal string _xRefPath;

        internal BlockEx(string name, Point3D origin) : base(name, origin)
        {
        }

        public BlockEx(string name)
            : base(name)
        {
        }

		/// <summary>
		/// The key names read here must match those written in GetObjectData, or deserialization
		/// fails.
		/// </summary>
		public BlockEx(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_exportMode = (WriteAutodesk.blockExportType)info.GetValue("_exportMode", typeof(WriteAutodesk.blockExportType));
			_xRefPath = (string)info.GetValue("_xRefPath", typeof(string));

			SetXRefName((string)info.GetValue("XRefName", typeof(string)));
			BlockSource = (blockSourceType)info.GetValue("BlockSource", typeof(blockSourceType));
		}

        public string XRefName
        {
            get => xRefName;
        }

        internal void SetXRefName(string xRefName)
        {
            this.xRefName = xRefName;
        }

        void IXRefNameSetter.SetXRefName(string xRefName)
        {
            SetXRefName(xRefName);
        }

        /// <summary>
        /// Compares names only, with ordinal case-insensitive matching, so blocks named "Door" and
        /// "DOOR" are equal.
        /// </summary>
        public bool Equals(BlockEx other)
        {
            return Name.Equals(other.Name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copies all three reference values from another block, leaving its geometry and name
        /// alone.
        /// </summary>
        public void SetXReferenceData(BlockEx another)
        {
            _exportMode = another._exportMode;
            _xRefPath = another._xRefPath;
            SetXRefName(another.XRefName);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("_exportMode", _exportMode);
            info.AddValue("_xRefPath", _xRefPath);
            info.AddValue("XRefName", XRefName);
            info.AddValue("BlockSource", BlockSource);
        }

        public WriteAutodesk.blockExportType ExportMode
        {
            get => _exportMode;

            // Public setters always throw, so outside code cannot change the export mode or the
            // reference path.
            set => throw new EyeshotException(ErrorMessages.PropertyIsReadOnly);
        }

        public string XRefPath
        {
            get => _xRefPath;

            set => throw new EyeshotException(ErrorMessages.PropertyIsReadOnly);
        }

        public blockSourceType BlockSource { get; set; }

        /// <summary>
        /// Whether the external reference was found and read. Set by the reader; not serialized.
        /// </summary>
        internal bool IsResolved { get; set; }

        public override BlockSurrogate ConvertToSurrogate()
        {
            return new BlockExSurrogate(this);
        }
	}

    [Serializable]
	public class BlockExKeyedCollection : BlockKeyedCollection<BlockEx>
    {
		public BlockExKeyedCollection()
			: base()
		{
		}

		public BlockExKeyedCollection(IEnumerable<BlockEx> collection)
			: base(collection)
		{
		}

		/// <summary>
		/// Lets the library choose how block names are compared as keys.
		/// </summary>
		internal BlockExKeyedCollection(StringComparer comparer)
			: base(comparer)
		{
		}
	}
}
