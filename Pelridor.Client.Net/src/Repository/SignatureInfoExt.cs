/*
 * Extends SignatureInfo with the signature's size, copied from the entry after the base
 * constructor has filled the inherited fields.
 */
using System.Xml.Serialization;
using Pelridor.Common.Functionality.Repository.General;


namespace Pelridor.Client.Net.Repository
{
	public class SignatureInfoExt : SignatureInfo
	{
		internal SignatureInfoExt()
		{
		}

		internal SignatureInfoExt(SignatureInfoEntry entry) :
			base(entry)
		{
			SignatureSize = entry.SignatureSize;
		}


		public long SignatureSize { set; get; }
	}
}
