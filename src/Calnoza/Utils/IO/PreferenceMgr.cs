using System;
using System.Globalization;
using System.IO;
using System.Xml;

using Calnoza.WinForms;

namespace Calnoza.Utils.IO
{
	/// <summary>
	/// Holds the user's preferences, read from UserData.xml in the application's folder under the
	/// user's application data. Nodes are &lt;node name=".."&gt; elements and values &lt;value
	/// name=".." value=".."/&gt; elements. The whole tree is written when the process exits;
	/// UpdateStore writes one node at once.
	/// </summary>
	public static class PreferenceMgr
	{
		private static readonly object _Lock = new object();
		private static XmlDocument _Doc = null;
		private static PreferenceNode _UserData = null;

		/// <summary>
		/// Root node of the user's preferences, read from the file on first use.
		/// </summary>
		public static IPreferenceNode UserData
		{
			get
			{
				lock (_Lock)
				{
					if (_UserData == null)
					{
						_Doc = ReadStore();
						_UserData = new PreferenceNode(_Doc.DocumentElement);
						AppDomain.CurrentDomain.ProcessExit += delegate { Save(); };
					}
					return _UserData;
				}
			}
		}

		/// <summary>
		/// Full name of the preference file.
		/// </summary>
		public static string StoreFilename
		{
			get { return Path.Combine(AppUtils.GetAppDataSubfolder(""), "UserData.xml"); }
		}

		/// <summary>
		/// Writes the node at path (a PathString; "" is the whole tree) into the file as it is now,
		/// leaving the rest of the file as it was stored.
		/// </summary>
		public static void UpdateStore(string path)
		{
			lock (_Lock)
			{
				XmlElement source = PreferenceNode.Find(((PreferenceNode)UserData).Element, path, false);
				if (source == null)
					return;
				XmlDocument disk = ReadStore();
				XmlElement target = PreferenceNode.Find(disk.DocumentElement, path, true);
				target.ParentNode.ReplaceChild(disk.ImportNode(source, true), target);
				disk.Save(StoreFilename);
			}
		}

		/// <summary>
		/// Writes the whole tree into the file; done by itself when the process exits.
		/// </summary>
		public static void Save()
		{
			lock (_Lock)
			{
				if (_Doc != null)
					_Doc.Save(StoreFilename);
			}
		}

		private static XmlDocument ReadStore()
		{
			XmlDocument doc = new XmlDocument();
			try
			{
				if (File.Exists(StoreFilename))
					doc.Load(StoreFilename);
			}
			catch (XmlException)
			{
				// A damaged file starts the preferences afresh.
				doc = new XmlDocument();
			}
			if (doc.DocumentElement == null)
				doc.AppendChild(doc.CreateElement("Preferences"));
			return doc;
		}

		/// <summary>
		/// A node of the tree held in the XML document.
		/// </summary>
		private class PreferenceNode : IPreferenceNode
		{
			public readonly XmlElement Element;

			public PreferenceNode(XmlElement element)
			{
				Element = element;
			}

			public string PathString
			{
				get
				{
					string path = "";
					for (XmlElement e = Element; e.ParentNode is XmlElement; e = (XmlElement)e.ParentNode)
						path = path == "" ? e.GetAttribute("name") : e.GetAttribute("name") + "/" + path;
					return path;
				}
			}

			public bool asBool(string key, bool defaultValue = false)
			{
				bool value;
				return bool.TryParse(Value(key), out value) ? value : defaultValue;
			}

			public int asInteger(string key, int defaultValue = 0)
			{
				int value;
				return int.TryParse(Value(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
			}

			public string asString(string key, string defaultValue = "")
			{
				return Value(key) ?? defaultValue;
			}

			public void SetValue(string key, object value)
			{
				lock (_Lock)
				{
					ValueElement(key, true).SetAttribute("value", Convert.ToString(value, CultureInfo.InvariantCulture));
				}
			}

			public void SetDefault(string key, object value)
			{
				if (Value(key) == null)
					SetValue(key, value);
			}

			public IPreferenceNode NavigatePath(string path)
			{
				lock (_Lock)
				{
					return new PreferenceNode(Find(Element, path, true));
				}
			}

			private string Value(string key)
			{
				lock (_Lock)
				{
					XmlElement e = ValueElement(key, false);
					return e == null ? null : e.GetAttribute("value");
				}
			}

			/// <summary>
			/// The value element for key: the part after the last '/' names the value, the
			/// parts before it the nodes leading to it.
			/// </summary>
			private XmlElement ValueElement(string key, bool create)
			{
				int slash = key.LastIndexOf('/');
				XmlElement node = slash < 0 ? Element : Find(Element, key.Substring(0, slash), create);
				return node == null ? null : Child(node, "value", key.Substring(slash + 1), create);
			}

			/// <summary>
			/// The node element at path below parent; null when missing and create is false.
			/// </summary>
			public static XmlElement Find(XmlElement parent, string path, bool create)
			{
				foreach (string name in path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
				{
					parent = Child(parent, "node", name, create);
					if (parent == null)
						return null;
				}
				return parent;
			}

			private static XmlElement Child(XmlElement parent, string kind, string name, bool create)
			{
				foreach (XmlNode n in parent.ChildNodes)
					if (n is XmlElement && n.Name == kind && ((XmlElement)n).GetAttribute("name") == name)
						return (XmlElement)n;
				if (!create)
					return null;
				XmlElement e = parent.OwnerDocument.CreateElement(kind);
				e.SetAttribute("name", name);
				parent.AppendChild(e);
				return e;
			}
		}
	}
}
