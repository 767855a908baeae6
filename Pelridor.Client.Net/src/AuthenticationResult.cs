/*
 * Lists the results of an authentication attempt as the codes 0 to 7. Each alias below reuses one
 * of those values, so it equals its original in comparisons and adds no new code.
 */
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
		Unknown = 6,
		PluginProcessingError = 7,
		// The names 011 and 014 use for the same results.
		UsernameOrPasswordIncorrect = InvalidUserNameOrPassword,
		WrongPassword = InvalidUserNameOrPassword,
		UserNotActive = AccountNotActive,
		AccountIsDisabled = AccountDisabledOrDeleted,
		UserDeletedOrDisabled = AccountDisabledOrDeleted
	}
}
