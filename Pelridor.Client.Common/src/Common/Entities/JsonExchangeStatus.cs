/*
 * Carries an ExchangeStatus as a data-contract object so it can go to and from JSON. The
 * constructor copies the twelve public fields of an ExchangeStatus into matching properties, and
 * GetExchangeStatus copies them back into a new one. The names differ only in case, and both
 * directions list the same twelve members, so a new status field needs an entry in each place plus
 * a [DataMember] property.
 */
using System.Runtime.Serialization;

using Pelridor.Common.Serialization;

namespace Pelridor.Client.Common.Entities
{
    [DataContract]
    public class JsonExchangeStatus
    {
        public JsonExchangeStatus()
        {
        }

        /// <param name="exchangeStatus"></param>
        public JsonExchangeStatus(Pelridor.Client.Common.Remote.ExchangeBase.ExchangeStatus exchangeStatus)
        {
            // A null exchangeStatus throws NullReferenceException on this first read.
            All = exchangeStatus.all;
            Db = exchangeStatus.db;
            DbCount = exchangeStatus.dbCount;
            DbIdx = exchangeStatus.dbIdx;
            Err = exchangeStatus.err;
            Mb = exchangeStatus.mb;
            MbCount = exchangeStatus.mbCount;
            MbIdx = exchangeStatus.mbIdx;
            MbPercent = exchangeStatus.mbPercent;
            Msg = exchangeStatus.msg;
            Srv = exchangeStatus.srv;
            Warn = exchangeStatus.warn;
        }

        public Pelridor.Client.Common.Remote.ExchangeBase.ExchangeStatus GetExchangeStatus()
        {
            // The ExchangeStatus constructor needs a State object, so a fresh default one is
            // passed. The object initializer runs after the constructor, so the twelve copied
            // values replace whatever the constructor set for those fields.
            return new Pelridor.Client.Common.Remote.ExchangeBase.ExchangeStatus(new Pelridor.Client.ClientService.Managers.Tools.Exchange.ExchangeVirtual.State())
            {
                all = this.All,
                db = this.Db,
                dbCount = this.DbCount,
                dbIdx = this.DbIdx,
                err = this.Err,
                mb = this.Mb,
                mbCount = this.MbCount,
                mbIdx = this.MbIdx,
                mbPercent = this.MbPercent,
                msg = this.Msg,
                srv = this.Srv,
                warn = this.Warn,
            };

        }

        [DataMember]
        public string All { get; set; }
        [DataMember]
        public string Msg { get; set; }
        [DataMember]
        public string Warn { get; set; }
        [DataMember]
        public string Err { get; set; }
        [DataMember]
        public string Srv { get; set; }
        [DataMember]
        public string Db { get; set; }
        [DataMember]
        public string Mb { get; set; }
        [DataMember]
        public int DbIdx { get; set; }
        [DataMember]
        public int DbCount { get; set; }
        [DataMember]
        public int MbIdx { get; set; }
        [DataMember]
        public int MbCount { get; set; }
        [DataMember]
        public int MbPercent { get; set; }

        /// <param name="serialize"></param>
        public static JsonExchangeStatus Deserialize(string serialize) { return (JsonExchangeStatus)JsonSerializer.DeserializeText(serialize, typeof(JsonExchangeStatus)); }

        public string GetJson() { return JsonSerializer.SerializeAsText(this); }

    }
}
