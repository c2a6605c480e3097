using System;
using System.Net;
using Microsoft.Win32;

using Calnoza.Utils.IO;
using Calnoza.WinForms;
using QuateLio.Forms;

namespace QuateLio
{
	/// <summary>
	/// How web requests reach the internet.
	/// </summary>
	public enum ProxyCredentialType
	{
		NoRemoteProxy,                  // connect directly
		AutoRemoteProxy,                // the system's proxy settings
		RemoteProxyNetworkCredentials,  // the proxy at ProxyHost:ProxyPort, set by the user
		RemoteProxyNewCredentials       // the proxy at ProxyHost:ProxyPort, the fallback CheckProxy sets
	}

	/// <summary>
	/// The credentials given to a proxy at ProxyHost:ProxyPort.
	/// </summary>
	public enum ProxyCredentialType2
	{
		NoCredentials,
		NetworkCredentials,             // the logged-on user's
		ManualCredentials,              // ProxyUser and ProxyPassword
		CurrentUserCredentials = NetworkCredentials
	}

	/// <summary>
	/// The proxy settings. They are read from and saved to a preference node, so they hold
	/// across runs; changes stay in memory until SaveSettings.
	/// </summary>
	public class ProxyCredentials
	{
		// Preference names
		private const string PREF_ACCESSTYPE = "ProxyAccessType";
		private const string PREF_ACCESSTYPE2 = "ProxyAccessType2";
		private const string PREF_HOST = "ProxyHost";
		private const string PREF_PORT = "ProxyPort";
		private const string PREF_USER = "ProxyUser";
		private const string PREF_PASSWORD = "ProxyPassword";
		private const string PREF_FALLBACK = "FallBackProxy";

		private const string IE_SETTINGS_KEY = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";

		public ProxyCredentialType ProxyAccessType { get; set; }
		public ProxyCredentialType2 ProxyAccessType2 { get; set; }
		public string ProxyHost { get; set; }
		public int ProxyPort { get; set; }
		public string ProxyUser { get; set; }
		public string ProxyPassword { get; set; }

		/// <summary>
		/// "host:port" (or "host", port 80) of the proxy CheckProxy tries when the automatic proxy
		/// fails; empty when none is configured.
		/// </summary>
		public string FallBackProxy { get; set; }

		/// <summary>
		/// Reads the settings stored in node (SetPreferenceDefaults gives it the defaults).
		/// </summary>
		public ProxyCredentials(IPreferenceNode node)
		{
			ProxyAccessType = (ProxyCredentialType)node.asInteger(PREF_ACCESSTYPE);
			ProxyAccessType2 = (ProxyCredentialType2)node.asInteger(PREF_ACCESSTYPE2);
			ProxyHost = node.asString(PREF_HOST);
			ProxyPort = node.asInteger(PREF_PORT);
			ProxyUser = node.asString(PREF_USER);
			ProxyPassword = node.asString(PREF_PASSWORD);
			FallBackProxy = node.asString(PREF_FALLBACK);
		}

		/// <summary>
		/// Stores the settings in node.
		/// </summary>
		public void SaveSettings(IPreferenceNode node)
		{
			node.SetValue(PREF_ACCESSTYPE, (int)ProxyAccessType);
			node.SetValue(PREF_ACCESSTYPE2, (int)ProxyAccessType2);
			node.SetValue(PREF_HOST, ProxyHost);
			node.SetValue(PREF_PORT, ProxyPort);
			node.SetValue(PREF_USER, ProxyUser);
			node.SetValue(PREF_PASSWORD, ProxyPassword);
			node.SetValue(PREF_FALLBACK, FallBackProxy);
		}

		/// <summary>
		/// Gives node the default settings where it has none: the system's proxy, no credentials.
		/// </summary>
		public static void SetPreferenceDefaults(IPreferenceNode node)
		{
			node.SetDefault(PREF_ACCESSTYPE, (int)ProxyCredentialType.AutoRemoteProxy);
			node.SetDefault(PREF_ACCESSTYPE2, (int)ProxyCredentialType2.NoCredentials);
			node.SetDefault(PREF_HOST, "");
			node.SetDefault(PREF_PORT, 80);
			node.SetDefault(PREF_USER, "");
			node.SetDefault(PREF_PASSWORD, "");
			node.SetDefault(PREF_FALLBACK, "");
		}

		/// <summary>
		/// Lets the user edit these settings in ProxyCredentialsDialog.
		/// </summary>
		public void EditProxyCredentials()
		{
			using (ProxyCredentialsDialog dialog = new ProxyCredentialsDialog())
			{
				dialog.Credentials = this;
				dialog.ShowDialog(AppUtils.MainForm);
			}
		}

		/// <summary>
		/// The proxy a web request goes through with these settings.
		/// </summary>
		public IWebProxy GetWebProxy()
		{
			switch (ProxyAccessType)
			{
				case ProxyCredentialType.NoRemoteProxy:
					// A proxy without an address sends every request directly.
					return new WebProxy();
				case ProxyCredentialType.AutoRemoteProxy:
					return WebRequest.GetSystemWebProxy();
			}
			WebProxy proxy = new WebProxy(ProxyHost, ProxyPort);
			if (ProxyAccessType2 == ProxyCredentialType2.ManualCredentials)
				proxy.Credentials = new NetworkCredential(ProxyUser, ProxyPassword);
			else if (ProxyAccessType2 == ProxyCredentialType2.CurrentUserCredentials)
				proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
			return proxy;
		}

		/// <summary>
		/// One line naming the proxy, for logs.
		/// </summary>
		public string ProxyShortDescription()
		{
			switch (ProxyAccessType)
			{
				case ProxyCredentialType.NoRemoteProxy:
					return "No proxy";
				case ProxyCredentialType.AutoRemoteProxy:
					return "Automatic proxy";
			}
			return ProxyHost + ":" + ProxyPort;
		}

		/// <summary>
		/// The proxy and its credentials, on two lines, for the settings pages.
		/// </summary>
		public string ProxyLongDescription()
		{
			switch (ProxyAccessType)
			{
				case ProxyCredentialType.NoRemoteProxy:
					return "No proxy: direct connection";
				case ProxyCredentialType.AutoRemoteProxy:
					return "Automatic proxy: the system's settings";
			}
			string credentials;
			if (ProxyAccessType2 == ProxyCredentialType2.ManualCredentials)
				credentials = "user " + ProxyUser;
			else if (ProxyAccessType2 == ProxyCredentialType2.CurrentUserCredentials)
				credentials = "current user";
			else
				credentials = "none";
			return "Proxy server: " + ProxyHost + ":" + ProxyPort + Environment.NewLine + "Credentials: " + credentials;
		}

		/// <summary>
		/// Reads the proxy Internet Explorer uses from the registry. ProxyServer holds "host:port"
		/// or, per protocol, "http=host:port;https=host:port"; the http one is taken then. A value
		/// without a port leaves port as it is. Returns false where no proxy server is set.
		/// </summary>
		public static bool GetIEProxySettings(ref string host, ref int port, ref bool enabled)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(IE_SETTINGS_KEY))
			{
				string server = key == null ? null : key.GetValue("ProxyServer") as string;
				if (string.IsNullOrEmpty(server))
					return false;
				foreach (string entry in server.Split(';'))
				{
					if (entry.Contains("=") && !entry.StartsWith("http=", StringComparison.OrdinalIgnoreCase))
						continue;
					string address = entry.Substring(entry.IndexOf('=') + 1).Trim();
					int colon = address.LastIndexOf(':');
					int value;
					if (colon >= 0 && int.TryParse(address.Substring(colon + 1), out value))
					{
						port = value;
						address = address.Substring(0, colon);
					}
					host = address;
					enabled = Convert.ToInt32(key.GetValue("ProxyEnable", 0)) != 0;
					return host != "";
				}
				return false;
			}
		}
	}
}
