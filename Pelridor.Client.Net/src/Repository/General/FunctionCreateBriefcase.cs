/*
 * Asks the repository server to create a briefcase for the session with the chosen encryption
 * method. Converter.GetEncryptionMethodEntry maps the client-side EncryptionMethod to the
 * request's form. The response's SystemResult is stored on the session, and any error other than
 * None is raised as PelridorExecutionException.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Cryptography;
using RequestCreateBriefcase = Pelridor.Common.Functionality.Repository.General.RequestCreateBriefcase;
using ResponseCreateBriefcase = Pelridor.Common.Functionality.Repository.General.ResponseCreateBriefcase;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionCreateBriefcase
    {
        public static void Execute(EncryptionMethod briefcaseEncryptionMethod, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestCreateBriefcase request = new RequestCreateBriefcase
            {
                BriefcaseEncryptionMethod = Converter.GetEncryptionMethodEntry(briefcaseEncryptionMethod),
                SessionUID = session.SessionUID
            };

            ResponseCreateBriefcase response = (ResponseCreateBriefcase)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
