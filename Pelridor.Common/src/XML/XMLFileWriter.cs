using System;
using System.IO;
using System.Xml;

namespace Pelridor.Common.XML
{
	/// <summary>
	/// Sets values in an XML file by XPath (/Root/Element/...), creating the elements it lacks; Close saves the file.
	/// </summary>
	public class XMLFileWriter : IDisposable
	{
		private readonly XmlDocument document = new XmlDocument();
		private readonly string path;
		private bool isClosed;

		public XMLFileWriter(string path, string rootElement)
		{
			this.path = path;
			if (File.Exists(path))
			{
				try
				{
					document.Load(path);
				}
				catch (XmlException)
				{
					document.RemoveAll();
				}
			}
			if (document.DocumentElement == null || document.DocumentElement.Name != rootElement)
			{
				document.RemoveAll();
				document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
				document.AppendChild(document.CreateElement(rootElement));
			}
		}

		public void SetValue(string xpath, object value)
		{
			XmlNode node = document;
			foreach (string name in xpath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
			{
				XmlNode child = node.SelectSingleNode(name);
				if (child == null)
				{
					child = node.AppendChild(document.CreateElement(name));
				}
				node = child;
			}
			node.InnerText = value is bool ? XmlConvert.ToString((bool)value) : Convert.ToString(value);
		}

		public void Close()
		{
			if (!isClosed)
			{
				document.Save(path);
				isClosed = true;
			}
		}

		public void Dispose()
		{
			Close();
		}
	}
}
