using System.Collections.Generic;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    /// <summary>
    /// Surrogate for BlockReferenceEx.
    /// Class needed for serialization.
    /// </summary>
    public class BlockReferenceExSurrogate : BlockReferenceSurrogate
    {
        /// <summary>
        /// This is null when the entity had no custom properties. Null is kept distinct from an
        /// empty list so the round trip preserves it.
        /// </summary>
        private List<KeyValuePair<string, ProtoObject>> _customProperties;

        /// <summary>
        /// Constructor from base entity class.
        /// </summary>
        public BlockReferenceExSurrogate(BlockReferenceEx blockReferenceEx) : base(blockReferenceEx) { }

        /// <summary>
        /// Gets or sets the custom properties.
        /// </summary>
        /// <value>
        /// The custom properties.
        /// </value>
        public List<KeyValuePair<string, ProtoObject>> CustomProperties
        {
            get { return _customProperties; }
            set { _customProperties = value; }
        }

        /// <summary>
        /// Converts from surrogate to an entity object.
        /// </summary>
        /// <returns></returns>
        protected override Entity ConvertToObject()
        {
            // The entity is built from transformation and block name, and everything else is
            // filled in by CopyDataToObject.
            var blockRef = new BlockReferenceEx(Transformation, BlockName);
            CopyDataToObject(blockRef);
            return blockRef;
        }


        /// <summary>
        /// Copy data from surrogate to entity object.
        /// </summary>
        /// <param name="entity"></param>
        protected override void CopyDataToObject(Entity entity)
        {
            // The entity passed in must be a BlockReferenceEx.
            var blockRef = entity as BlockReferenceEx;

            if (CustomProperties != null)
            {
                // The entity's list is replaced, not merged, so any properties already on blockRef
                // are dropped.
                blockRef.SetCustomProperties(new List<KeyValuePair<string, object>>());
                foreach (var customProperty in CustomProperties)
                {
                    var protoObject = customProperty.Value;
                    // A null ProtoObject restores a null value under the same key.
                    blockRef.CustomProperties.Add(new KeyValuePair<string, object>(customProperty.Key, protoObject == null ? null : protoObject.Object));
                }
            }

            base.CopyDataToObject(entity);
        }


        /// <summary>
        /// Copy data from entity object to surrogate.
        /// </summary>
        /// <param name="entity"></param>
        protected override void CopyDataFromObject(Entity entity)
        {
            // The entity passed in must be a BlockReferenceEx.
            BlockReferenceEx blockRef = entity as BlockReferenceEx;

            if (blockRef.CustomProperties != null)
            {
                CustomProperties = new List<KeyValuePair<string, ProtoObject>>();
                // Every value, null included, is wrapped in a ProtoObject, so key order and count
                // are kept.
                foreach (KeyValuePair<string, object> customProperty in blockRef.CustomProperties)
                    CustomProperties.Add(new KeyValuePair<string, ProtoObject>(customProperty.Key, new ProtoObject(customProperty.Value)));
            }

            base.CopyDataFromObject(entity);
        }
    }
}
