  /*
   * Handles a delete-encryption-key request by calling RemoteRepository.CleanupRepository on the
   * session once the base class has prepared the repository, and otherwise returns the preparation
   * code. Unlike the file functions, it runs without checking isEncryptionKeyDefined, and execute
   * never reads the stored request.
   */
  using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Threading;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
	{
	internal class FunctionDeleteEncryptionKey : UserFunction
		{
		private RequestDeleteEncryptionKey request;

		private FunctionDeleteEncryptionKey()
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
				RemoteRepository.CleanupRepository(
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

		public FunctionDeleteEncryptionKey(
			UserRequest request )
			: base( request.UserName )
			{
			this.request =
				( RequestDeleteEncryptionKey ) request;
			}
		}
	}
