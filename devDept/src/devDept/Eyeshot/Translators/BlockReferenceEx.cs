/*
 * Block reference used by the translators that can carry a list of name and value pairs. Only the
 * library can set that list. It is not written by GetObjectData and not read by the serialization
 * constructor, so after deserialization CustomProperties is null. ConvertToSurrogate returns a
 * BlockReferenceExSurrogate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    [Serializable]
    public class BlockReferenceEx : BlockReference
    {
        private List<KeyValuePair<string, object>> customProperties;

        internal BlockReferenceEx(string blockName) : base(blockName)
        {
        }

        internal BlockReferenceEx(Transformation xform, string blockName) : base(xform, blockName)
        {
        }

        internal BlockReferenceEx(double x, double y, double z, string blockName, double xScale, double yScale, double zScale, double rotation) : base(x, y, z, blockName, xScale, yScale, zScale, rotation)
        {
        }

		public BlockReferenceEx(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// Returns the stored list itself, not a copy, or null when the list was never set.
		/// </summary>
		public List<KeyValuePair<string, object>> CustomProperties
		{
			get => customProperties;
		}

		/// <summary>
		/// Stores the caller's list by reference, so later changes the caller makes to it show
		/// through CustomProperties.
		/// </summary>
		internal void SetCustomProperties(List<KeyValuePair<string, object>> customProperties)
		{
			this.customProperties = customProperties;
		}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        public override EntitySurrogate ConvertToSurrogate()
        {
            return new BlockReferenceExSurrogate(this);
        }
    }
}
