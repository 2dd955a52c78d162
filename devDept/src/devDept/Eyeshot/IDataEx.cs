using devDept.Graphics;


namespace devDept.Eyeshot
{
    /// <summary>
    /// Interface for Data Entities extended with an associated External Reference.
    /// </summary>
    public interface IDataEx
    {
        /// <summary>Gets object XRef object name.</summary>
        string XRefName { get; }
    }
}
