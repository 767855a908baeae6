/*
 * Runs Exchange 2007 management through PowerShell scripts on a session inherited from the base
 * class. It opens that session with the Exchange admin snap-in, reads the mailbox server's
 * databases, storage groups and mailboxes into an ExchangeConfig, and restores selected mailboxes
 * from backed-up database files through a temporary recovery storage group and recovery database.
 * Every cmdlet goes through InvokeScript or InvokeScriptS, and most calls are followed by a check
 * of the shared error field, because failures are often recorded there rather than thrown.
 * Progress, warnings and errors are reported by raising RunStateEvent again and again with one
 * reused State object, whose fields build up across calls. Any text placed inside single-quoted
 * script literals is passed through EscapeQuotes first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pelridor.Client.Common.Entities;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Pelridor.Client.ClientService.Managers.Tools.Exchange
{
    public class Exchange2007 : Exchange2k
    {
        public override void OpenSession()
        {
            // Hands the base overload the name of the Exchange 2007 management snap-in to load
            // into the session.
            OpenSession(new string[] { @"Microsoft.Exchange.Management.PowerShell.Admin" });
        }

        private static string EscapeQuotes(string value)
        {
            // A null value stays null, and concatenating it into a script adds no text.
            if (value == null)
                return null;
            // PowerShell treats the ASCII apostrophe and these four typographic single quotes
            // alike inside single-quoted strings, so each one is doubled to stay literal. For
            // example, O'Brien becomes O''Brien.
            return value.Replace("'", "''")
                        .Replace("\u2018", "\u2018\u2018")
                        .Replace("\u2019", "\u2019\u2019")
                        .Replace("\u201A", "\u201A\u201A")
                        .Replace("\u201B", "\u201B\u201B");
        }

        protected override InvokeObject[] InvokeScript(string script)
        {
            InvokeObject[] ret = null;

            // Marks that the exception below was raised here from the recorded error, so the catch
            // can tell it apart from an exception thrown by the base call itself.
            bool throwAgain = false;

            try
            {
                ret = base.InvokeScript(script);

                if (this.error != null)
                {
                    throwAgain = true;
                    throw new Exception(this.error);
                }
            }
            catch (Exception ex)
            {
                // A lost remote shell is handled by closing the session (ignoring any failure
                // there), reopening it and running the same script once more. A failure during
                // that retry propagates to the caller.
                if (ex != null && ex.Message != null && ex.Message.Contains(@"shell was not found on the server"))
                {
                    try
                    {
                        try
                        {
                            this.CloseSession();

                        }
                        catch (Exception) { }
                    }
                    finally
                    {
                        this.OpenSession();
                        ret = base.InvokeScript(script);
                    }
                }
                else if (!throwAgain)
                    throw ex;
            }

            // When the base call recorded an error that is not a lost shell, the exception raised
            // above is swallowed and ret is returned with error still set for the caller to
            // inspect. Only exceptions thrown by the base call itself are rethrown.
            return ret;
        }

        public override ExchangeConfig GetServers()
        {
            this.CheckSession();

            // The Select limits the pipeline output to the four properties read below through
            // GetString.
            InvokeObject[] tmpServerRet = this.InvokeScript(@"Get-MailboxServer | Select Name, Identity, OriginatingServer, Guid");

            if (this.error != null)
                throw new Exception("Getting servers: " + this.error);

            // A null result means the cmdlet produced no objects. It is treated as fatal because
            // there is nothing to describe.
            if (tmpServerRet == null)
                throw new Exception("No servers found");

            ExchangeConfig ret = new ExchangeConfig(); ;

            // ExchangeConfig holds a single Server, so each pass replaces it, and the returned
            // config describes the last server in the listing.
            foreach (InvokeObject iS in tmpServerRet)
            {
                ret.Server = new ExchangeConfig.ExchangeServer();

                ret.Server.Name = iS.GetString("Name");

                // One State object is reused for the whole scan. Fields such as warn, db and mb
                // keep their last value across later events unless overwritten.
                ExchangeVirtual.State ss = new ExchangeVirtual.State();
                ss.srv = ret.Server.Name;
                ss.msg = "Reading databases...";

                this.RunStateEvent(ss);

                ret.Server.Guid = iS.GetString("Guid");
                ret.Server.Identity = iS.GetString("Identity");
                ret.Server.OriginatingServer = iS.GetString("OriginatingServer");

                ret.Server.Databases = new List<ExchangeConfig.ExchangeDataBase>();
                ret.Server.Enabled = true;

                // Passing -Status:$true makes the cmdlet report the live Mounted value. That value
                // decides below whether mailbox statistics are read at all.
                InvokeObject[] tmpDBRet = this.InvokeScript("Get-MailboxDatabase -Server '" + EscapeQuotes(ret.Server.Name) + "' -Status:$true | Select Name, Mounted, Recovery, EdbFilePath, StorageGroupName");

                if (this.error != null)
                    throw new Exception("Reading DBs on S '" + ret.Server.Name + "': " + this.error);

                // Zero is reported when the server has no databases. Compare with the mailbox
                // count below, which uses -1 for none.
                ss.dbCount = tmpDBRet == null ? 0 : tmpDBRet.Length;
                this.RunStateEvent(ss);

                if (tmpDBRet == null)
                {
                    ss.warn = "No databases found";
                    this.RunStateEvent(ss);
                }
                else
                    foreach (InvokeObject iD in tmpDBRet)
                    {
                        ss.db = iD.GetString("Name");
                        // Zero-based position of this entry in the result array, reported as
                        // progress.
                        ss.dbIdx = Array.IndexOf(tmpDBRet, iD);
                        ss.msg = "Reading storage group...";
                        this.RunStateEvent(ss);

                        ExchangeConfig.ExchangeDataBase tmpDB = new ExchangeConfig.ExchangeDataBase();

                        ret.Server.Databases.Add(tmpDB);

                        tmpDB.Name = iD.GetString("Name");
                        tmpDB.Recovery = iD.GetBoolean("Recovery");
                        tmpDB.EdbFilePath = iD.GetString("EdbFilePath");
                        tmpDB.Mounted = iD.GetBoolean("Mounted");
                        // Databases start unselected and with an unknown size (-1). Only the
                        // fields read here come from the server.
                        tmpDB.Enabled = false;
                        tmpDB.Size = -1;
                        tmpDB.StorageGroup = iD.GetString("StorageGroupName");

                        tmpDB.Mailboxes = new List<ExchangeConfig.ExchangeMailbox>();

                        // The storage group supplies the log folder and log file prefix.
                        // RestoreServers later uses them to find the backed-up logs and to clean
                        // the restored database.
                        InvokeObject sGD = this.InvokeScriptS("Get-StorageGroup '" + EscapeQuotes(tmpDB.StorageGroup) + "' | Select LogFolderPath, LogFilePrefix");

                        if (this.error != null)
                            throw new Exception("Reading SG '" + tmpDB.StorageGroup + "' on DB '" + tmpDB.Name + "' on S '" + ret.Server.Name + "': " + this.error);

                        if (sGD == null)
                        {
                            ss.warn = "No storage group found";
                            this.RunStateEvent(ss);
                        }
                        else
                        {
                            tmpDB.LogFolderPath = sGD.GetString("LogFolderPath");
                            tmpDB.LogFilePrefix = sGD.GetString("LogFilePrefix");

                            // Mailboxes are addressed by the database identity
                            // Server\StorageGroup\Database. The Where filter keeps only plain user
                            // mailboxes, dropping other recipient types.
                            InvokeObject[] tmpMailboxRet = this.InvokeScript(
@"Get-Mailbox -Database '" + EscapeQuotes(ret.Server.Name) + "\\" + EscapeQuotes(tmpDB.StorageGroup) + "\\" + EscapeQuotes(tmpDB.Name) + // cmdlet
@"' | ?{$_.RecipientTypeDetails -eq 'UserMailbox'} " + // filter
@" | Select Name, ExchangeGuid, SamAccountName, Alias, UserPrincipalName, OrganizationalUnit"); // props

                            if (this.error != null)
                                throw new Exception("Reading MBs on DB '" + tmpDB.Name + "' on S '" + ret.Server.Name + "': " + this.error);

                            // -1 here means the query returned nothing, which the warning below
                            // also reports.
                            ss.mbCount = tmpMailboxRet == null ? -1 : tmpMailboxRet.Length;
                            this.RunStateEvent(ss);

                            if (tmpMailboxRet == null)
                            {
                                ss.warn = "No mailboxes found";
                                this.RunStateEvent(ss);
                            }
                            else
                                foreach (InvokeObject iM in tmpMailboxRet)
                                {
                                    ss.mb = iM.GetString("Name");
                                    ss.mbIdx = Array.IndexOf(tmpMailboxRet, iM);
                                    this.RunStateEvent(ss);

                                    ExchangeConfig.ExchangeMailbox tmpMB = new ExchangeConfig.ExchangeMailbox();

                                    tmpDB.Mailboxes.Add(tmpMB);

                                    tmpMB.Name = iM.GetString("Name");
                                    tmpMB.Guid = iM.GetString("ExchangeGuid");
                                    tmpMB.SamAccountName = iM.GetString("SamAccountName");
                                    tmpMB.Alias = iM.GetString("Alias");
                                    tmpMB.UserPrincipalName = iM.GetString("UserPrincipalName");
                                    tmpMB.OrganizationalUnit = iM.GetString("OrganizationalUnit");

                                    tmpMB.Enabled = false;

                                    // The state has three outcomes: an unmounted database gives
                                    // "not known"; a mounted one gives "active" when statistics
                                    // exist and "not active" when they don't. RestoreServers
                                    // restores only "active" mailboxes.
                                    if (!tmpDB.Mounted)
                                        tmpMB.State = "not known";
                                    else
                                    {
                                        // The mailbox is looked up by its ExchangeGuid, so a
                                        // renamed mailbox is still matched.
                                        InvokeObject mS = this.InvokeScriptS("Get-MailboxStatistics -Identity '" + EscapeQuotes(tmpMB.Guid) + "'");

                                        if (this.error != null)
                                            throw new Exception("Reading MB statistics '" + tmpMB.Name + "' on DB '" + tmpDB.Name + "' on S '" + ret.Server.Name + "': " + this.error);

                                        tmpMB.State = mS == null ? "not active" : "active";
                                    }
                                }
                        }
                    }
            }

            return ret;
        }

        protected override ExchangeInstallInfo GetExchangeInstallPath()
        {
            // Gives the base lookup the version label and both v8.0 registry keys, the main key
            // first and its Setup subkey second.
            return GetExchangeInstallPath("2007", new string[] { @"HKLM:\Software\Microsoft\Exchange\v8.0", @"HKLM:\Software\Microsoft\Exchange\v8.0\Setup" });
        }

        public override void RestoreServers(string restoreFolder, ExchangeConfig config)
        {
            // The validation below throws before anything on the server is touched.
            this.CheckSession();

            if (restoreFolder == null || config == null)
                throw new Exception("Bad input parameters");

            if (!Directory.Exists(restoreFolder))
                throw new Exception("Recovery folder: '" + restoreFolder + "' does not exist");

            if (config.Server == null)
                throw new Exception("No servers found");

            // Totals for progress: every listed database and all of its mailboxes are counted,
            // whether selected or not.
            int mountedDBCount = 0;
            int selectedMBCount = 0;

            if (config.Server.Databases != null)
                foreach (ExchangeConfig.ExchangeDataBase iDB in config.Server.Databases)
                {
                    mountedDBCount++;
                    selectedMBCount += iDB.Mailboxes == null ? 0 : iDB.Mailboxes.Count;
                }

            ExchangeVirtual.State tmpState = new ExchangeVirtual.State();
            tmpState.srv = config.Server.Name;
            tmpState.dbCount = mountedDBCount;
            tmpState.mbCount = selectedMBCount;
            this.RunStateEvent(tmpState);

            // With nothing selected, the method only raises a warning and returns without changing
            // the server.
            if (!IsMailboxSelected(config))
            {
                tmpState.warn = "No mailboxes selected";
                this.RunStateEvent(tmpState);
                return;
            }

            // Any existing recovery storage group on the server stops the whole restore. A fresh
            // one is created and removed for each database, and a leftover group is not reused.
            InvokeObject tmpSGRet = this.InvokeScriptS("Get-StorageGroup -Server '" + EscapeQuotes(config.Server.Name) + "' | ?{$_.Recovery -eq $true} | Select Name");

            if (this.error != null)
                throw new Exception("Getting SG from S '" + config.Server.Name + "' : " + this.error);

            if (tmpSGRet != null)
                throw new Exception("RSG: '" + tmpSGRet.Get("Name") + @"' exists. Please remove it");

            string pathToEdbFile = null;

            int dbIdx = 0;
            int mbIdxT = 0;

            // Each database is handled on its own. Failures are caught per database, so the loop
            // continues with the next one.
            foreach (ExchangeConfig.ExchangeDataBase iDB in config.Server.Databases)
            {
                tmpState.dbIdx = dbIdx++;
                this.RunStateEvent(tmpState);

                // Databases that are themselves recovery databases are skipped.
                if (!Convert.ToBoolean(iDB.Recovery))
                {
                    string sG_DBName = "S: '" + config.Server.Name + "' > SG: '" + iDB.StorageGroup + "' > DB: '" + iDB.Name + "'";
                    string sG_DB = config.Server.Name + "\\" + iDB.StorageGroup + "\\" + iDB.Name;

                    // The random suffix names both the recovery storage group and its log folder,
                    // so the finally block can rebuild both names for cleanup. For example, group
                    // "SG1" with suffix "ABCDEFGH" gives group "SG1-RSG-ABCDEFGH" and recovery
                    // database "SRV\SG1-RSG-ABCDEFGH\DB1".
                    string rand = RandomString(8, true);

                    string rDB_rSG_Name = iDB.StorageGroup + "-RSG-" + rand;
                    string rDB_Name = iDB.Name;
                    string rSG_rDB_name = "S: '" + config.Server.Name + "' > RSG: '" + rDB_rSG_Name + "' > RDB: '" + rDB_Name + "'";
                    string rDB = config.Server.Name + "\\" + rDB_rSG_Name + "\\" + rDB_Name;
                    string tmpRestoreFolder = null;

                    try
                    {
                        tmpState.msg = "Searching for databases...";
                        this.RunStateEvent(tmpState);

                        // The production database must exist and be mounted before mailboxes can
                        // be found, created or restored in it.
                        InvokeObject tmpDBRet = this.InvokeScriptS("Get-MailboxDatabase -Identity '" + EscapeQuotes(sG_DB) + "' -Status:$true | Select Name, Mounted");

                        if (tmpDBRet == null)
                        {
                            tmpState.msg = "Creating database...";
                            this.RunStateEvent(tmpState);

                            // After creation the database is read again with -Status, so that
                            // Mounted is available for the check below.
                            tmpDBRet = this.InvokeScriptS("New-MailboxDatabase -Name '" + EscapeQuotes(iDB.Name) + "' -StorageGroup '" + EscapeQuotes(iDB.StorageGroup) + "'");
                            if (tmpDBRet == null)
                                throw new Exception("Can not create DB '" + sG_DB + "'");

                            tmpDBRet = this.InvokeScriptS("Get-MailboxDatabase -Identity '" + EscapeQuotes(sG_DB) + "' -Status:$true | Select Name, Mounted");
                            if (tmpDBRet == null)
                                throw new Exception("Can not create DB '" + sG_DB + "'");
                        }

                        object mounted = tmpDBRet.Get("Mounted");
                        if (mounted == null)
                            throw new Exception("Mount state of DB '" + sG_DB + "' not known");

                        if (!Convert.ToBoolean(mounted))
                        {
                            tmpState.msg = "Mounting database...";
                            this.RunStateEvent(tmpState);

                            // Out-Null discards the mount output, so success is judged only by the
                            // error field. The database is then read again to refresh its state.
                            this.InvokeScriptS("Mount-Database -Identity '" + EscapeQuotes(sG_DB) + "' | Out-Null");
                            if (this.error != null)
                                throw new Exception("Mounting DB '" + sG_DB + "': " + this.error);

                            tmpDBRet = this.InvokeScriptS("Get-MailboxDatabase -Identity '" + EscapeQuotes(sG_DB) + "' -Status:$true | Select Name, Mounted");
                        }

                        // Found once, on the first database that reaches this step, and reused for
                        // the rest. For example, TmpPath "C:\tmp\x" has "\tmp\x" (its drive and
                        // colon dropped) removed from the found path. If no exchange.xml exists,
                        // indexing the empty array throws, and the catch reports it for this
                        // database.
                        if (pathToEdbFile == null)
                        {
                            var xmlArr = System.IO.Directory.GetFiles(restoreFolder, @"exchange.xml", System.IO.SearchOption.AllDirectories);
                            pathToEdbFile = config.TmpPath == null || config.TmpPath.Length < 4 ? xmlArr[0] : xmlArr[0].Replace(config.TmpPath.Substring(2), "");
                        }

                        // Keeps the folder part of the path, including its trailing backslash.
                        tmpRestoreFolder = pathToEdbFile.Substring(0, pathToEdbFile.LastIndexOf('\\') + 1);
                        // The original EDB and log paths lose their drive letter and colon and are
                        // placed under the restore folder, mirroring the original layout.
                        string tmpPathToEDB = tmpRestoreFolder + iDB.EdbFilePath.Substring(2);
                        string tmpPathToLogs = tmpRestoreFolder + iDB.LogFolderPath.Substring(2);

                        tmpState.msg = "Creating recovery storage group...";
                        this.RunStateEvent(tmpState);
                        // The recovery group's logs go into a new folder next to the restored EDB,
                        // named "_rlogs" plus the random suffix.
                        this.CreateRSG(tmpPathToEDB + "_rlogs" + rand, config.Server.Name, rDB_rSG_Name);

                        tmpState.msg = "Cleaning recovery database...";
                        this.RunStateEvent(tmpState);
                        // SetCleanStateToDB runs on the restored file with its original logs and
                        // prefix before a recovery database is built from it.
                        this.SetCleanStateToDB(tmpPathToEDB, tmpPathToLogs, iDB.LogFilePrefix);

                        tmpState.msg = "Creating recovery database...";
                        this.RunStateEvent(tmpState);
                        // The recovery database keeps the production database's name but sits in
                        // the recovery storage group.
                        this.CreateRDB(tmpPathToEDB, config.Server.Name, iDB.StorageGroup, rDB_rSG_Name, rDB_Name);

                        tmpState.msg = "Mounting recovery database...";
                        this.RunStateEvent(tmpState);
                        this.InvokeScriptS(@"Mount-Database -Identity '" + EscapeQuotes(rDB) + "'");

                        if (this.error != null)
                            throw new Exception("Mounting RDB '" + rDB + @"': " + this.error);

                        InvokeObject mDM_RR = this.InvokeScriptS(@"Get-MailboxDatabase -Identity '" + EscapeQuotes(rDB) + "' -Status:$true | ?{$_.Recovery -eq $true} | Select Name, Mounted");

                        int mbIdx = 0;

                        // mbIdxT counts mailboxes across all databases, while mbIdx restarts for
                        // each database. Both advance even for mailboxes that are skipped.
                        foreach (ExchangeConfig.ExchangeMailbox iMB in iDB.Mailboxes)
                        {
                            tmpState.mbIdxT = mbIdxT++;
                            tmpState.mbIdx = mbIdx++;
                            this.RunStateEvent(tmpState);

                            if (iMB.Enabled)
                            {
                                tmpState.db = iDB.Name;
                                tmpState.mb = iMB.Name;
                                tmpState.msg = "Searching for mailbox...";
                                this.RunStateEvent(tmpState);

                                // The target mailbox is first sought in this exact database, then
                                // anywhere on the server.
                                InvokeObject tmpMB = this.InvokeScriptS("Get-Mailbox -Identity '" + EscapeQuotes(iMB.Name) + "' | ?{$_.Database -eq '" + EscapeQuotes(sG_DB) + "'} | Select Name, ExchangeGuid, Database");

                                if (tmpMB == null)
                                {
                                    tmpState.db = iDB.Name;
                                    tmpState.mb = iMB.Name;
                                    tmpState.msg = "Deep searching for mailbox...";
                                    this.RunStateEvent(tmpState);

                                    tmpMB = this.InvokeScriptS("Get-Mailbox -Identity '" + EscapeQuotes(iMB.Name) + "' | ?{$_.ServerName -eq '" + EscapeQuotes(config.Server.Name) + "'} | Select Name, ExchangeGuid, Database");
                                }

                                // When no mailbox exists, Get-User decides the action: a recorded
                                // error means there is no such user, so a new user and mailbox are
                                // created; otherwise the existing user gets a mailbox.
                                if (tmpMB == null)
                                {
                                    this.InvokeScriptS(@"Get-User -Identity '" + EscapeQuotes(iMB.Name) + @"'");

                                    if (this.error != null)
                                    {
                                        tmpState.msg = "Creating mailbox...";
                                        this.RunStateEvent(tmpState);

                                        // New-Mailbox requires a SecureString password, so the
                                        // text of a fresh Guid is appended character by character.
                                        // The value is not kept anywhere.
                                        tmpMB = this.InvokeScriptS(@"[System.Security.SecureString]$spass = New-Object System.Security.SecureString;foreach( $c in '" + Guid.NewGuid().ToString() + @"'.ToCharArray() ) {$spass.AppendChar($c)};New-Mailbox -Database '" + EscapeQuotes(sG_DB) + @"' -Name '" + EscapeQuotes(iMB.Name) + "' -UserPrincipalName '" + EscapeQuotes(iMB.UserPrincipalName) + "' -Password $spass");

                                        if (tmpMB == null)
                                            throw new Exception("Can not create MB '" + iMB.Name + @"' on DB '" + sG_DBName + @"'");
                                    }
                                    else
                                    {
                                        tmpState.msg = "Enabling mailbox...";
                                        this.RunStateEvent(tmpState);

                                        tmpMB = this.InvokeScriptS("Enable-Mailbox -Database '" + EscapeQuotes(sG_DB) + @"' -Identity '" + EscapeQuotes(iMB.Name) + @"'");

                                        if (tmpMB == null)
                                            throw new Exception("Can not enable user MB '" + iMB.Name + @"' on DB '" + sG_DBName + @"'");
                                    }
                                }

                                // Only mailboxes that GetServers marked "active" are restored. The
                                // others raise a warning.
                                if (iMB.State != "active")
                                {
                                    tmpState.warn = "Mailbox is not active";
                                    this.RunStateEvent(tmpState);
                                }
                                else
                                {
                                    tmpState.msg = "Restoring mailbox...";
                                    this.RunStateEvent(tmpState);

                                    // A differing ExchangeGuid means the target is a different
                                    // mailbox from the backed-up one. In that case the source is
                                    // named with -RSGMailbox and the content goes into a RESTORED
                                    // folder; with the same Guid, the restore goes straight into
                                    // the mailbox.
                                    if (iMB.Guid != tmpMB.GetString("ExchangeGuid"))
                                    {
                                        this.InvokeScriptS(@"Restore-Mailbox -Confirm:$false " +
                                                            "–RSGMailbox '" + EscapeQuotes(iMB.Name) + "' " +
                                                            @"-RSGDatabase '" + EscapeQuotes(rDB) + @"' " +
                                                            "–Identity '" + EscapeQuotes(iMB.Name) + @"' " +
                                                            @"–TargetFolder 'RESTORED'");
                                    }
                                    else
                                    {
                                        this.InvokeScriptS(@"Restore-Mailbox -Confirm:$false " +
                                                            @"-RSGDatabase '" + EscapeQuotes(rDB) + @"' " +
                                                            "-Identity '" + EscapeQuotes(iMB.Name) + @"'");
                                    }

                                    // Throwing here skips the remaining mailboxes of this database
                                    // through the catch below.
                                    if (this.error != null)
                                        throw new Exception("Restoring -> " + rSG_rDB_name + " > RMB: '" + iMB.Name + "' to " + sG_DBName + " > MB: '" + iMB.Name + "'");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is only reported, not rethrown, so cleanup runs and the next
                        // database is still attempted.
                        tmpState.err = ex.Message;
                        this.RunStateEvent(tmpState);
                    }
                    finally
                    {
                        // Cleanup runs whether or not the restore succeeded. Each step reports its
                        // failure without throwing, so later steps still run.
                        InvokeObject mDM_RR = this.InvokeScriptS(@"Get-MailboxDatabase -Identity '" + EscapeQuotes(rDB) +
                                                                 @"' -Status:$true | ?{$_.Recovery -eq $true} " +
                                                                 @" | Select Name, Mounted");

                        if (mDM_RR != null)
                        {
                            object mounted = mDM_RR.Get("Mounted");
                            if (mounted != null && Convert.ToBoolean(mounted))
                            {
                                tmpState.msg = "Dismounting RDB '" + rDB_Name + "' from S '" + config.Server.Name;
                                this.RunStateEvent(tmpState);

                                // A mounted recovery database is dismounted before it is removed.
                                this.InvokeScriptS("Dismount-Database '" + EscapeQuotes(rDB) + "' -Confirm:$false");

                                if (this.error != null)
                                {
                                    tmpState.err = "Dismounting RDB '" + rDB_Name + "' from S '" + config.Server.Name + "': " + this.error;
                                    this.RunStateEvent(tmpState);
                                }
                            }

                            tmpState.msg = "Removing RDB '" + rDB_Name + "' from S '" + config.Server.Name;
                            this.RunStateEvent(tmpState);

                            this.InvokeScriptS("Remove-MailboxDatabase '" + EscapeQuotes(rDB) + "' -Confirm:$false");

                            if (this.error != null)
                            {
                                tmpState.err = "Removing RDB '" + rDB_Name + "' from S '" + config.Server.Name + "': " + this.error;
                                this.RunStateEvent(tmpState);
                            }
                        }

                        tmpState.msg = "Removing RSG '" + config.Server.Name + '\\' + rDB_rSG_Name + "'";
                        this.RunStateEvent(tmpState);

                        // Removal is attempted even if the group was never created. In that case
                        // the failure is only reported.
                        this.InvokeScriptS("Remove-StorageGroup '" + EscapeQuotes(config.Server.Name) + '\\' + EscapeQuotes(rDB_rSG_Name) + "' -Confirm:$false");
                        if (this.error != null)
                        {
                            tmpState.err = "Removing RSG '" + config.Server.Name + '\\' + rDB_rSG_Name + "': " + this.error;
                            this.RunStateEvent(tmpState);
                        }

                        // tmpRestoreFolder is set only when processing got as far as locating the
                        // restored files, so this cleanup runs only after that step.
                        if (tmpRestoreFolder != null)
                        {
                            string tmpPathToEDB = tmpRestoreFolder + iDB.EdbFilePath.Substring(2);
                            string fldEDBLog = tmpPathToEDB + "_rlogs" + rand;

                            if (Directory.Exists(fldEDBLog))
                            {
                                tmpState.msg = "Cleaning recovery database...";
                                this.RunStateEvent(tmpState);

                                // Called with a null prefix, since these are the recovery group's
                                // own logs.
                                this.SetCleanStateToDB(tmpPathToEDB, fldEDBLog, null);

                                tmpState.msg = "Removing RDF '" + fldEDBLog + "': " + this.error;
                                this.RunStateEvent(tmpState);
                                // The \* with -recurse deletes the folder's contents but leaves
                                // the folder itself.
                                this.InvokeScript("Remove-Item '" + EscapeQuotes(fldEDBLog) + @"\*' -recurse");
                                if (this.error != null)
                                {
                                    tmpState.err = "Removing RDF '" + fldEDBLog + "': " + this.error;
                                    this.RunStateEvent(tmpState);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ChangeMailboxGUID(ExchangeConfig.ExchangeMailbox mailbox, string GUID)
        {
            // The user is found by OU and name. Its SamAccountName is needed as the identity for
            // the update below.
            InvokeObject xx = this.InvokeScriptS("Get-QADUser -SearchRoot '" + EscapeQuotes(mailbox.OrganizationalUnit) + "/" + EscapeQuotes(mailbox.Name) + @"'");

            if (xx == null)
                throw new Exception("Can not get user '" + mailbox.OrganizationalUnit + "/" + mailbox.Name + @"' form AD");


            // Builds 16 bytes from the 36-character hyphenated GUID text. Bytes from the first
            // three groups are taken in reverse pair order, and those from the last two groups in
            // text order. The result is written to the user's msExchMailboxGUID attribute.
            xx = this.InvokeScriptS(
@" $mg = '" + EscapeQuotes(GUID) + @"';" +
@" [byte[]]$mga = @();" +
@" $mga = $mga + ('0x' + $mg[6] + $mg[7]);" +
@" $mga = $mga + ('0x' + $mg[4] + $mg[5]);" +
@" $mga = $mga + ('0x' + $mg[2] + $mg[3]);" +
@" $mga = $mga + ('0x' + $mg[0] + $mg[1]);" +
@" $mga = $mga + ('0x' + $mg[11] + $mg[12]);" +
@" $mga = $mga + ('0x' + $mg[9] + $mg[10]);" +
@" $mga = $mga + ('0x' + $mg[16] + $mg[17]);" +
@" $mga = $mga + ('0x' + $mg[14] + $mg[15]);" +
@" $mga = $mga + ('0x' + $mg[19] + $mg[20]);" +
@" $mga = $mga + ('0x' + $mg[21] + $mg[22]);" +
@" $mga = $mga + ('0x' + $mg[24] + $mg[25]);" +
@" $mga = $mga + ('0x' + $mg[26] + $mg[27]);" +
@" $mga = $mga + ('0x' + $mg[28] + $mg[29]);" +
@" $mga = $mga + ('0x' + $mg[30] + $mg[31]);" +
@" $mga = $mga + ('0x' + $mg[32] + $mg[33]);" +
@" $mga = $mga + ('0x' + $mg[34] + $mg[35]);" +
@" Set-QADuser -Identity '" + EscapeQuotes(Convert.ToString(xx.Get("SamAccountName"))) + @"' -ObjectAttributes @{msExchMailboxGUID=$mga}");

            // A null result from the update script is taken as failure.
            if (xx == null)
                throw new Exception("Can not change user '" + mailbox.OrganizationalUnit + "/" + mailbox.Name + @"' MB guid");
        }

        private void CreateRSG(string pathToLogFolder, string serverName, string rsgName)
        {
            this.CheckSession();

            // The folder is created with file-system calls on the machine running this code,
            // before the server is told to use it.
            if (!Directory.Exists(pathToLogFolder))
                Directory.CreateDirectory(pathToLogFolder);

            // The same folder holds both the logs and the system files, and -Recovery:$true makes
            // this a recovery storage group.
            this.InvokeScriptS("New-StorageGroup -Server '" + EscapeQuotes(serverName) + "' -Name '" + EscapeQuotes(rsgName)
                + "' -LogFolderPath '" + EscapeQuotes(pathToLogFolder) + "' -SystemFolderPath '" + EscapeQuotes(pathToLogFolder)
                + "' -Recovery:$true");

            if (this.error != null)
                throw new Exception("Creating RSG '" + rsgName + "' on S '" + serverName + "': " + this.error);
        }

        private void CreateRDB(string pathToEdbFile, string serverName, string sgName, string rsgName, string rdbName)
        {
            this.CheckSession();

            // The restored EDB file must already exist. Nothing is created on the server
            // otherwise.
            if (!File.Exists(pathToEdbFile))
                throw new Exception("EDB file: '" + pathToEdbFile + "' does not exist");

            // MailboxDatabaseToRecover uses rdbName inside the original storage group. The caller
            // passes the production database's name, so the new database is linked to it while
            // being placed in the recovery group over the restored EDB.
            InvokeObject nMD = this.InvokeScriptS("New-MailboxDatabase -MailboxDatabaseToRecover '" + EscapeQuotes(serverName) + "\\" + EscapeQuotes(sgName) + "\\" + EscapeQuotes(rdbName)
                                + @"' -StorageGroup '" + EscapeQuotes(serverName) + "\\" + EscapeQuotes(rsgName) + @"' -EdbFilePath '" + EscapeQuotes(pathToEdbFile) + "'");

            if (this.error != null)
                throw new Exception(@"Creating RDB '" + rdbName + @"' on RSG '" + sgName + @"' on S '" + serverName + "': " + this.error);

            // AllowFileRestore lets the database be replaced by the restored files when it is
            // mounted.
            InvokeObject sLE = this.InvokeScriptS("Set-MailboxDatabase -Identity '" + EscapeQuotes(serverName) + "\\" + EscapeQuotes(rsgName) + "\\" + EscapeQuotes(rdbName)
                                + @"' -AllowFileRestore $true");

            if (this.error != null)
                throw new Exception(@"Settings restore capability to RDB '" + rdbName + @"' on RSG '" + sgName + @"' on S '" + serverName + "': " + this.error);
        }
    }
}
