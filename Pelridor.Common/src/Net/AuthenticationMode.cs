namespace Pelridor.Common.Net
{
	/// <summary>
	/// How a user signs in.
	/// </summary>
	public enum AuthenticationMode
	{
		Standard = 0,
		ActiveDirectory = 1,
		Active_Directory = ActiveDirectory,
		Domain = 2,
		Local = 3,
		IntegratedNTLM = 4,
		OMDA = 5,
		MembershipProvider = 6,
		Windows = 7,
	}
}
