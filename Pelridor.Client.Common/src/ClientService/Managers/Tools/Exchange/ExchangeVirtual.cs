/*
 * Base class for Exchange tools. Server operations are virtual and throw NotSupportedException
 * until overridden, while install data, XML config storage and progress reporting are shared.
 * InstallPath and Version load lazily through GetExchangeInstallInfo, which calls the overridable
 * parameterless GetExchangeInstallPath. Progress comes in through RunStateEvent, which compares
 * each State field with the last value seen, logs and records changes, then passes the State on to
 * Event subscribers.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Pelridor.Client.ClientService.Managers.Tools.Exchange
{
	public class ExchangeVirtual
	{
		protected static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

		public String User { get; set; }
		public String Pass { get; set; }

		#region Information

		private string installPath;
		/// <summary>
		/// Loaded on first read together with Version. A failed lookup leaves both null, so every
		/// later read tries again; on this base class the lookup throws NotSupportedException.
		/// </summary>
		public string InstallPath
		{
			get
			{
				if (installPath == null)
				{
					GetExchangeInstallInfo();
				}
				return installPath;
			}
		}

		private string version;
		public String Version
		{
			get
			{
				if (version == null)
				{
					GetExchangeInstallInfo();
				}
				return version;
			}
		}

		#endregion

		#region Server outer methods

		public virtual void OpenSession()
		{
			throw new NotSupportedException();
		}

		public virtual void CloseSession()
		{
			throw new NotSupportedException();
		}

		public virtual Common.Entities.ExchangeConfig GetServers()
		{
			throw new NotSupportedException();
		}

		public virtual String[] GetFileList(Common.Entities.ExchangeConfig config)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// True if any mailbox in any database is enabled, whatever the database's own flag. Null
		/// config parts and null entries count as not selected.
		/// </summary>
		public bool IsMailboxSelected(Common.Entities.ExchangeConfig config)
		{
			if (config == null || config.Server == null || config.Server.Databases == null)
			{
				return false;
			}
			foreach (Common.Entities.ExchangeConfig.ExchangeDataBase db in config.Server.Databases)
			{
				if (db != null && db.Mailboxes != null)
				{
					foreach (Common.Entities.ExchangeConfig.ExchangeMailbox mail in db.Mailboxes)
					{
						if (mail != null && mail.Enabled)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		public virtual void RestoreServers(String restoreFolder, Common.Entities.ExchangeConfig config)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region Server inner methods

		protected virtual ExchangeInstallInfo GetExchangeInstallPath()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Sets both fields only when the lookup returns an object. A null result or an exception
		/// clears both in finally, and the exception still propagates.
		/// </summary>
		public void GetExchangeInstallInfo()
		{
			bool error = true;
			try
			{
				ExchangeInstallInfo info = GetExchangeInstallPath();
				if (info != null)
				{
					installPath = info.Path;
					version = info.Version;
					error = false;
				}
			}
			finally
			{
				if (error)
				{
					installPath = null;
					version = null;
				}
			}
		}

		/// <summary>
		/// Returns false and a null config on any error. The reader is closed even if
		/// deserialization throws.
		/// </summary>
		public virtual bool ReadXmlFile(String path, out Common.Entities.ExchangeConfig config)
		{
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(Common.Entities.ExchangeConfig));
				using (TextReader reader = new StreamReader(path))
				{
					config = (Common.Entities.ExchangeConfig)serializer.Deserialize(reader);
					reader.Close();
				}
			}
			catch (Exception ex)
			{
				nlogger.ErrorException("ReadXmlFile", ex);

				config = null;
				return false;
			}
			return true;
		}

		/// <summary>
		/// StreamWriter replaces any existing file. Any failure is logged and returns false, and
		/// the writer is disposed on both paths.
		/// </summary>
		public virtual bool WriteXmlFile(String path, Common.Entities.ExchangeConfig config)
		{
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(Common.Entities.ExchangeConfig));
				using (TextWriter writer = new StreamWriter(path))
				{
					serializer.Serialize(writer, config);
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				nlogger.ErrorException("WriteXmlFile", ex);

				return false;
			}
			return true;
		}

		#endregion

		#region State setter

		public delegate void SetState(State state);
		public event SetState Event;

		/// <summary>
		/// A progress snapshot in which -1 in a number field and null in a text field mean "not
		/// reported". all collects the lines that RunStateEvent writes.
		/// </summary>
		public class State
		{
			public readonly StringBuilder all = new StringBuilder();

			public string msg, warn, err;
			public string srv, db, mb;

			public int dbIdx = -1, dbCount = -1, mbIdx = -1, mbCount = -1, mbPercent = -1, mbIdxT = -1;
		}

		/// <summary>
		/// Last values seen by RunStateEvent, used to suppress repeats; -1 and null mean nothing
		/// has been seen yet.
		/// </summary>
		private string msg, warn, err, srv, db, mb;

		private int dbIdx = -1, dbCount = -1, mbIdx = -1, mbCount = -1, mbPercent = -1, mbIdxT = -1;

		/// <summary>
		/// Forgets the last seen values so that the next report of any value is recorded again.
		/// </summary>
		public void CleanStateEvent()
		{
			msg = warn = err = srv = db = mb = null;
			dbIdx = dbCount = mbIdx = mbCount = mbPercent = mbIdxT = -1;
		}

		/// <summary>
		/// Stores each set text field that differs from the last one seen and appends it to
		/// state.all as a tagged line; warnings and errors also go to the log. For example, msg
		/// "Copying" sent twice adds "MSG: Copying" once, unless CleanStateEvent ran in between.
		/// Number fields are only stored. Event is raised on every call.
		/// </summary>
		public void RunStateEvent(State state)
		{
			if (state.warn != null && !state.warn.Equals(warn))
			{
				warn = state.warn;
				nlogger.Warn(warn);

				state.all.Append("WARN: ");
				state.all.Append(warn);
				state.all.Append("\n");
			}
			if (state.err != null && !state.err.Equals(err))
			{
				err = state.err;
				nlogger.Error(err);

				state.all.Append("ERR: ");
				state.all.Append(err);
				state.all.Append("\n");
			}
			if (state.msg != null && !state.msg.Equals(msg))
			{
				msg = state.msg;

				state.all.Append("MSG: ");
				state.all.Append(msg);
				state.all.Append("\n");
			}
			if (state.srv != null && !state.srv.Equals(srv))
			{
				srv = state.srv;

				state.all.Append("SRV: ");
				state.all.Append(srv);
				state.all.Append("\n");
			}
			if (state.db != null && !state.db.Equals(db))
			{
				db = state.db;

				state.all.Append("DB: ");
				state.all.Append(db);
				state.all.Append("\n");
			}
			if (state.dbCount != -1 && state.dbCount != dbCount)
			{
				dbCount = state.dbCount;
			}
			if (state.dbIdx != -1 && state.dbIdx != dbIdx)
			{
				dbIdx = state.dbIdx;
			}
			if (state.mb != null && !state.mb.Equals(mb))
			{
				mb = state.mb;

				state.all.Append("MB: ");
				state.all.Append(mb);
				state.all.Append("\n");
			}
			if (state.mbCount != -1 && state.mbCount != mbCount)
			{
				mbCount = state.mbCount;
			}
			if (state.mbIdx != -1 && state.mbIdx != mbIdx)
			{
				mbIdx = state.mbIdx;
			}
			if (state.mbPercent != -1 && state.mbPercent != mbPercent)
			{
				mbPercent = state.mbPercent;
			}
			if (state.mbIdxT != -1 && state.mbIdxT != mbIdxT)
			{
				mbIdxT = state.mbIdxT;
			}
			
			if (Event != null)
			{
				Event(state);
			}
		}

		#endregion
	}
}
