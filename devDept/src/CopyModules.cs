namespace CopyModules
{
	/// <summary>
	/// Puts the engine's runtime modules where the process loads them from. Every ReadAutodesk
	/// constructor creates one and discards it. In this build the engine is linked in as an
	/// assembly, so there is no module file to copy and the constructor leaves everything as it
	/// is.
	/// </summary>
	internal sealed class ModuleCopier
	{
		internal ModuleCopier()
		{
		}
	}
}
