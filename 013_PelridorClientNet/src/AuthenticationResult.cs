namespace Pelridor.Client.Net
{
	public enum AuthenticationResult
	{
		Success = 0,
		InvalidUserNameOrPassword = 1,
		InvalidUserNameOrApiKey = 2,
		ProductKeyNotActive = 3,
		AccountNotActive = 4,
		AccountDisabledOrDeleted = 5,
		Unknown = 6
	}
}
