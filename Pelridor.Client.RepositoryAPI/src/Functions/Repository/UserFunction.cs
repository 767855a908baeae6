  /*
   * Base for repository operations. Execute obtains a session by authenticating against the next
   * host from GlobalSettings.RepositoryHosts when the processor has none. initializeRepository
   * then reads the server's encryption settings and briefcase, creating the briefcase if it is
   * missing, and fills the fields that subclasses read. Finally it calls the subclass's execute.
   * The subclass execute is also called with a failure code when authentication fails, when the
   * reconnect limit is reached or when the task is aborted, so that it can build the error
   * response.
   */
  using System;
using System.Reflection;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Security;
using Pelridor.Common.Threading;
using Pelridor.Properties;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
	{
	internal abstract class UserFunction : FunctionBase
		{
		/// <summary>
		/// Read once from application settings and applied to both AuthenticationManager and
		/// RemoteRepository before each authentication.
		/// </summary>
		private static readonly int responseTimeout =
			Settings.Default.RemoteRepositoryResponseTimeout;

		private static readonly int maxReconnectAttemptsNumber =
			Settings.Default.RemoteRepositoryMaxReconnectAttemptsNumber;

		private string userName;
		protected bool isEncryptionKeyDefined;
		private bool isCustomEncryptionKey;
		/// <summary>
		/// Null whenever isEncryptionKeyDefined is false.
		/// </summary>
		protected BriefcaseSettings briefcaseSettings;

		protected abstract ResponseBase execute(
			ResultCode prepareRepositoryResult,
			ITaskState taskState,
			IUserProcessor userProcessor );

		/// <summary>
		/// Any authentication result not listed here maps to Success.
		/// </summary>
		private ResultCode getResultCode(
			AuthenticationResult authenticationResult )
			{
			switch ( authenticationResult )
				{
				case AuthenticationResult.WrongPassword:
					return ResultCode.InvalidUserNameOrPassword;

				case AuthenticationResult.ProductKeyNotActive:
					return ResultCode.ProductKeyNotActive;

				case AuthenticationResult.UserNotActive:
					return ResultCode.AccountNotActive;

				case AuthenticationResult.UserDeletedOrDisabled:
					return ResultCode.AccountDisabledOrDeleted;

				default:
					return ResultCode.Success;
				}
			}

		/// <summary>
		/// Depends on isCustomEncryptionKey, so it is valid only after initializeRepository has
		/// run. An empty stored password must match default settings and a non-empty one must match
		/// custom settings; any other pairing throws the mismatch exception, and a missing password
		/// throws the not-found exception.
		/// </summary>
		protected EncryptionKey getEncryptionKey(
			string userName,
			Session session )
			{
			EncryptionKey encryptionKey;

			string encryptionKeyPassword =
				ServiceDatabase.GetLocalEncryptionKeyPassword( userName );

			if ( encryptionKeyPassword != null )
				{
				if ( encryptionKeyPassword != string.Empty &&
					this.isCustomEncryptionKey == true )
					{
					encryptionKey =
						session.GetCustomEncryptionKey(
							encryptionKeyPassword );
					}

				else if (
					encryptionKeyPassword == string.Empty &&
					this.isCustomEncryptionKey == false )
					{
					encryptionKey =
						session.GetDefaultEncryptionKey();
					}

				else
					{
					throw new PelridorClientRepositoryAPIException(
						GlobalResources.LocalEncryptionKeyTypeMismatch );
					}
				}

			else
				{
				throw new PelridorClientRepositoryAPIException(
					GlobalResources.LocalEncryptionKeyNotFoundErrorFormat,
					userName );
				}

			return encryptionKey;
			}

		/// <summary>
		/// Default settings select Aes128 and custom settings select Rc4. The method is used only
		/// when a briefcase has to be created. When the server has no settings, both fields are
		/// cleared, and subclasses must check isEncryptionKeyDefined before using
		/// briefcaseSettings.
		/// </summary>
		private void initializeRepository(
			Session session )
			{
			CurrentEncryptionSettings currentEncryptionSettings =
				RemoteRepository.GetEncryptionSettings( session );

			if ( currentEncryptionSettings != null )
				{
				this.isEncryptionKeyDefined = true;

				EncryptionMethod encryptionMethod;

				if ( currentEncryptionSettings.SettingsType ==
					CurrentEncryptionSettings.Type.Default )
					{
					encryptionMethod = EncryptionMethod.Aes128;
					this.isCustomEncryptionKey = false;
					}

				else if (
					currentEncryptionSettings.SettingsType ==
					CurrentEncryptionSettings.Type.Custom )
					{
					encryptionMethod = EncryptionMethod.Rc4;
					this.isCustomEncryptionKey = true;
					}

				else
					{
					throw new PelridorClientRepositoryAPIException(
						GlobalResources.UnknownEncryptionSettingsType );
					}

				this.briefcaseSettings =
					RemoteRepository.GetBriefcaseSettings( session );

				if ( this.briefcaseSettings == null )
					{
					RemoteRepository.CreateBriefcase(
						encryptionMethod,
						session );

					this.briefcaseSettings =
						RemoteRepository.GetBriefcaseSettings( session );
					}
				}

			else
				{
				this.isEncryptionKeyDefined = false;
				this.briefcaseSettings = null;
				}
			}

		protected UserFunction()
			{
			}

		protected UserFunction(
			string userName )
			{
			this.userName = userName;
			this.isEncryptionKeyDefined = false;
			this.briefcaseSettings = null;
			}

		public ResponseBase Execute(
			ITaskState taskState,
			IUserProcessor userProcessor )
			{
			ResponseBase result = null;
			// Counts authentication attempts only, not calls to execute.
			int reconnectAttemptsCounter = 0;

			// Loops until a response exists or the task is aborted; each failed pass may try
			// another host.
			while ( taskState.IsAborted == false && result == null )
				{
				ResultCode prepareRepositoryResult = ResultCode.Unknown;

				try
					{
					if ( userProcessor.Session == null )
						{
						string password = ServiceDatabase.GetUserPassword( this.userName );

						AuthenticationManager.ResponseTimeout = UserFunction.responseTimeout;
						RemoteRepository.ResponseTimeout = UserFunction.responseTimeout;

						// Example: with a limit of 3, a network error on the third attempt makes
						// the counter 3, and the check below passes NetworkError to execute.
						reconnectAttemptsCounter += 1;

						AuthenticationResult authenticationMethodResult;
						userProcessor.Session =
							AuthenticationManager.Authenticate(
								GlobalSettings.RepositoryHosts.GetNext(),
								this.userName,
								new Password( password ),
								Assembly.GetExecutingAssembly().
									GetName().Version.ToString(),
								out authenticationMethodResult );

						prepareRepositoryResult =
							getResultCode( authenticationMethodResult );
						}

					else
						{
						prepareRepositoryResult = ResultCode.Success;
						}

					if ( prepareRepositoryResult == ResultCode.Success )
						{
						try
							{
							this.initializeRepository( userProcessor.Session );
							result =
								this.execute(
									prepareRepositoryResult,
									taskState,
									userProcessor );
							}

						catch ( PelridorExecutionException ex )
							{
							// An out-of-date protocol drops the session so the next pass
							// authenticates again; any other execution error leaves Execute.
							if ( ex.SystemResult.ErrorType ==
								Pelridor.Common.Diagnostics.ErrorType.ProtocolOutOfDate )
								{
								userProcessor.Session = null;
								}

							else
								{
								throw;
								}
							}
						}
					}

				catch ( PelridorClientNetException )
					{
					// This catch also covers the subclass execute, so a network failure midway
					// clears the session and the whole operation can run again.
					prepareRepositoryResult = ResultCode.NetworkError;
					userProcessor.Session = null;
					}

				// Once the attempt limit is reached, the subclass turns the last failure code into
				// its response.
				if ( result == null &&
					UserFunction.maxReconnectAttemptsNumber <=
					reconnectAttemptsCounter )
					{
					result = this.execute(
						prepareRepositoryResult,
						taskState,
						userProcessor );
					}
				}

			// Reached only when the loop ended by abort with no response; the subclass builds one
			// from Unknown.
			if ( result == null )
				{
				result = this.execute(
					ResultCode.Unknown,
					taskState,
					userProcessor );
				}

			return result;
			}
		}
	}
