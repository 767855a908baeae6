  /*
   * Deletes one project file from the repository at the path given in the request. It works only
   * when the base class has prepared the repository and the server has encryption settings;
   * otherwise it returns the matching error code instead of calling the server.
   */
  using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Threading;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
	{
	internal class FunctionDeleteFile : UserFunction
		{
		private RequestDeleteFile request;

		private FunctionDeleteFile()
			{
			}

		protected override ResponseBase execute(
			ResultCode prepareRepositoryResult,
			ITaskState taskState,
			IUserProcessor userProcessor )
			{
			ResponseBase result;

			if ( prepareRepositoryResult == ResultCode.Success )
				{
				// briefcaseSettings is null when no encryption settings exist, so this check must
				// come before the Host and ProjectName reads below.
				if ( this.isEncryptionKeyDefined == true )
					{
					RemoteRepository.DeleteProjectFile(
						request.Path,
						this.briefcaseSettings.Host,
						this.briefcaseSettings.ProjectName,
						null,
						userProcessor.Session );

					result =
						new ResponseBase(
							ResultCode.Success );
					}

				else
					{
					result =
						new ResponseBase(
							ResultCode.EncryptionSettingsNotDefined );
					}
				}

			else
				{
				result =
					new ResponseBase(
						prepareRepositoryResult );
				}

			return result;
			}

		public FunctionDeleteFile(
			UserRequest request )
			: base( request.UserName )
			{
			this.request =
				( RequestDeleteFile ) request;
			}
		}
	}
