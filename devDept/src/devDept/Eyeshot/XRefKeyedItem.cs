namespace devDept.Eyeshot
{
    /// <summary>
    /// Sets the name of the external reference an item belongs to. LayerEx, TextStyleEx,
    /// LinePatternEx and BlockEx implement it.
    /// </summary>
    public interface IXRefNameSetter
    {
        /// <summary>Sets the XRef name.</summary>
        void SetXRefName(string xrefName);
    }

    /// <summary>
    /// A keyed collection item that carries the name of its external reference, which can be both
    /// read and set. The reader renames and tags the items of an external reference through it.
    /// </summary>
    public interface XRefKeyedItem : IDataEx, IXRefNameSetter
    {
    }
}
