using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Web.Services.Protocols;

using Calnoza.WinForms;
using QuateLio.GalmevoServices;

namespace QuateLio
{
	/// <summary>
	/// What a connection test with the web service found.
	/// </summary>
	public enum WebServiceConnectorTestResult
	{
		CouldConnect,                       // the service answered the test
		CouldConnectButGotErrorResponse,    // the service answered with an error
		CouldConnectButResponseMalformed,   // the answer is not the test's answer
		CouldPingButNotConnect,             // no answer, but the host answers a ping
		CouldNotConnectOrPing,              // neither
		Error                               // the test itself failed (e.g. a bad server address)
	}

	/// <summary>
	/// Single instance holding the address of the Galmevo web service, through which the program
	/// tests its connection.
	/// </summary>
	public class WebServiceConnector
	{
		// Preference names
		private const string PREF_SERVER = "GalmevoServer";

		// TestConnection's answer when the service works
		private const string TEST_OK = "OK";

		private const int PING_TIMEOUT = 3000; // milliseconds

		private static WebServiceConnector _Instance;

		private string _ServerAddress;

		/// <summary>
		/// Created on first use, reading the stored server address.
		/// </summary>
		public static WebServiceConnector Instance
		{
			get
			{
				if (_Instance == null)
					_Instance = new WebServiceConnector();
				return _Instance;
			}
		}

		private WebServiceConnector()
		{
			InternetConnection.Instance.InternetSettings.SetDefault(PREF_SERVER, Properties.Settings.Default.QuateLio_GalmevoServices_Service1);
			_ServerAddress = InternetConnection.Instance.InternetSettings.asString(PREF_SERVER);
		}

		/// <summary>
		/// URL of the web service (Service1.asmx); stored by SaveSettings.
		/// </summary>
		public string ServerAddress
		{
			get { return _ServerAddress; }
			set { _ServerAddress = value; }
		}

		/// <summary>
		/// Stores the server address with the internet settings.
		/// </summary>
		public static void SaveSettings()
		{
			InternetConnection.Instance.InternetSettings.SetValue(PREF_SERVER, Instance._ServerAddress);
			InternetConnection.SaveSettings();
		}

		/// <summary>
		/// Calls the service's TestConnection at ServerAddress through the proxy settings and sorts
		/// out what came back. When no answer came, the server's host is pinged to tell a host that
		/// is up from one that is not. Without internet use nothing is tried.
		/// </summary>
		public WebServiceConnectorTestResult TestConnectionEx()
		{
			if (!InternetConnection.Instance.UseInternet)
				return WebServiceConnectorTestResult.CouldNotConnectOrPing;
			try
			{
				string status, version;
				using (Service1 service = new Service1())
				{
					service.Url = _ServerAddress;
					service.Proxy = InternetConnection.Instance.ProxyCredentials.GetWebProxy();
					status = service.TestConnection(Environment.MachineName, Environment.UserName, out version);
				}
				// The answer names the service's version; without status or version it is not one.
				if (string.IsNullOrEmpty(status) || string.IsNullOrEmpty(version))
					return WebServiceConnectorTestResult.CouldConnectButResponseMalformed;
				if (status != TEST_OK)
				{
					AppUtils.LogInfo("Web service test answered: " + status);
					return WebServiceConnectorTestResult.CouldConnectButGotErrorResponse;
				}
				return WebServiceConnectorTestResult.CouldConnect;
			}
			catch (SoapException ex)
			{
				AppUtils.LogInfo("Web service test fault: " + ex.Message);
				return WebServiceConnectorTestResult.CouldConnectButGotErrorResponse;
			}
			catch (WebException ex)
			{
				AppUtils.LogInfo("Web service test failed: " + ex.Message);
				// An HTTP error status is the server's answer.
				if (ex.Status == WebExceptionStatus.ProtocolError)
					return WebServiceConnectorTestResult.CouldConnectButGotErrorResponse;
				return CanPing() ? WebServiceConnectorTestResult.CouldPingButNotConnect : WebServiceConnectorTestResult.CouldNotConnectOrPing;
			}
			catch (InvalidOperationException ex)
			{
				// The answer is not a SOAP message, or not the one the call expects.
				AppUtils.LogInfo("Web service test answer unreadable: " + ex.Message);
				return WebServiceConnectorTestResult.CouldConnectButResponseMalformed;
			}
			catch (Exception ex)
			{
				AppUtils.LogInfo("Web service test error: " + ex.Message);
				return WebServiceConnectorTestResult.Error;
			}
		}

		/// <summary>
		/// True when the host of ServerAddress answers a ping.
		/// </summary>
		private bool CanPing()
		{
			try
			{
				using (Ping ping = new Ping())
				{
					return ping.Send(new Uri(_ServerAddress).Host, PING_TIMEOUT).Status == IPStatus.Success;
				}
			}
			catch (Exception ex)
			{
				// e.g. a host name that does not resolve
				AppUtils.LogInfo("Ping failed: " + ex.Message);
				return false;
			}
		}
	}
}
