/// <summary>
/// Holds two compile-time string constants for user information and a signature.
/// </summary>
public sealed class ActivationData
{
	public const string userInfo = "USER_INFO_PLACEHOLDER";

	public const string userSignature = "USER_SIGNATURE_PLACEHOLDER";
}
