  /*
   * Deletes one stored version, identified by the VersionUID in the request, on the briefcase
   * host. On any preparation failure it returns that code without contacting the server; no
   * encryption check is made here.
   */
  using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Threading;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
	{
	internal class FunctionDeleteVersion : UserFunction
		{
		private RequestDeleteVersion request;

		private FunctionDeleteVersion()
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
				// Identifies the version by its UID and the host only; the project name is not
				// passed.
				RemoteRepository.DeleteVersion(
					request.VersionUID,
					this.briefcaseSettings.Host,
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
						prepareRepositoryResult );
				}

			return result;
			}

		public FunctionDeleteVersion(
			UserRequest request )
			: base( request.UserName )
			{
			this.request =
				( RequestDeleteVersion ) request;
			}
		}
	}
