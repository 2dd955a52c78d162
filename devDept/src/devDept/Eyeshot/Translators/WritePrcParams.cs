namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Parameters for the WritePRC method.
    /// </summary>
    public class WritePrcParams : WriteDatabaseParams
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WritePrcParams"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public WritePrcParams(Model model) : base(model, null, false) { }
    }
}
