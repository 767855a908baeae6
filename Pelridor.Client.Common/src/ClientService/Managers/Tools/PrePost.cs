/*
 * Loads an XML description, reads the PowerShell script it names from the "script" folder, and
 * runs it in a fresh runspace with each Param element set as a string variable. The script's
 * output objects and any non-terminating error records are joined into one text that is returned
 * to the caller. The "backup_path" parameter is also handed back through pathBackup, with its
 * drive letter upper-cased.
 */
using System;
using System.IO;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Management.Automation.Runspaces;
using System.Text;
using System.Xml;

using NLog;
using System.Collections.ObjectModel;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    static class PrePost
    {
        public static string RunScript(string s_document, out string pathBackup)
        {
            XmlDocument xDocumentNode = new XmlDocument();
            // The document is expected to hold a Script element with a "file" attribute and Param
            // children with Name and Value attributes. A missing "file" attribute makes
            // SelectSingleNode return null, and reading Value then throws.
            xDocumentNode.LoadXml(s_document);
            nlogger.Info("path GetExecutionDirectory:" + Pelridor.Common.Runtime.CurrentProcess.GetExecutionDirectory());
            string execfile = xDocumentNode.SelectSingleNode("//Script/@file").Value;
            nlogger.Info("//Script/@file:" + execfile);

            // The script sits in the "script" folder under the program folder, where the wizard
            // lists the templates from (BWPrePostScriptControl).
            execfile = Path.Combine(Pelridor.Common.Runtime.CurrentProcess.GetExecutionDirectory(), "script", execfile);
            nlogger.Info("path:" + execfile);

            StreamReader sr = new StreamReader(execfile);
            string script = sr.ReadToEnd();
            sr.Close();

            // Stays empty when no "backup_path" parameter is present.
            pathBackup = "";

            using (Runspace runspace = RunspaceFactory.CreateRunspace())
            {
                XmlNodeList list = xDocumentNode.SelectNodes("//Script/Param");
                runspace.Open();
                foreach (XmlNode node in list)
                {
                    // Names are used verbatim, and a repeated name overwrites the earlier value.
                    runspace.SessionStateProxy.SetVariable(node.Attributes["Name"].Value.ToString(), node.Attributes["Value"].Value.ToString());
                    if (node.Attributes["Name"].Value.ToString() == "backup_path")
                    {
                        pathBackup = node.Attributes["Value"].Value.ToString();
                        // Only a drive root such as "C:\" is rewritten, so "c:\data\bk" becomes
                        // "C:\data\bk". UNC and relative paths have roots of other lengths and are
                        // returned unchanged.
                        string pathall = Path.GetPathRoot(pathBackup).ToUpper();
                        if (pathall.Length == 3 && pathall[1] == ':') 
                        {
                            pathBackup = Path.Combine(pathall, pathBackup.Substring(3));
                        }
                    }
                }

                using (Pipeline pipeline = runspace.CreatePipeline(script))
                {
                    // Invoke runs synchronously. A terminating error throws out of this method,
                    // while non-terminating errors collect in pipeline.Error.
                    Collection<PSObject> results = pipeline.Invoke();
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (PSObject obj in results)
                    {
                        // Null output objects are skipped.
                        if (obj != null)
                        {
                            stringBuilder.AppendLine(obj.ToString());
                        }
                    }
                    if (pipeline.Error.Count > 0)
                    {
                        // Iterate over Error PipeLine until end of pipeline, and display info about each error
                        while (!pipeline.Error.EndOfPipeline)
                        {
                            PSObject value = pipeline.Error.Read() as PSObject;
                            if (value != null)
                            {
                                // Error items that are not ErrorRecord objects are skipped.
                                ErrorRecord r = value.BaseObject as ErrorRecord;
                                if (r != null)
                                {
                                    stringBuilder.AppendLine(r.InvocationInfo.MyCommand.Name + " : " + r.Exception.Message);
                                    stringBuilder.AppendLine(r.InvocationInfo.PositionMessage);
                                    stringBuilder.AppendLine(string.Format("+ CategoryInfo: {0}", r.CategoryInfo));
                                    stringBuilder.AppendLine(string.Format("+ FullyQualifiedErrorId: {0}", r.FullyQualifiedErrorId));
                                }
                            }
                        }
                        // End iteration over Error PipeLine
                    }
                    // Script errors do not throw here; they only appear in the returned text,
                    // after the normal output.
                    return stringBuilder.ToString();
                }
            }
        }
        private static NLog.Logger nlogger = LogManager.GetCurrentClassLogger();
    }
}
