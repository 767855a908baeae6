/*
 * Drives Exchange 2010 through a remote PowerShell session to list mailbox servers, databases and
 * user mailboxes, and to restore selected mailboxes from backed-up database files. OpenSession
 * opens the base session and then imports an Exchange PSSession whose Id is kept in sessionId;
 * CloseSession removes that session before the base close. Every command is a script string run
 * through the inherited InvokeScript and InvokeScriptS calls, and the inherited error value is
 * checked after each call. GetServers builds an ExchangeConfig whose databases and mailboxes start
 * unselected. RestoreServers takes that config back, mounts each source database as a recovery
 * database, copies the enabled active mailboxes into live mailboxes and then removes the recovery
 * database. Progress, warnings and errors reach callers through RunStateEvent, using one reused
 * State object per call.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

using Pelridor.Common.Win32;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientService.Managers.Tools.Exchange
{
    /// <summary>
    /// Exchange 2010 variant of Exchange2k: it adds an imported remote Exchange session on top of
    /// the base session and retries a command once when the remote shell is reported missing.
    /// </summary>
    public class Exchange2010 : Exchange2k
    {
        /// <summary>
        /// Host in the remote PowerShell URI built by importSession; it defaults to the local
        /// machine name, so the connection goes to Exchange on the machine this runs on.
        /// </summary>
        private string serverName = System.Environment.MachineName;

        /// <summary>
        /// Id of the imported PSSession, or -1 when none is imported; importSession and
        /// removeSession both treat -1 as the sentinel for "nothing to do".
        /// </summary>
        private int sessionId = -1;

        /// <summary>
        /// Escapes a value for a PowerShell single-quoted string by doubling each single quote,
        /// e.g. O'Brien becomes O''Brien. The scripts below wrap server, database, mailbox and user
        /// names in single quotes through this. Null comes back as null, which concatenates as an
        /// empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a 20-character password for a newly created mailbox: the first four characters
        /// come one each from upper case, lower case, digits and symbols, in that order, and the
        /// remaining sixteen come from the 67 characters of all groups combined.
        /// </summary>
        private static string NewMailboxPassword()
        {
            string[] groups = { "ABCDEFGHJKLMNPQRSTUVWXYZ", "abcdefghijkmnopqrstuvwxyz", "23456789", "!#%+-.=?@_" };
            string all = string.Concat(groups);
            byte[] bytes = new byte[20];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                string set = i < groups.Length ? groups[i] : all;
                // Each random byte picks a character by modulo; for example, byte 200 at position
                // 0 gives 200 % 24 = 8, which is 'J' in the upper-case group.
                sb.Append(set[bytes[i] % set.Length]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Creates and imports the remote Exchange session once; a call while sessionId is set
        /// returns at once. Each step checks the inherited error value and throws with its own
        /// prefix, so the caller can tell whether credentials, connecting, the Id lookup or the
        /// import failed.
        /// </summary>
        private void importSession()
        {
            if (sessionId != -1) return;

            // Explicit credentials are used only when both User and Pass are set; otherwise
            // New-PSSession authenticates with Kerberos as the current identity.
            bool useCred = User != null && Pass != null;
            if(useCred)
            {
                // $pass and $cred stay in the shell state, so the New-PSSession script below can
                // reference $cred.
                InvokeScriptS("$pass = ConvertTo-SecureString '" + Quote(Pass) + "' -AsPlainText -Force;"
                             +"$cred = New-Object System.Management.Automation.PSCredential('" + Quote(User) + "',$pass);");
                if (error != null)
                {
                    nlogger.Error("Credentials: " + error);
                    throw new Exception("Credentials: Can not create:" + error);
                }
            }

            InvokeObject result = InvokeScriptS("$Session = New-PSSession -ConfigurationName Microsoft.Exchange -ConnectionUri http://" + serverName + "/PowerShell/ -Authentication Kerberos"
                                                +(useCred ? " -Credential $cred;" : ";"));
            if (error != null)
            {
                nlogger.Error("New Session: " + error);
                string errlc = error.ToLower();
                // Errors whose lower-cased text mentions authentication, logon, user or password
                // are reported as access denied; any other error is reported as a connection
                // failure.
                if (errlc.Contains("authentication") || errlc.Contains("logon") || errlc.Contains("user") || errlc.Contains("password"))
                      throw new Exception("New session: Access denied: " + error);
                else throw new Exception("New session: Can not connect: " + error);
            }

            result = InvokeScriptS( "echo $Session | Select Id;");
            if (error != null)
            {
                nlogger.Error("Get session: " + error);
                throw new Exception("Get session: Can not get: " + error);
            }
            if (result == null){
                throw new Exception("Get session: No value");
            }
            // Recording the Id before the import means removeSession can still remove the session
            // if the import below throws. int.Parse throws when the Id is missing or not numeric.
            sessionId = int.Parse(result.GetString("Id"));

            // Import-PSSession brings the Exchange cmdlets used by GetServers and RestoreServers
            // into the local shell.
            result = InvokeScriptS("Import-PSSession $Session;");
            if (error != null)
            {
                nlogger.Error("Import session: " + error);
                throw new Exception("Import session: Can not import: " + error);
            }
        }
        /// <summary>
        /// Removes the imported session by its Id; this is a no-op when no Id is recorded.
        /// </summary>
        private void removeSession() {
            if (sessionId == -1) return;

            int tmpSid = sessionId;
            // sessionId is cleared before the remove, so even when removal fails and throws, the
            // next importSession builds a fresh session instead of returning early.
            sessionId = -1;

            InvokeScriptS("Remove-PSSession "+tmpSid+";");
            if (error != null)
            {
                nlogger.Error("Remove session: " + error);
                throw new Exception("Remove session: Can not remove: " + error);
            }
        }
        /// <summary>
        /// The base OpenSession(null) overload runs first, and importSession then issues its
        /// scripts and sets sessionId for CloseSession.
        /// </summary>
        public override void OpenSession()
        {
            OpenSession(null);
            importSession();
        }
        public override void CloseSession()
        {
            try {
                removeSession();
            }finally{
                 // The base close is in finally, so it runs even when removing the remote session
                 // throws; that exception still propagates afterwards.
                 base.CloseSession();    
            }
        }

        /// <summary>
        /// Wraps the base InvokeScript with a single recovery attempt. Error text set by the base
        /// call is turned into an exception only to reach the handler below. Unless it is the
        /// lost-shell case, that exception is swallowed, so the caller sees the failure through
        /// error and gets the first result. Exceptions thrown by the base call itself are rethrown.
        /// </summary>
        protected override InvokeObject[] InvokeScript(string script)
        {
            InvokeObject[] result = null;
            // Marks an exception raised here from error, as opposed to one thrown by the base
            // call, so it is not rethrown.
            bool removeEx = false;
            try{
                result = base.InvokeScript(script);
                if (error != null){
                    removeEx = true;
                    throw new Exception(error);
                }
            }catch(Exception ex) {
                // When the message says the shell was not found, the session is closed (any
                // failure ignored), reopened and the script run once more; that second result is
                // returned.
                if (ex!=null && ex.Message!=null && ex.Message.Contains("shell was not found on the server")){
                      try{
                           CloseSession();
                      }catch(Exception){}
                      finally{
                           // OpenSession runs in finally, so a failed CloseSession still leads to
                           // a new session. removeSession has already set sessionId to -1, so
                           // importSession creates a fresh one.
                           OpenSession(); 
                           result = base.InvokeScript(script);
                      }
                }else if(!removeEx) throw ex;
            }

            return result;
        }

        /// <summary>
        /// Reads mailbox servers, their databases and their user mailboxes into a new
        /// ExchangeConfig, raising progress events per server, database and mailbox on the shared
        /// state object. Every database and mailbox is returned with Enabled false, so the caller
        /// must select what RestoreServers should handle.
        /// </summary>
        public override ExchangeConfig GetServers()
        {

            CheckSession();

            InvokeObject[] receiveArray = InvokeScript("Get-MailboxServer | Select Name, Identity, OriginatingServer, Guid");
            if (error != null) throw new Exception("Getting servers: " + error);
            if (receiveArray == null) throw new Exception("No servers found");

            ExchangeConfig config = new ExchangeConfig();

            foreach (InvokeObject obj in receiveArray)
            {
                // config holds a single Server, so each row replaces the previous one and the
                // returned config describes the last server listed.
                config.Server = new ExchangeConfig.ExchangeServer();

                config.Server.Name = obj.GetString("Name");

                ExchangeVirtual.State state = new ExchangeVirtual.State();
                state.srv = config.Server.Name;
                state.msg = "Reading databases...";


                RunStateEvent(state);

                config.Server.Guid = obj.GetString("Guid");
                config.Server.Identity = obj.GetString("Identity");
                config.Server.OriginatingServer = obj.GetString("OriginatingServer");
                config.Server.Databases = new List<ExchangeConfig.ExchangeDataBase>();
                config.Server.Enabled = true;


                // -Status:$true is passed so that Mounted and DatabaseSize are filled in for each
                // database.
                InvokeObject[] receiveDBs = InvokeScript("Get-MailboxDatabase -Server '" + Quote(config.Server.Name) + "' -Status:$true | Select Name, Mounted, Recovery, DatabaseSize, EdbFilePath, LogFolderPath, LogFilePrefix");
                if (error != null) throw new Exception("Reading DBs on S '" + config.Server.Name + "': " + error);    

                // dbCount is 0 when no database comes back, while mbCount below uses -1 for the
                // same case.
                state.dbCount = receiveDBs==null ? 0 : receiveDBs.Length;

                RunStateEvent(state);

                if (receiveDBs == null)
                {
                    state.warn = "No databases found";
                    RunStateEvent(state);
                    continue;
                }

                for (int i = 0; i < receiveDBs.Length; i++)
                {
                    InvokeObject receiveDB = receiveDBs[i];


                    state.db = receiveDB.GetString("Name");
                    state.dbIdx = i;
                    state.msg = "Reading mailboxes...";
                    RunStateEvent(state);

                    ExchangeConfig.ExchangeDataBase db = new ExchangeConfig.ExchangeDataBase();

                    config.Server.Databases.Add(db);

                    db.Name = receiveDB.GetString("Name");
                    db.Recovery = receiveDB.GetBoolean("Recovery");
                    db.EdbFilePath = receiveDB.GetString("EdbFilePath");
                    db.LogFolderPath = receiveDB.GetString("LogFolderPath");
                    db.LogFilePrefix = receiveDB.GetString("LogFilePrefix");

                    db.Mounted = receiveDB.GetBoolean("Mounted");
                    db.Enabled = false;
                    string sizeStr = receiveDB.GetString("DatabaseSize");
                    if (sizeStr == null)
                    {
                        db.Size = 0;
                    }
                    else {
                        // DatabaseSize text carries the byte count in parentheses followed by "
                        // bytes"; the substring runs from just after '(' to six characters before
                        // ')'. For "1.5 GB (1,610,612,736 bytes)" this yields "1,610,612,736", and
                        // removing the commas gives 1610612736.
                        int idx = sizeStr.IndexOf('(') + 1;
                        db.Size = System.Convert.ToDouble(sizeStr.Substring(idx, sizeStr.IndexOf(')') - 6 - idx).Replace(",", ""));
                    }
                    db.Mailboxes = new List<ExchangeConfig.ExchangeMailbox>();

                    // Only mailboxes of type UserMailbox whose ServerName matches this server are
                    // kept.
                    InvokeObject[] receiveMBs = InvokeScript("Get-Mailbox -Database '" + Quote(db.Name) + "' | ?{($_.ServerName -eq '"+ Quote(config.Server.Name)+"') -and ($_.RecipientTypeDetails -eq 'UserMailbox')} | Select Name, ExchangeGuid, SamAccountName, Alias, UserPrincipalName, OrganizationalUnit");
                    if (error != null) throw new Exception("Reading MBs on DB '" + db.Name + "' on S '" + config.Server.Name + "': " + error);  

                    state.mbCount = receiveMBs == null ? -1 : receiveMBs.Length;

                    RunStateEvent(state);

                    if (receiveMBs == null)
                    {
                        state.warn = "No mailboxes found";
                        RunStateEvent(state);
                        continue;
                    }


                    for (int j = 0; j < receiveMBs.Length; j++)
                    {
                        InvokeObject receiveMB = receiveMBs[j];


                        state.mb = receiveMB.GetString("Name");
                        state.mbIdx = j;
                        RunStateEvent(state);

                        ExchangeConfig.ExchangeMailbox mb = new ExchangeConfig.ExchangeMailbox();

                        db.Mailboxes.Add(mb);

                        mb.Name = receiveMB.GetString("Name");
                        mb.Guid = receiveMB.GetString("ExchangeGuid");
                        mb.SamAccountName = receiveMB.GetString("SamAccountName");
                        mb.Alias = receiveMB.GetString("Alias");
                        mb.UserPrincipalName = receiveMB.GetString("UserPrincipalName");
                        mb.OrganizationalUnit = receiveMB.GetString("OrganizationalUnit");
                        // Mailboxes also start unselected; RestoreServers skips any mailbox whose
                        // Enabled is false.
                        mb.Enabled = false;


                        // No statistics are read for a database that is not mounted. Its mailboxes
                        // get "not known", which RestoreServers treats like any other non-active
                        // state.
                        if (!db.Mounted) 
                        {
                            mb.State = "not known";
                            continue;
                        }

                        InvokeObject receiveMBS = InvokeScriptS("Get-MailboxStatistics -Identity '" + Quote(mb.Guid) + "'");
                        if (error != null) throw new Exception("Reading MB statistics '" + mb.Name + "' on DB '" + db.Name + "' on S '" + config.Server.Name + "': " + error);
                        // A mailbox with no statistics object is "not active"; only mailboxes
                        // marked "active" get their content restored by RestoreServers.
                        mb.State = (receiveMBS == null ? "not active" : "active");
                    }
                }
            }

            return config;
        }
        /// <summary>
        /// Looks up the install path through the base helper, passing the 2010 label and the two
        /// v14 registry keys to check.
        /// </summary>
        protected override ExchangeInstallInfo GetExchangeInstallPath()
        {
            return GetExchangeInstallPath("2010", new string[]{ "HKLM:\\Software\\Microsoft\\ExchangeServer\\v14",
                                                                "HKLM:\\Software\\Microsoft\\ExchangeServer\\v14\\Setup"});
        }

        /// <summary>
        /// Restores the enabled mailboxes of config.Server from backup files under restoreFolder.
        /// For each non-recovery database it attaches the backed-up EDB as a recovery database with
        /// a random name. It then copies each selected active mailbox into a live mailbox, creating
        /// the database or mailbox, or enabling the mailbox, as needed. Finally it dismounts and
        /// removes that recovery database. A failure within one database is reported via
        /// statistic.err, and the loop moves on to the next database.
        /// </summary>
        public override void RestoreServers(string restoreFolder, ExchangeConfig config)
        {
            CheckSession();

            if (restoreFolder == null || config == null ) throw new Exception("Bad input parameters");

            if (!Directory.Exists(restoreFolder)) throw new Exception("Recovery folder: '" + restoreFolder + "' does not exist");

            if (config.Server == null) throw new Exception("No servers found");

            // These totals serve only progress reporting and include databases and mailboxes that
            // are later skipped.
            int dbCount = 0;
            int mbCount = 0;
            if(config.Server.Databases!=null)
                foreach (ExchangeConfig.ExchangeDataBase db in config.Server.Databases)
                {
                    dbCount++;
                    mbCount += (db.Mailboxes == null ? 0 : db.Mailboxes.Count);
                }
            
            ExchangeVirtual.State statistic = new ExchangeVirtual.State();
            statistic.srv = config.Server.Name;
            statistic.dbCount = dbCount;
            statistic.mbCount = mbCount;
            RunStateEvent(statistic);

            // With nothing selected, a warning is raised and the method returns before touching
            // any database.
            if (!IsMailboxSelected(config))
            {  
                statistic.warn = "No mailboxes selected";
                RunStateEvent(statistic);
                return;
            }

            // alreadyExistsPath is found once and reused for every database. mountedDB names a
            // recovery database that was mounted before the run and has been dismounted, so the
            // outer finally can mount it again.
            string alreadyExistsPath = null;
            int dbIdx = 0;
            // mbIdxT counts mailboxes across all databases, while mbIdx below restarts for each
            // database.
            int mbIdxT = 0;
            string mountedDB = null;
            try
            {  
                foreach (ExchangeConfig.ExchangeDataBase dataBase in config.Server.Databases)
                {
                    statistic.dbIdx = dbIdx++;
                    RunStateEvent(statistic);

                    // Databases marked as recovery databases in the config are never used as
                    // sources.
                    if(Convert.ToBoolean( dataBase.Recovery)) continue;

                    // The random suffix gives each pass its own recovery database name and log
                    // folder; both are rebuilt from rnd in the finally below.
                    string rnd = RandomString(8, true);
                    string rdbName = dataBase.Name + "-RecDB-"+rnd;
                    string newDataBasePath = null;
                    try
                    {
                        statistic.msg = "Searching for any mounted recovery database...";
                        RunStateEvent(statistic);
                        // The search for an already mounted recovery database runs only while
                        // mountedDB is null, so once one has been dismounted, later databases skip
                        // this search.
                        InvokeObject receiveRDB = (mountedDB==null ? InvokeScriptS("Get-MailboxDatabase -Status:$true | ?{($_.Server -eq '" + Quote(config.Server.Name) + "') -and ($_.Recovery -eq $true)} | Select Name, Mounted") : null);
                        if (error != null) throw new Exception("Searching for any mounted RDB on S '" + config.Server.Name + "': " + error);

                        // If the found database is mounted, it is dismounted and its name is kept
                        // in mountedDB; if it is not mounted, mountedDB is cleared so nothing is
                        // remounted later.
                        if (receiveRDB!=null)
                        {
                            Object mounted = receiveRDB.Get("Mounted");
                            mountedDB = receiveRDB.GetString("Name");
                            if (mounted == null)
                            {
                                // mountedDB is cleared before throwing, so the outer finally does
                                // not try to mount a database whose state is unknown.
                                mountedDB = null; 
                                throw new Exception("Mount state of RDB '" + receiveRDB.GetString("Name") + "' on S '" + config.Server.Name + "' not known");
                            }
                            if (Convert.ToBoolean(mounted))
                            {
                                statistic.msg = "Dismounting existing recovery database...";
                                RunStateEvent(statistic);
                                InvokeScriptS("Dismount-Database '" + Quote(mountedDB) + "' -Confirm:$false");
                                if (error != null)
                                    throw new Exception("Dismounting RDB '" + mountedDB + "' from S '" + config.Server.Name + "': " + error);
                            }
                            else mountedDB = null;
                         }  

                        statistic.msg = "Searching for recovery database...";
                        RunStateEvent(statistic);
                        // When no recovery database with the new name exists, the block below
                        // builds one from the backup files.
                        receiveRDB = InvokeScriptS("Get-MailboxDatabase -Identity '" + Quote(rdbName) + "' -Status:$true | ?{($_.Server -eq '" + Quote(config.Server.Name) + "') -and ($_.Recovery -eq $true)} | Select Name, Mounted");
                        if(receiveRDB==null){

                            string newLogFolderPath;
                            if (alreadyExistsPath == null)
                            {
                                // The first exchange.xml found under restoreFolder locates the
                                // backup root; if none exists, dirs[0] throws and this database is
                                // reported through the catch.
                                string[] dirs = Directory.GetFiles(restoreFolder, "exchange.xml", SearchOption.AllDirectories);
                                // When TmpPath has at least four characters, TmpPath without its
                                // drive letter and colon is cut out of the found path. Example:
                                // TmpPath C:\tmp\x and found file R:\restore\tmp\x\exchange.xml
                                // give R:\restore\exchange.xml.
                                alreadyExistsPath = (config.TmpPath==null || config.TmpPath.Length<4 ? dirs[0] : dirs[0].Replace(config.TmpPath.Substring(2), "") );
                            }


                            // newDataBasePath keeps everything up to and including the last
                            // backslash. The config's EDB and log paths are appended with their
                            // first two characters (drive letter and colon) removed, so
                            // D:\DB\db1.edb becomes newDataBasePath followed by \DB\db1.edb.
                            // Setting newDataBasePath also tells the finally to clean up.
                            newDataBasePath = alreadyExistsPath.Substring(0,alreadyExistsPath.LastIndexOf('\\')+1);
                            string pathToDataBase = newDataBasePath+dataBase.EdbFilePath.Substring(2);
                            newLogFolderPath = newDataBasePath + dataBase.LogFolderPath.Substring(2);


                            statistic.msg = "Cleaning recovery database...";
                            RunStateEvent(statistic);
                            // The restored EDB is processed with its original log folder and log
                            // prefix before the recovery database is created over it.
                            SetCleanStateToDB(pathToDataBase, newLogFolderPath, dataBase.LogFilePrefix);

                            statistic.msg = "Creating recovery database...";
                            RunStateEvent(statistic);
                            // The recovery database gets its own log folder, named from the EDB
                            // path plus "_rlogs_" and the random suffix.
                            CreateRDB(pathToDataBase, pathToDataBase+"_rlogs_"+rnd, config.Server.Name, rdbName);

                            // The database is read again after creation, so the Mounted value
                            // checked below comes from the server.
                            receiveRDB = InvokeScriptS("Get-MailboxDatabase -Identity '" + Quote(rdbName) + "' -Status:$true | ?{($_.Server -eq '" + Quote(config.Server.Name) + "') -and ($_.Recovery -eq $true)} | Select Name, Mounted");
                            if (receiveRDB == null) throw new Exception("No RDB '" + rdbName + "' on S '" + config.Server.Name + "' found");
                        }
                        Object isMounted = receiveRDB.Get("Mounted");
                        if (isMounted == null)
                        {
                            throw new Exception("Mount state of RDB '" + rdbName + "' on S '" + config.Server.Name + "' not known");
                        }
                        // The recovery database has to be mounted before a restore request can
                        // read from it.
                        if (!Convert.ToBoolean(isMounted))
                        {
                            statistic.msg = "Mounting recovery database...";
                            RunStateEvent(statistic);
                            InvokeScriptS("Mount-Database -Identity '" + Quote(rdbName) + "'");
                            if(error!=null)
                                throw new Exception("Mounting RDB '" + rdbName + "' on S '" + config.Server.Name + "': " + error);
                        }

                        statistic.msg = "Searching for database...";
                        RunStateEvent(statistic);
                        // The live database may not exist; receiveDB is then null, and the
                        // database is created only if a mailbox has to be created.
                        InvokeObject receiveDB = InvokeScriptS("Get-MailboxDatabase -Identity '" + Quote(dataBase.Name) + "' -Status:$true | ?{$_.Server -eq '" + Quote(config.Server.Name) + "'} | Select Name, Mounted");

                        int mbIdx = 0;
                        foreach (ExchangeConfig.ExchangeMailbox mailbox in dataBase.Mailboxes)
                        {
                            // Both counters advance before the Enabled check, so progress also
                            // counts skipped mailboxes.
                            statistic.mbIdxT = mbIdxT++;
                            statistic.mbIdx = mbIdx++;
                            RunStateEvent(statistic);

                            if (!mailbox.Enabled) continue;

                            statistic.db = dataBase.Name;
                            statistic.mb = mailbox.Name;
                            statistic.msg = "Searching for mailbox...";
                            RunStateEvent(statistic);

                            // The live mailbox is looked up by name on this server; when it is
                            // missing, it is recreated below.
                            InvokeObject receiveMB = InvokeScriptS("Get-Mailbox -Identity '" + Quote(mailbox.Name) + "' | ?{$_.ServerName -eq '" + Quote(config.Server.Name) + "'} | Select Name, ExchangeGuid, Database");

                            if (receiveMB == null)
                            {

                                // For a missing live database, the code creates it, mounts it and
                                // reads it again so that its Mounted value is current.
                                if (receiveDB == null)
                                {
                                    statistic.msg = "Creating database...";
                                    RunStateEvent(statistic);
                                    receiveDB = InvokeScriptS("New-MailboxDatabase -Name '" + Quote(dataBase.Name) + "' -Server '" + Quote(config.Server.Name) + "'");
                                    if (receiveDB == null) throw new Exception("Can not create missing DB '" + dataBase.Name + "' on S '" + config.Server.Name + "'");

                                    statistic.msg = "Mounting database...";
                                    RunStateEvent(statistic);
                                    InvokeScript("Mount-Database -Identity '" + Quote(dataBase.Name) + "' | Out-Null");
                                    if (error != null)
                                        throw new Exception("Mounting DB '" + dataBase.Name + "' on S '" + config.Server.Name + "': " + error);

                                    receiveDB = InvokeScriptS("Get-MailboxDatabase -Identity '" + Quote(dataBase.Name) + "' -Status:$true | ?{$_.Server -eq '" + Quote(config.Server.Name) + "'} | Select Name, Mounted");
                                }

                                statistic.msg = "Searching for user in AD...";
                                RunStateEvent(statistic);
                                // Get-User goes through the InvokeScript override, which returns
                                // instead of throwing when error is set, so error decides the
                                // branch: with no such user a new mailbox is created with a
                                // generated password, and for an existing user a mailbox is
                                // enabled.
                                InvokeScript("Get-User -Identity '" + Quote(mailbox.Name) + "'");
                                if (error != null)
                                {
                                    statistic.msg = "Creating mailbox...";
                                    RunStateEvent(statistic);
                                    // The password is appended character by character to a
                                    // SecureString in the shell and then passed to New-Mailbox.
                                    receiveMB = InvokeScriptS("[System.Security.SecureString]$spass = New-Object System.Security.SecureString;" +
                                        "foreach( $c in '" + Quote(NewMailboxPassword()) + "'.ToCharArray() ) {$spass.AppendChar($c)};" +
                                        "New-Mailbox -Database '" + Quote(dataBase.Name) + "' -Name '" + Quote(mailbox.Name) + "' -UserPrincipalName '" + Quote(mailbox.UserPrincipalName) + "' -Password $spass");

                                    if (error != null)
                                        throw new Exception("Can not create MB '" + mailbox.Name + "' on DB '" + dataBase.Name + "' on S '" + config.Server.Name + "': " + error);
                                    if (receiveMB == null)
                                        throw new Exception("Can not create MB '" + mailbox.Name + "' on DB '" + dataBase.Name + "' on S '" + config.Server.Name + "'");


                                }
                                else {

                                    statistic.msg = "Enabling mailbox...";
                                    RunStateEvent(statistic);
                                    receiveMB = InvokeScriptS("Enable-Mailbox -Identity '" + Quote(mailbox.Name) + "' -Database '" + Quote(dataBase.Name) + "'");
                                    if (error != null)
                                        throw new Exception("Can not enable MB '" + mailbox.Name + "' on DB '" + dataBase.Name + "' on S '" + config.Server.Name + "': " + error);
                                    if (receiveMB == null)
                                        throw new Exception("Can not enable MB '" + mailbox.Name + "' on DB '" + dataBase.Name + "' on S '" + config.Server.Name + "'");
                                }
                            }

                            // This check comes after any mailbox creation or enabling, so a
                            // mailbox that was not "active" in GetServers still gets a live
                            // mailbox but no restored content.
                            if (mailbox.State != "active")
                            {
                                statistic.warn = "Mailbox is not active";
                                RunStateEvent(statistic);
                                continue;
                            }
                            // The live database is mounted here only when it is known, is not
                            // mounted and is the database holding the target mailbox.
                            if (receiveDB!=null && !receiveDB.GetBoolean("Mounted") && receiveMB.GetString("Database") == dataBase.Name)
                            {
                                statistic.msg = "Mounting database...";
                                RunStateEvent(statistic);
                                InvokeScript("Mount-database -Identity '" + Quote(dataBase.Name) + "'");
                                if (error != null)
                                    throw new Exception("Mounting DB '" + dataBase.Name + "' on S '" + config.Server.Name + "': " + error);
                            }

                            statistic.msg = "Restoring mailbox...";
                            RunStateEvent(statistic);

                            // The source is the backed-up mailbox's Guid inside the recovery
                            // database, and the target is the live mailbox's ExchangeGuid.
                            // AllowLegacyDNMismatch lets the restore proceed when the target's
                            // legacy DN differs from the source's.
                            InvokeObject request = InvokeScriptS("New-MailboxRestoreRequest -SourceDatabase '" + Quote(rdbName) + "' -SourceStoreMailbox '" + Quote(mailbox.Guid) + "' -TargetMailbox '" + receiveMB.Get("ExchangeGuid") + "' -AllowLegacyDNMismatch | Select RequestGuid");
                            if(error != null)
                                throw new Exception("Restoring MB '" + mailbox.Name + "' to DB '" + dataBase.Name + "' on S '" + config.Server.Name + "': " + error);

                            string lastStatus = "";
                            // Polls once a second until the request reports completed, completed
                            // with warning, failed, suspended or auto-suspended. A
                            // progress event is raised only when the status changes. There is no
                            // time limit.
                            while(true){
                                string status = InvokeScriptS("Get-MailboxRestoreRequest -Identity '"+request.Get("RequestGuid")+"' | Select Status").GetString("Status").ToLower();
                                if(!status.Equals(lastStatus)){
                                    statistic.msg = "Restoring mailbox: "+status;
                                    RunStateEvent(statistic);
                                }
                                lastStatus = status;
                                if(status.Equals("completed") || status.Equals("failed") || status.Equals("completedwithwarning") || status.Equals("suspended") || status.Equals("autosuspended")) break;
                                System.Threading.Thread.Sleep(1000);
                            }
                            // The request is removed whether it completed, failed or was suspended.
                            InvokeScript("Remove-MailboxRestoreRequest -Identity '" + request.Get("RequestGuid") + "' -Confirm:$false");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure for this database is reported, and the loop continues with
                        // the next database; the finally below still runs its cleanup.
                        statistic.err = ex.Message;
                        RunStateEvent(statistic);
                    }
                    finally
                    {
                        // Cleanup looks up the recovery database by its random name whether or not
                        // this pass created it. Errors here are only reported, never thrown, so
                        // the remaining cleanup steps still run.
                        InvokeObject receiveRDB = InvokeScriptS("Get-MailboxDatabase -Identity '" + Quote(rdbName) + "' -Status:$true | ?{($_.Server -eq '" + Quote(config.Server.Name) + "') -and ($_.Recovery -eq $true)} | Select Name, Mounted");
                        if (receiveRDB != null)
                        {
                            Object mounted = receiveRDB.Get("Mounted");
                            if (mounted != null && Convert.ToBoolean(mounted))
                            {
                                statistic.msg = "Dismounting recovery database...";
                                RunStateEvent(statistic);
                                InvokeScript("Dismount-Database '" + Quote(rdbName) + "' -Confirm:$false");
                                if (error != null)
                                {
                                    statistic.err = "Dismounting RDB '" + rdbName + "' from S '" + config.Server.Name + "': " + error;
                                    RunStateEvent(statistic);
                                }
                            }

                            statistic.msg = "Removing recovery database...";
                            RunStateEvent(statistic);
                            InvokeScript("Remove-MailboxDatabase '" + Quote(rdbName) + "' -Confirm:$false");
                            if (error != null)
                            {
                                statistic.err = "Removing RDB '" + rdbName + "' from S '" + config.Server.Name + "': " + error;
                                RunStateEvent(statistic);
                            }
                        }
                        // newDataBasePath is set only when this pass built the recovery paths, so
                        // only then is its log folder cleaned.
                        if (newDataBasePath != null)
                        {
                            string pathToDataBase = newDataBasePath + dataBase.EdbFilePath.Substring(2);
                            string pathToLogFolder= pathToDataBase + "_rlogs_"+rnd;
                            if (Directory.Exists(pathToLogFolder))
                            {
                                statistic.msg = "Cleaning recovery database...";
                                RunStateEvent(statistic);
                                // The recovery database files are processed with the recovery log
                                // folder and no log prefix, and then the files in that folder are
                                // deleted.
                                SetCleanStateToDB(pathToDataBase, pathToLogFolder, null);


                                statistic.msg = "Removing recovery database logs...";
                                RunStateEvent(statistic);
                                InvokeScriptS("Remove-Item '" + Quote(pathToLogFolder) + "\\*' -recurse");
                                if (error != null)
                                {
                                    statistic.err = "Removing RDF '" + pathToLogFolder + "': " + error;
                                    RunStateEvent(statistic);
                                }
                            }
                        }
                    }
                }
            }finally{
                // This runs after all databases or when an exception escapes the loop. A recovery
                // database that was mounted before the run is mounted again, and a failure here
                // throws.
                if (mountedDB != null)
                {
                    statistic.msg = "Mounting existing recovery database...";
                    RunStateEvent(statistic);
                    InvokeScriptS("Mount-Database -Identity '" + Quote(mountedDB) + "'");
                    if (error != null)
                        throw new Exception("Mounting unmounted RDB '" + mountedDB + "' on S '" + config.Server.Name + "': " + error);
                }
            }
        }

        /// <summary>
        /// Creates a recovery database named rdbName on serverName over an existing EDB file, with
        /// its own log folder. The EDB file must already exist, and the log folder is created when
        /// it is missing. An error from New-MailboxDatabase throws.
        /// </summary>
        private void CreateRDB(string pathToEdbFile, string pathToLogFolder, string serverName, string rdbName) {

            CheckSession();

            if (!File.Exists(pathToEdbFile))
                throw new Exception("EDB file: " + pathToEdbFile + " does not exist");

            if (!Directory.Exists(pathToLogFolder))
                Directory.CreateDirectory(pathToLogFolder);

            InvokeScriptS("New-MailboxDatabase -Name '" + Quote(rdbName) + "' -Server '" + Quote(serverName) + "' -EdbFilePath '" + Quote(pathToEdbFile) + "' -LogFolderPath '" + Quote(pathToLogFolder) + "' -Recovery:$true");
            if (error != null)
                throw new Exception("Creating RDB '"+rdbName+"': " + error);
        }
    }
}
