using System;
using System.Net;
using System.ServiceModel;
using System.Web.Services.Protocols;

using Calnoza.Utils.IO;
using Calnoza.WinForms;

namespace QuateLio
{
	/// <summary>
	/// Single instance holding how the program reaches the internet: whether it may, and through
	/// which proxy. Its settings live in the user's preferences under PREF_NODENAME.
	/// </summary>
	public class InternetConnection
	{
		// Preference names
		private const string PREF_NODENAME = "InternetConnection";
		private const string PREF_USEINTERNET = "UseInternet";

		private static InternetConnection _Instance;

		private IPreferenceNode _InternetSettings;
		private ProxyCredentials _ProxyCredentials;

		/// <summary>
		/// Created on first use, reading the stored settings.
		/// </summary>
		public static InternetConnection Instance
		{
			get
			{
				if (_Instance == null)
					_Instance = new InternetConnection();
				return _Instance;
			}
		}

		private InternetConnection()
		{
			_InternetSettings = AppUtils.UserData.NavigatePath(PREF_NODENAME);
			_InternetSettings.SetDefault(PREF_USEINTERNET, true);
			ProxyCredentials.SetPreferenceDefaults(_InternetSettings);
			_ProxyCredentials = new ProxyCredentials(_InternetSettings);
		}

		/// <summary>
		/// The preference node of the internet settings; the web service connectors keep their
		/// servers in it too.
		/// </summary>
		public IPreferenceNode InternetSettings
		{
			get { return _InternetSettings; }
		}

		/// <summary>
		/// The proxy in use. Changes stay in memory until SaveSettings.
		/// </summary>
		public ProxyCredentials ProxyCredentials
		{
			get { return _ProxyCredentials; }
		}

		/// <summary>
		/// Whether the program may use the internet, stored under the "UseInternet" key.
		/// </summary>
		public bool UseInternet
		{
			get { return _InternetSettings.asBool(PREF_USEINTERNET); }
			set { _InternetSettings.SetValue(PREF_USEINTERNET, value); }
		}

		/// <summary>
		/// Stores the proxy settings and writes the internet settings to the preference file.
		/// </summary>
		public static void SaveSettings()
		{
			Instance._ProxyCredentials.SaveSettings(Instance._InternetSettings);
			PreferenceMgr.UpdateStore(Instance._InternetSettings.PathString);
		}

		/// <summary>
		/// True when ex comes from a web service call (the server, the connection or the proxy
		/// failed); innerMessage is then the message of its innermost cause.
		/// </summary>
		public static bool CheckServiceException(Exception ex, out string innerMessage)
		{
			innerMessage = "";
			if (!(ex is WebException || ex is SoapException || ex is CommunicationException || ex is TimeoutException))
				return false;
			Exception inner = ex;
			while (inner.InnerException != null)
				inner = inner.InnerException;
			innerMessage = inner.Message;
			return true;
		}
	}
}
