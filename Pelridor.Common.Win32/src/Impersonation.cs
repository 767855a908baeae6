using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ComponentModel;

namespace Pelridor.Common.Win32
{
    /// <summary>
    ///  Class which handles the impersonation of user.
    /// </summary>
    public class Impersonation : IDisposable
    {
        #region Attributes
        private const string localDomainName = ".";

        private const int LOGON32_LOGON_INTERACTIVE = 2;
        private const int LOGON32_PROVIDER_DEFAULT = 0;

        // Default SecurityImpersonation 
        private const int defaultImpersonationLevel = 2;

        // Impersonation context
        private WindowsImpersonationContext impersonationContext;
        #endregion

        #region Windows API
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern int LogonUser(
          string lpszUserName,
          string lpszDomain,
          string lpszPassword,
          int dwLogonType,
          int dwLogonProvider,
          ref IntPtr phToken);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int DuplicateToken(
          IntPtr hToken,
          int impersonationLevel,
          ref IntPtr hNewToken);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool RevertToSelf();

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool CloseHandle(IntPtr handle);
        #endregion

        #region Constructors
        /// <summary>
        /// Impersonate the user on the specified domain with the 
        /// specified user name and password.
        /// </summary>
        /// <param name="domainName">Domain name on which the user should be impersonated.</param>
        /// <param name="userName">Name of the user to be impersonated.</param>
        /// <param name="password">User's password</param>
        public Impersonation(
          string domainName,
          string userName,
          string password)
        {
            // Initialize the context to null.
            impersonationContext = null;

            // call the main impersonate method
            this.impersonate(domainName, userName, password);
        }
        /// <summary>
        /// Impersonate the user on the local machine with the 
        /// specified user name and password.
        /// </summary>
        /// <param name="userName">Name of the user to be impersonated.</param>
        /// <param name="password">User's password</param>
        public Impersonation(
          string userName,
          string password)
        {
            // Initialize the context to null.
            impersonationContext = null;

            // call the main impersonate method on the local domain
            this.impersonate(localDomainName, userName, password);
        }
        #endregion

        #region methods
        /// <summary>
        /// Impersonates the user through the advapi32.dll DLL methods.
        /// </summary>
        /// <param name="domain">Domain name to impersonate.</param>
        /// <param name="userName">Username to impersonate.</param>
        /// <param name="password">Password for the username.</param>
        private void impersonate(
          string domain,
          string userName,
          string password)
        {
            WindowsIdentity wi = null;
            IntPtr tokenHandle = IntPtr.Zero;
            IntPtr dupeTokenHandle = IntPtr.Zero;

            try
            {
                if (!RevertToSelf())
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
                if (LogonUser(userName, domain, password, 
                                    LOGON32_LOGON_INTERACTIVE,
                                    LOGON32_PROVIDER_DEFAULT,
                                    ref tokenHandle) == 0
                    )
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                if (DuplicateToken(tokenHandle, defaultImpersonationLevel, ref dupeTokenHandle) == 0
                    )
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                wi = new WindowsIdentity(dupeTokenHandle);
                impersonationContext = wi.Impersonate();
            }
            finally
            {
                if (tokenHandle != IntPtr.Zero)
                {
                    CloseHandle(tokenHandle);
                }
                if (dupeTokenHandle != IntPtr.Zero)
                {
                    CloseHandle(dupeTokenHandle);
                }
                if (wi != null)
                {
                    wi.Dispose();
                }
            }
        }

        /// <summary>
        /// Reverts the impersonation done through the class.
        /// </summary>
        private void undoImpersonation()
        {
            // reset the context to stop the impersonation
            if (impersonationContext != null)
            {
                impersonationContext.Undo();
                impersonationContext.Dispose();
                impersonationContext = null;
            }
        }

        /// <summary>
        /// Performs a reversion of the impersonation done after the 
        /// object is destroyed.
        /// </summary>
        public void Dispose()
        {
            // Revert the impersonation.
            this.undoImpersonation();
        }
        #endregion

        #region Attributes
        public static string LocalDomainName { get { return localDomainName; } } 
        #endregion
    }
}
