/*
 * Exception type that carries no message or data of its own.
 */
using System;

namespace Pelridor.Client.ClientService.Managers
{
    class SendAsRegularException : Exception
    {
        public SendAsRegularException() 
        {
        }
    }
}
