  /*
   * Returns the repository server's current time for a ready session, or the preparation failure
   * code otherwise. The request object carries no data that execute reads.
   */
  using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Common.Threading;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
	{
	internal class FunctionGetCurrentTime : UserFunction
		{
		private RequestGetCurrentTime request;

		private FunctionGetCurrentTime()
			{
			}

		protected override ResponseBase execute(
			ResultCode prepareRepositoryResult,
			ITaskState taskState,
			IUserProcessor userProcessor )
			{
			ResponseGetCurrentTime result;

			if ( prepareRepositoryResult == ResultCode.Success )
				{
				// The time comes from the server through the session, not from the local clock.
				result =
					new ResponseGetCurrentTime(
						RemoteRepository.GetCurrentTime(
							userProcessor.Session ) );
				}

			else
				{
				result =
					new ResponseGetCurrentTime(
						prepareRepositoryResult );
				}

			return result;
			}

		public FunctionGetCurrentTime(
			UserRequest request )
			: base( request.UserName )
			{
			this.request =
				( RequestGetCurrentTime ) request;
			}
		}
	}
