using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using NLog;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.Remote;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.WebSockets;
using Pelridor.Common.Functionality.Description;
using Pelridor.Common.Serialization;
using Pelridor.Common.Win32;
using System.Management;

namespace Pelridor.Client.ClientService.Remote
{
	public class WebSocket
	{	
		static Logger nlogger = LogManager.GetCurrentClassLogger();
		public static WebSocket Instance
		{
			get { return instance; }
		}
		private static readonly WebSocket instance = new WebSocket();
		private static CMRemote cmRemote;

		private List<VersionInfoCM> versionInfoCMPart;

		private string url;
		private string host;
		private string user;				

		public WebSocket()
		{
		}

		public bool IsConnect()
		{
			return WebSocketHelper.IsConnect();
		}

		public bool Disconect()
		{
			WebSocketHelper.MessageReceived -= MessageReceived;
			WebSocketHelper.ConnectionClose -= ConnectionClose;
			WebSocketHelper.Close();
			cmRemote = null;
			return true;
		}

		private bool tryConnect()
		{
			try
			{
				if (!WebSocketHelper.ClientConnect(url))
					return false;
				
				if (WebSocketHelper.Handshake(new WebSocketMessage(host, user) { Sender = "Client" }))
				{
					WebSocketHelper.MessageReceived += MessageReceived;
					WebSocketHelper.ConnectionClose += ConnectionClose;
					nlogger.Warn("ConectWebSockets:auto");
					cmRemote = new CMRemote();
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				nlogger.ErrorException("ConectWebSockets", ex);
			}
			return false;
		}

		public bool Connect(string url, string host, string user)
		{
			this.url = url;
			this.host = host;
			this.user = user;
			try
			{
				if (!WebSocketHelper.ClientConnect(url))
					return false;

				if (cmRemote != null)
					return true;

				if (WebSocketHelper.Handshake(new WebSocketMessage(host, user) {Sender = "Client"}))
				{
					WebSocketHelper.MessageReceived += MessageReceived;
					WebSocketHelper.ConnectionClose += ConnectionClose;
					nlogger.Warn("ConectWebSockets");
					cmRemote = new CMRemote();
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				nlogger.ErrorException("ConectWebSockets", ex);
			}
			return false;
		}

		void ConnectionClose()
		{
			nlogger.Error("ConnectionClose");
			WebSocketHelper.MessageReceived -= MessageReceived;
			WebSocketHelper.ConnectionClose -= ConnectionClose;
			WebSocketHelper.Close();
			cmRemote = null;
			while (!tryConnect())
			{
				Thread.Sleep(5000);
			}
		}
		private void MessageReceived(WebSocketMessage message)
		{
			// odpowiadam na pytanie
			nlogger.Warn("MessageReceived:" + (message.Message != null ? message.Message.FunctionName : null));
			if (string.IsNullOrEmpty(message.Session))
			{
				nlogger.Warn("MessageReceived no replay");
				return;
			}
			if (message.Message.FunctionName == "Handshake")
			{
				message.Message.Return = "OK";
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}
			if (message.Message.FunctionName == "CheckClientService")
			{
				string value = cmRemote.CheckClientService();
				message.Message.Return = value;
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "Authorization")
			{
				try
				{
					LoginResult loginResult = cmRemote.Authorization(message.Message.Params["userName"], message.Message.Params["passwordHash"]);
					string value = loginResult.ToString();
					message.Message.Return = value;
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}
			
			if (message.Message.FunctionName == "UpdateSettings")
			{
				cmRemote.UpdateSettings();
				message.Message.Return = "OK";
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "ConfirmEncryptionKey")
			{
				try
				{
					bool value = cmRemote.ConfirmEncryptionKey(message.Message.Params["password"]);
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "SetServer")
			{
				cmRemote.SetServer(message.Message.Params["protocol"], message.Message.Params["server"], message.Message.Params["port"]);
				message.Message.Return = "OK";
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}


			if (message.Message.FunctionName == "HostSetup")
			{
				try
				{
					string value = cmRemote.HostSetup();
					message.Message.Return = value;
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "CreateHost")
			{
				try
				{						
					cmRemote.CreateHost(message.Message.Params["hostName"]);
					message.Message.Return = "OK";
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "SendReport")
			{					
				try
				{
					bool value = cmRemote.SendReport(message.Message.Params["errorDescription"], message.Message.Params["userEmail"]);
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "ReLogin")
			{
				cmRemote.ReLogin();
				message.Message.Return = "OK";
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetSqlInstances")
			{
				try
				{						
					string[] value = cmRemote.GetSqlInstances();
					message.Message.Return = String.Join(";", value);
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}

				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}


			if (message.Message.FunctionName == "BuildMSSQLConnString")
			{
				string value = "";
				
				value = cmRemote.BuildMSSQLConnString(Boolean.Parse(message.Message.Params["withDbName"]),message.Message.Params["instance"], Boolean.Parse(message.Message.Params["trustedConn"]), message.Message.Params["user"], message.Message.Params["password"], message.Message.Params["database"]);

				message.Message.Return = value;
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "MSSQLTestConnect")
			{
				string value = "";
				try
				{
					value = cmRemote.MSSQLTestConnect(message.Message.Params["connectString"], message.Message.Params["loginInpersonalize"], message.Message.Params["password"]);
				}
				catch (Exception ex)
				{
					value = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Message.Return = value;
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "VerifyEncryptionKey")
			{
				try
				{
					EncryptionKeyVerificationResult value = cmRemote.VerifyEncryptionKey();
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "MSSQLGetDatabases")
			{
				string[] value = null;
				try
				{
					value = cmRemote.MSSQLGetDatabases(message.Message.Params["connectString"], message.Message.Params["loginInpersonalize"], message.Message.Params["password"]);
				}
				catch (Exception ex)
				{
					value = new string[1];
					value[0] = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Message.Return = String.Join(";", value);
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}



			if (message.Message.FunctionName == "PostgrSQLTestConnect")
			{
				try
				{
					bool value = cmRemote.PostgrSQLTestConnect(message.Message.Params["connectString"]);
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "PostgrSQLGetDatabases")
			{
				try
				{
					string[] value = cmRemote.PostgrSQLGetDatabases(message.Message.Params["connectString"]);
					message.Message.Return = String.Join(";", value);
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "PostgrSQLGetSchemata")
			{
				try
				{
					string[] value = cmRemote.PostgrSQLGetSchemata(message.Message.Params["connectString"]);
					message.Message.Return = String.Join(";", value);
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "MySQLTestConnect")
			{
				try
				{
					bool value = cmRemote.MySQLTestConnect(message.Message.Params["connectString"]);
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "MySQLGetDatabases")
			{
				try
				{
					string[] value = cmRemote.MySQLGetDatabases(message.Message.Params["connectString"]);
					message.Message.Return = String.Join(";", value);
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}


			if (message.Message.FunctionName == "TestFirebirdConnection")
			{
				string value = cmRemote.TestFirebirdConnection(Boolean.Parse(message.Message.Params["fileDirectly"]),int.Parse(message.Message.Params["port"]), message.Message.Params["server"], message.Message.Params["user"], message.Message.Params["pass"], message.Message.Params["dbname"]);
				message.Message.Return = value;
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetCurrentVersionAndEdition")
			{
				try
				{
					string[] value = cmRemote.GetCurrentVersionAndEdition();
					message.Message.Return = String.Join(";", value);
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetVMNamesHyperV")
			{
				try
				{
					List<string>[] value = cmRemote.GetVMNamesHyperV(message.Message.Params["loginInpersonalize"], message.Message.Params["password"]);
					var message_Return = String.Join(";", value[0].ToArray()) + ":" + String.Join(";", value[1].ToArray());
					message.Message.Return = message_Return;
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "ImpersonationUser")
			{
				bool value = cmRemote.ImpersonationUser(message.Message.Params["loginInpersonalize"], message.Message.Params["password"]);
				message.Message.Return = value.ToString();
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetVersion")
			{
				try
				{
					string value = cmRemote.GetVersion();
					message.Message.Return = value;
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "RestoreStop")
			{
				try
				{
					new Thread(delegate ()
					{							
						try
						{					
							cmRemote.RestoreStop();
						}
						catch (Exception ex)
						{
							nlogger.ErrorException("RestoreStop error", ex);
						}
					}).Start();
					message.Message.Return = "OK";
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "getFileFolder")
			{
				JsonFileFolder jsonResult = new JsonFileFolder(cmRemote.getFileFolder(message.Message.Params["root"]));
				message.Message.Return = jsonResult.GetJeson();
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}


			if (message.Message.FunctionName == "GetBackupState")
			{					
				JsonBackupJob jsonResult = new JsonBackupJob(cmRemote.GetBackupState());
				message.Message.Return = jsonResult.GetJeson();
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "RestoreStartPart")
			{					
				var versionInfos = JsonVersionInfoCMArray.Deserialize(message.Message.Params["versionsinfo"]);
				if (versionInfoCMPart == null)
				{
					versionInfoCMPart = new List<VersionInfoCM>();
				}
				foreach (var versionInfoCM in versionInfos.VersionInfoCMArray)
				{
					versionInfoCMPart.Add(versionInfoCM.GetVersionInfoCM());
				}
				message.Message.Params = new Dictionary<string, string>();
				message.Message.Return = "OK";
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "RestoreStart")
			{					
				var restoreJob = JsonRestoreJob.Deserialize(message.Message.Params["restoreJob"]);
				var versionInfos = JsonVersionInfoCMArray.Deserialize(message.Message.Params["versionsinfo"]);						
				
				var versionInfo = new List<VersionInfoCM>();
				foreach (var versionInfoCM in versionInfos.VersionInfoCMArray)
				{
					versionInfo.Add(versionInfoCM.GetVersionInfoCM());
				}
				if(versionInfo.Count == 0 && versionInfoCMPart != null)
				{
					versionInfo = versionInfoCMPart;
				}

				cmRemote.RestoreStart(restoreJob.GetRestoreJob(), versionInfo.ToArray());
				versionInfoCMPart = null;
				message.Message.Params = new Dictionary<string, string>();
				message.Message.Return = "OK";
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetRestoreState")
			{
				try
				{						
					RestoreJob value = cmRemote.GetRestoreState();
					if (value != null)
					{
						JsonRestoreJob jsonRestoreJob = new JsonRestoreJob(value);
						message.Message.Return = jsonRestoreJob.GetJeson();
					}
					else
					{
						JsonRestoreJob jsonRestoreJob = new JsonRestoreJob();
						message.Message.Return = jsonRestoreJob.GetJeson();
					}						
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetStatus")
			{
				try
				{
					Pelridor.Client.Common.Remote.ExchangeBase.ExchangeStatus status = cmRemote.GetStatus();
					if (status != null)
					{
						JsonExchangeStatus jsonResult = new JsonExchangeStatus(status);
						message.Message.Return = jsonResult.GetJson();
					}
					else
					{
						message.Message.Return = "";
					}
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}
			if (message.Message.FunctionName == "GetServerConfiguration")
			{
				try
				{
					JsonExchangeConfig jsonResult = new JsonExchangeConfig(cmRemote.GetServerConfiguration(message.Message.Params["loginInpersonalize"], message.Message.Params["password"]));
					message.Message.Return = jsonResult.GetJson();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "SynchronizeConfiguration")
			{
				try
				{
					JsonExchangeConfig jsonResult2 = JsonExchangeConfig.Deserialize(message.Message.Params["old"]);
					JsonExchangeConfig jsonResult3 = JsonExchangeConfig.Deserialize(message.Message.Params["active"]);
					JsonExchangeConfig jsonResult = new JsonExchangeConfig(cmRemote.SynchronizeConfiguration(jsonResult2.GetExchangeConfig(),
						jsonResult3.GetExchangeConfig()));
					message.Message.Return = jsonResult.GetJson();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "NetFolderTestConnect")
			{
				try
				{						
					var path = message.Message.Params["path"];
					var login = message.Message.Params["login"];
					var password = message.Message.Params["password"];
					var loginInpersonalize = message.Message.Params["loginInpersonalize"];
					var passwordInpersonalize = message.Message.Params["passwordInpersonalize"];

					bool value = cmRemote.NetFolderTestConnect(path, login, password, loginInpersonalize, passwordInpersonalize);
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "FtpTest")
			{
				try
				{
					JsonFtpBackupSetConfig jsonFtpBackupSetConfig = JsonFtpBackupSetConfig.Deserialize(message.Message.Params["ftpBackupSetConfig"]);
					bool value = cmRemote.FtpTest(jsonFtpBackupSetConfig.GetFtpBackupSetConfig());
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetDirectory")
			{
				try
				{
					JsonFtpBackupSetConfig jsonFtpBackupSetConfig = JsonFtpBackupSetConfig.Deserialize(message.Message.Params["ftpBackupSetConfig"]);
					List<string> value = cmRemote.GetDirectory(jsonFtpBackupSetConfig.GetFtpBackupSetConfig(), message.Message.Params["directory"]);
					message.Message.Return = String.Join(";", value.ToArray());
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}
			
			if (message.Message.FunctionName == "GetPerformanceValues")
			{
				try
				{						
					Dictionary<string, string> value = cmRemote.GetPerformanceValues();
					var stringBuilder = new StringBuilder();
					var first = true;
					foreach (var item in value)
					{
						if (first)
						{
							first = false;
						}
						else
						{
							stringBuilder.Append(";");
						}
						stringBuilder.AppendFormat("{0}:{1}", item.Key, item.Value);
					}

					message.Message.Return = stringBuilder.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}
			
			if (message.Message.FunctionName == "EvteToType1TestConnection")
			{
				try
				{
					JsonEvteToType1BackupSetConfig jsonEvteToType1BackupSetConfig = JsonEvteToType1BackupSetConfig.Deserialize(message.Message.Params["config"]);
					bool value = cmRemote.EvteToType1TestConnection(jsonEvteToType1BackupSetConfig.GetEvteToType1BackupSetConfig());
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "EvteToType1GetMachines")
			{
				try
				{
					JsonEvteToType1BackupSetConfig jsonEvteToType1BackupSetConfig = JsonEvteToType1BackupSetConfig.Deserialize(message.Message.Params["config"]);
					string[] value = cmRemote.EvteToType1GetMachines(jsonEvteToType1BackupSetConfig.GetEvteToType1BackupSetConfig());
					message.Message.Return = String.Join(";", value);
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			
			if (message.Message.FunctionName == "EvteToType1CheckTmpDirSpace")
			{
				try
				{
					JsonEvteToType1BackupSetConfig jsonEvteToType1BackupSetConfig = JsonEvteToType1BackupSetConfig.Deserialize(message.Message.Params["config"]);
					cmRemote.EvteToType1CheckTmpDirSpace(jsonEvteToType1BackupSetConfig.GetEvteToType1BackupSetConfig());
					message.Message.Return = "OK";
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "RestoreExchange")
			{
				try
				{
					JsonExchangeConfig jsonResult = JsonExchangeConfig.Deserialize(message.Message.Params["config"]);
					cmRemote.RestoreExchange(message.Message.Params["userName"], message.Message.Params["password"],
						message.Message.Params["path"], jsonResult.GetExchangeConfig());
					message.Message.Return = "OK";
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}
			if (message.Message.FunctionName == "ReadExchangeConfiguration")
			{
				try
				{
					JsonExchangeConfig jsonResult = new JsonExchangeConfig(cmRemote.ReadExchangeConfiguration(message.Message.Params["path"]));
					message.Message.Return = jsonResult.GetJson();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "BackupStart")
			{
				try
				{						
					var backupSetId = new Guid(message.Message.Params["backupSetId"]);						
					cmRemote.BackupStart(backupSetId);
					message.Message.Return = "OK";
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetDetailsOfLoggedAccount")
			{
				try
				{					
					Dictionary<string, string> accountDetails = cmRemote.GetDetailsOfLoggedAccount();
					var stringBuilder = new StringBuilder();
					var first = true;
					foreach (var item in accountDetails)
					{
						if (first)
						{
							first = false;
						}
						else
						{
							stringBuilder.Append(";");
						}
						stringBuilder.AppendFormat("{0}:{1}", item.Key, item.Value);
					}

					message.Message.Return = stringBuilder.ToString();
				}
				catch (NullReferenceException ex)
				{
					message.Message.Return = "NullReferenceException";
					message.Message.ExceptionMessage = ex.Message;
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetHardDrives")
			{
				try
				{						
					HardDrive[] hardDrives = cmRemote.GetHardDrives();
					string value = JsonSerializer.SerializeAsText(hardDrives, hardDrives.GetType());
					message.Message.Return = value;
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "IsEndpointInActiveDirectory")
			{
				try
				{						
					bool value = cmRemote.IsEndpointInActiveDirectory();
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "IsFastStartupOn")
			{
				try
				{						
					bool value = cmRemote.IsFastStartupOn();
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "GetVolumes")
			{
				try
				{						
					Volume[] volumes = cmRemote.GetVolumes();
					string value = JsonSerializer.SerializeAsText(volumes, volumes.GetType());
					message.Message.Return = value;
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "AddAllowSSBToAnyVolumeRegistryEntry")
			{
				try
				{						
					cmRemote.AddAllowSSBToAnyVolumeRegistryEntry();
					message.Message.Return = "OK";
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			if (message.Message.FunctionName == "CheckAllowSSBToAnyVolumeRegistryEntry")
			{
				try
				{						
					bool value = cmRemote.CheckAllowSSBToAnyVolumeRegistryEntry();
					message.Message.Return = value.ToString();
				}
				catch (Exception ex)
				{
					message.Message.Return = "Exception";
					message.Message.ExceptionMessage = ex.Message;
				}
				message.Sender = "Client";
				WebSocketHelper.SendReceived(message);
			}

			nlogger.Warn("SendReceived:" + message.Message.FunctionName);
		}
	}
}
