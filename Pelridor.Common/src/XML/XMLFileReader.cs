using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Pelridor.Common.XML
{
	/// <summary>
	/// Reads values from an XML document by XPath.
	/// </summary>
	public class XMLFileReader : IDisposable
	{
		private readonly XmlDocument document = new XmlDocument();

		public XMLFileReader(string path)
		{
			document.Load(path);
		}

		public XMLFileReader(Stream stream)
		{
			document.Load(stream);
		}

		public string GetValueAsString(string xpath)
		{
			XmlNode node = document.SelectSingleNode(xpath);
			if (node == null)
			{
				throw new PelridorArgumentException(xpath);
			}
			return node.InnerText;
		}

		public string[] GetValuesAsString(string xpath)
		{
			List<string> result = new List<string>();
			foreach (XmlNode node in document.SelectNodes(xpath))
			{
				result.Add(node.InnerText);
			}
			return result.ToArray();
		}

		public bool GetValueAsBoolean(string xpath)
		{
			return XmlConvert.ToBoolean(GetValueAsString(xpath).Trim().ToLowerInvariant());
		}

		public void Dispose()
		{
		}
	}
}
