/*
 * Lets a Teigha OdDbHandle be serialized by holding it as a string. CopyDataFromObject stores
 * handle.ToString() in Value, and ConvertToObject builds a new handle from that string.
 * CopyDataToObject does nothing because the constructor already receives the whole value. The
 * implicit operators convert in each direction, and a null handle becomes a null surrogate.
 */
using System;


namespace devDept.Serialization.Teigha.Core
{
    /// <summary>
    /// Serializable <see cref="global::Teigha.Core.OdDbHandle">OdDbHandle</see> class.
    /// </summary>
    public sealed class OdDbHandleSurrogate : Surrogate<global::Teigha.Core.OdDbHandle>
    {
		#region Constructors

		/// <summary>Creates a new <see cref="OdDbHandleSurrogate">OdDbHandleSurrogate</see>.</summary>
		/// <param name="handle">Native Teigha <see cref="global::Teigha.Core.OdDbHandle">OdDbHandle</see> entity.</param>
		public OdDbHandleSurrogate(global::Teigha.Core.OdDbHandle handle) : base(handle) { }

		#endregion

		#region Properties

		public string Value { get; set; }

		#endregion

		#region Methods

		protected override global::Teigha.Core.OdDbHandle ConvertToObject()
		{
			return new global::Teigha.Core.OdDbHandle(Value); 
		}

		protected override void CopyDataToObject(global::Teigha.Core.OdDbHandle obj)
        {
        }

        protected override void CopyDataFromObject(global::Teigha.Core.OdDbHandle handle)
        {
			Value = handle.ToString();
        }

        /// <summary>
        /// A null surrogate throws here, because ConvertToObject is called on it.
        /// </summary>
        public static implicit operator global::Teigha.Core.OdDbHandle (OdDbHandleSurrogate surrogate)
        {
            return surrogate.ConvertToObject();
        }

        public static implicit operator OdDbHandleSurrogate (global::Teigha.Core.OdDbHandle source)
        {
			if (source != null)
			{
				return new OdDbHandleSurrogate(source);
			}

			return null;
        } 
		#endregion
	}
}
