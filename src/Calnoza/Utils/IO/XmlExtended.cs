using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Calnoza.Utils.IO
{
	/// <summary>
	/// XML reader over a stream that reads named values in the order they were written, as a
	/// fragment: the values may stand at the top level, as XmlExtendedWriter writes them. A value
	/// is read when the next element has its name; otherwise the default is returned and nothing
	/// is consumed, so values missing from older files fall back to their defaults.
	/// </summary>
	public class XmlExtendedReader : XmlTextReader
	{
		public XmlExtendedReader(Stream stream)
			: base(stream, XmlNodeType.Element, null)
		{
			WhitespaceHandling = WhitespaceHandling.None;
		}

		public string ReadString(string name, string defaultValue)
		{
			if (MoveToContent() != XmlNodeType.Element || LocalName != name)
				return defaultValue;
			return ReadElementContentAsString();
		}

		public int ReadInt(string name, int defaultValue)
		{
			int value;
			return int.TryParse(ReadString(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}
	}

	/// <summary>
	/// XML writer over a stream (UTF-8, indented) that writes named values as elements, at the
	/// top level as a fragment or inside elements the caller starts. Closing it flushes and
	/// leaves the stream open, so the caller can rewind and store it.
	/// </summary>
	public class XmlExtendedWriter : XmlTextWriter
	{
		public XmlExtendedWriter(Stream stream)
			: base(stream, new UTF8Encoding(false))
		{
			Formatting = Formatting.Indented;
		}

		public override void Close()
		{
			Flush();
		}

		/// <summary>
		/// Writes &lt;name&gt;value&lt;/name&gt;, the value as invariant text (null as empty).
		/// </summary>
		public void WriteValue(string name, object value)
		{
			WriteElementString(name, Convert.ToString(value, CultureInfo.InvariantCulture));
		}
	}
}
