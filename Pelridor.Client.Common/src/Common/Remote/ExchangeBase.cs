using System;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.Common.Remote
{
    /// <summary>
    /// Remote contract for mail server backup and restore.
    /// </summary>
    public abstract class ExchangeBase : MarshalByRefObject
    {
        public abstract ExchangeStatus GetStatus();
        public abstract string GetVersion();
        public abstract ExchangeConfig GetServerConfiguration(string user, string pass);
        public abstract void Restore(string user, string pass, string path, ExchangeConfig config);
        public abstract ExchangeConfig ReadConfiguration(string path);
        public abstract bool WriteConfiguration(string path, ExchangeConfig config);
        public abstract ExchangeConfig SynchronizeConfiguration(ExchangeConfig old, ExchangeConfig active);

        /// <summary>
        /// Snapshot of a mail backup's progress, handed to the user interface by value.
        /// </summary>
        [Serializable]
        public class ExchangeStatus
        {
            public string all, msg, warn, err, srv, db, mb;

            public int dbIdx, dbCount, mbIdx, mbCount, mbPercent;

            public ExchangeStatus(Pelridor.Client.ClientService.Managers.Tools.Exchange.ExchangeVirtual.State state)
            {
                all = state.all.ToString();
                msg = state.msg;
                warn = state.warn;
                err = state.err;
                srv = state.srv;
                db = state.db;
                mb = state.mb;
                dbIdx = state.dbIdx;
                dbCount = state.dbCount;
                mbIdx = state.mbIdx;
                mbCount = state.mbCount;
                mbPercent = state.mbPercent;
            }
        }
    }
}
