/// <summary>
/// Stands for the strings the code keeps hidden from a reader. No string is decoded here: each id
/// gives a token made from the id itself, so the same id always gives the same string and the
/// code that writes a value and the code that reads it back still agree.
/// </summary>
internal static class StringTable
{
	internal static string Get(int id)
	{
		return "S" + id;
	}
}
