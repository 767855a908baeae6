using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using NLog;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Functions;
using Pelridor.Client.RepositoryAPI.Functions.Repository;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Properties;

namespace Pelridor.Client.RepositoryAPI
{
    public static class RepositoryAPIService
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
        private static readonly string serviceName = BrandParameters.RepositoryRestApiServiceName;

        private static Dictionary<string, UserProcessor> userProcessors = new Dictionary<string, UserProcessor>();
        private static bool isRunning = false;
        private static object publicLock = new object();

        #region Private Methods

        // Request<Name> of namespace <Module> is served by Functions.<Module>.Function<Name>.
        private static FunctionBase createFunction(RequestBase request)
        {
            string rootNamespace = typeof(RepositoryAPIService).Namespace;
            Type requestType = request.GetType();
            string functionTypeName = string.Format("{0}.Functions.{1}.Function{2}", rootNamespace,
                requestType.Namespace.Substring(rootNamespace.Length + 1), requestType.Name.Substring("Request".Length));

            return (FunctionBase)Activator.CreateInstance(Type.GetType(functionTypeName, true), request);
        }

        private static UserProcessor getUserProcessor(string userName)
        {
            lock (publicLock)
            {
                if (isRunning)
                {
                    UserProcessor userProcessor;
                    if (!userProcessors.TryGetValue(userName, out userProcessor))
                    {
                        userProcessor = new UserProcessor();
                        userProcessors.Add(userName, userProcessor);
                    }

                    return userProcessor;
                }
                else
                {
                    throw new PelridorInvalidOperationException(GlobalResources.ServiceIsNotRunningErrorFormat, serviceName);
                }
            }
        }

        #endregion

        #region Internal Methods

        // Drops the user's processor and closes its session: the user's next request signs in anew.
        internal static void CloseUserProcessor(string userName)
        {
            UserProcessor userProcessor;
            lock (publicLock)
            {
                if (userProcessors.TryGetValue(userName, out userProcessor))
                {
                    userProcessors.Remove(userName);
                }
            }

            if (userProcessor != null)
            {
                userProcessor.Close();
            }
        }

        #endregion

        #region Public Methods

        public static void Start()
        {
            lock (publicLock)
            {
                if (!isRunning)
                {
                    ServiceDatabase.Open(AppDomain.CurrentDomain.BaseDirectory);

                    // Temporary files left by a previous run.
                    foreach (string path in ServiceDatabase.GetTemporaryFiles())
                    {
                        File.Delete(path);
                        ServiceDatabase.DeleteTemporaryFile(path);
                    }

                    isRunning = true;
                }
                else
                {
                    throw new PelridorInvalidOperationException(GlobalResources.ServiceAlreadyRunningErrorFormat, serviceName);
                }
            }
        }

        public static void Stop()
        {
            lock (publicLock)
            {
                if (isRunning)
                {
                    foreach (UserProcessor userProcessor in userProcessors.Values)
                    {
                        userProcessor.Close();
                    }

                    userProcessors.Clear();
                    ServiceDatabase.Close();
                    isRunning = false;
                }
                else
                {
                    throw new PelridorInvalidOperationException(GlobalResources.ServiceIsNotRunningErrorFormat, serviceName);
                }
            }
        }

        internal static ResponseBase Execute(RequestBase request, Type responseType)
        {
            ResponseBase response;

            try
            {
                FunctionBase function = createFunction(request);

                if (function is AnonymousFunction)
                {
                    response = ((AnonymousFunction)function).Execute();
                }
                else
                {
                    response = getUserProcessor(((UserRequest)request).UserName).Execute((UserFunction)function);
                }
            }
            catch (Exception exception)
            {
                nlogger.ErrorException(GlobalResources.ExceptionMessage, exception);

                response = new ResponseBase(ResultCode.Error);
                response.Message = exception.Message;
            }

            // A failed function answers with a plain ResponseBase: the caller gets its own type.
            if (!responseType.IsInstanceOfType(response))
            {
                var typedResponse = (ResponseBase)Activator.CreateInstance(responseType,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { response.Result }, null);
                typedResponse.Message = response.Message;
                response = typedResponse;
            }

            return response;
        }

        #endregion

        #region Properties

        public static bool IsRunning
        {
            get
            {
                lock (publicLock)
                {
                    return isRunning;
                }
            }
        }

        public static string ServiceName
        {
            get { return serviceName; }
        }

        #endregion
    }
}
