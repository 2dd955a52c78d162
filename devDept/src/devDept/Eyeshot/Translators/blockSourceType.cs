namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Block source type.
    /// </summary>
    public enum blockSourceType : byte
    {
        /// <summary>Default block.</summary>
        Default = 0,
        /// <summary>Anonymous block.</summary>
        Anonymous = 1,
        /// <summary>Block created from explosion of another Block.</summary>
        Exploded = 2
    }
}
