using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Calnoza.Utils.IO;
using Calnoza.WinForms;
using QuateLio.Forms;
using QuateLio.Properties;
using Xunit;

namespace QuateLio.Tests
{
	/// <summary>
	/// The Galmevo web service: the settings page's connection test and the error report against
	/// the stand-in (stubs/WebServices/galmevo.py, started on a free port), and the proxy settings.
	/// </summary>
	public class WebServiceTests : IDisposable
	{
		Process _StandIn;
		readonly string _Reports = Path.GetTempFileName();
		readonly string _Server = WebServiceConnector.Instance.ServerAddress;
		readonly bool _UseInternet = InternetConnection.Instance.UseInternet;
		readonly ProxyCredentialType _ProxyType = InternetConnection.Instance.ProxyCredentials.ProxyAccessType;
		readonly ProxyCredentialType2 _ProxyType2 = InternetConnection.Instance.ProxyCredentials.ProxyAccessType2;
		readonly string _ProxyHost = InternetConnection.Instance.ProxyCredentials.ProxyHost;
		readonly int _ProxyPort = InternetConnection.Instance.ProxyCredentials.ProxyPort;
		readonly string _ProxyUser = InternetConnection.Instance.ProxyCredentials.ProxyUser;
		readonly string _ProxyPassword = InternetConnection.Instance.ProxyCredentials.ProxyPassword;
		// Mono's web services client swaps in System.Web's configuration system, which in the test
		// domain no longer reads the tests' App.config (e.g. the blasttrack servers): put it back.
		static readonly FieldInfo CONFIG_SYSTEM = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
		readonly object _ConfigSystem = CONFIG_SYSTEM.GetValue(null);

		public WebServiceTests()
		{
			// Loopback calls go direct, whatever proxy the machine has.
			InternetConnection.Instance.UseInternet = true;
			InternetConnection.Instance.ProxyCredentials.ProxyAccessType = ProxyCredentialType.NoRemoteProxy;
		}

		/// <summary>
		/// Points the program at a free loopback port where the stand-in answers as told (none
		/// when answer is null: a stopped server).
		/// </summary>
		void StartStandIn(string answer)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			WebServiceConnector.Instance.ServerAddress = "http://127.0.0.1:" + port + "/Service1.asmx";
			if (answer == null)
				return;
			_StandIn = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --reports \"{2}\" --answer {3}",
				StandInScript(), port, _Reports, answer)) { UseShellExecute = false, RedirectStandardOutput = true });
			_StandIn.StandardOutput.ReadLine(); // it says when it listens
		}

		/// <summary>
		/// The stand-in beside the sources this file was built from (the tests run elsewhere).
		/// </summary>
		static string StandInScript([CallerFilePath] string source = "")
		{
			return Path.Combine(Path.GetDirectoryName(source), "../../stubs/WebServices/galmevo.py");
		}

		public void Dispose()
		{
			if (_StandIn != null)
			{
				_StandIn.Kill();
				_StandIn.WaitForExit();
				_StandIn.Dispose();
			}
			File.Delete(_Reports);
			WebServiceConnector.Instance.ServerAddress = _Server;
			InternetConnection.Instance.UseInternet = _UseInternet;
			ProxyCredentials proxy = InternetConnection.Instance.ProxyCredentials;
			proxy.ProxyAccessType = _ProxyType;
			proxy.ProxyAccessType2 = _ProxyType2;
			proxy.ProxyHost = _ProxyHost;
			proxy.ProxyPort = _ProxyPort;
			proxy.ProxyUser = _ProxyUser;
			proxy.ProxyPassword = _ProxyPassword;
			WebServiceConnector.SaveSettings();
			CONFIG_SYSTEM.SetValue(null, _ConfigSystem);
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Shows the settings page in a window, clicks button and returns the windows it opened.
		/// </summary>
		static List<string> ClickOnPage(string button, Action<Form> answer = null)
		{
			using (Form host = new Form())
			{
				host.Controls.Add(new ucWebServiceConnector());
				host.Show();
				return Modal.Answer(() => Find<Button>(host, button).PerformClick(), DialogResult.OK, answer);
			}
		}

		[Theory]
		[InlineData("fault", WebServiceConnectorTestResult.CouldConnectButGotErrorResponse)]
		[InlineData("malformed", WebServiceConnectorTestResult.CouldConnectButResponseMalformed)]
		[InlineData(null, WebServiceConnectorTestResult.CouldPingButNotConnect)]
		public void TestConnectionTellsTheServersAnswersApart(string answer, WebServiceConnectorTestResult result)
		{
			StartStandIn(answer);
			Assert.Equal(result, WebServiceConnector.Instance.TestConnectionEx());
		}

		[Fact]
		public void TestConnectionButtonShowsTheSuccessOfTheTypedServerAndOkStoresIt()
		{
			StartStandIn("normal");
			string server = WebServiceConnector.Instance.ServerAddress, other = server.Replace("Service1", "Service2");
			// The page opens on an older address, which the user replaces.
			WebServiceConnector.Instance.ServerAddress = "http://127.0.0.1:1/Service1.asmx";
			using (frmAppSettings frm = SettingsTests.OpenOn(StrResources.stWebServiceConnector))
			{
				Find<Control>(frm, "editServerAddress").Text = server;
				List<string> shown = Modal.Answer(() => Find<Button>(frm, "btnTestConnection").PerformClick(), DialogResult.OK);
				Assert.Contains(shown, text => text.Contains(StrResources.stSuccessConnTest));

				Find<Control>(frm, "editServerAddress").Text = other;
				Find<Button>(frm, "btnOK").PerformClick();
			}
			Assert.Equal(other, WebServiceConnector.Instance.ServerAddress);
			Assert.Contains(other, File.ReadAllText(PreferenceMgr.StoreFilename));
		}

		[Fact]
		public void SentErrorReportReachesTheService()
		{
			StartStandIn("normal");
			MethodInfo report = typeof(WebServiceConnector).Assembly.GetType("QuateLio.Program").GetMethod("ReportError");
			List<string> shown = Modal.Answer(() => report.Invoke(null, new object[] { new InvalidOperationException("Disk on fire") }), DialogResult.OK);
			Assert.Contains(shown, text => text.Contains("Disk on fire"));
			string reports = File.ReadAllText(_Reports);
			Assert.Contains("Disk on fire", reports);
			Assert.Contains("System.InvalidOperationException", reports);
		}

		[Fact]
		public void ProxyDialogRefusesAnEmptyServerAndStoresManualValues()
		{
			ProxyCredentials proxy = InternetConnection.Instance.ProxyCredentials;
			using (ProxyCredentialsDialog dialog = new ProxyCredentialsDialog { Credentials = proxy })
			{
				// Shown without a modal loop: a refusal in FormClosing opens a message box.
				dialog.Show();
				Application.DoEvents();
				Find<CheckBox>(dialog, "radioManualProxy").Checked = true;
				Find<CheckBox>(dialog, "chkCredentialsManual").Checked = true;
				Find<Control>(dialog, "editProxyServer").Text = "";
				Find<Control>(dialog, "editPort").Text = "3128";
				Find<Control>(dialog, "editUsername").Text = "ann";
				Find<Control>(dialog, "editPassword").Text = "secret";
				Assert.Contains(Modal.Answer(dialog.Close, DialogResult.OK), text => text.Contains(StrResources.stMustSpecifyServer));
				Assert.True(dialog.Visible);
				Assert.Equal(ProxyCredentialType.NoRemoteProxy, proxy.ProxyAccessType);

				Find<Control>(dialog, "editProxyServer").Text = "proxy.example";
				dialog.Close();
				Assert.Equal(ProxyCredentialType.RemoteProxyNetworkCredentials, proxy.ProxyAccessType);
				Assert.Equal(ProxyCredentialType2.ManualCredentials, proxy.ProxyAccessType2);
				Assert.Equal("proxy.example:3128 ann secret", proxy.ProxyHost + ":" + proxy.ProxyPort + " " + proxy.ProxyUser + " " + proxy.ProxyPassword);
			}
		}

		[Fact]
		public void ChangedProxyIsKeptForTheNextRun()
		{
			ClickOnPage("btnChangeProxy", form =>
			{
				Find<CheckBox>(form, "radioManualProxy").Checked = true;
				Find<CheckBox>(form, "chkCredentialsNone").Checked = true;
				Find<Control>(form, "editProxyServer").Text = "proxy.example";
				Find<Control>(form, "editPort").Text = "3128";
			});
			Assert.Contains("proxy.example", File.ReadAllText(PreferenceMgr.StoreFilename));
		}
	}
}
