/*
 * Drives the BlueBlis connector against a local HTTPS server run as a python3 child process, then
 * checks both the connector's results and the lines that server prints. The constructor turns off
 * the remote proxy and points the stored server preference at the local host. Dispose kills the
 * server and writes back every proxy setting and the server preference captured in the fields, so
 * each test leaves the shared InternetConnection settings as it found them. StartStandIn must run
 * before any call that reaches the server; its standard output feeds _Seen, which Seen polls. The
 * parsing and error-code tests need no server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Calnoza.WinForms;
using QuateLio.BlueBlisWebService;
using QuateLio.Properties;
using QuateLio.WebServices;
using Xunit;

namespace QuateLio.Tests
{
	/// <summary>
	/// The BlueBlis web service against the stand-in (stubs/WebServices/standin.py on loopback
	/// https port 8443, the local server of App.config's blasttrack section). Its certificate is
	/// made and trusted by stubs/WebServices/make-cert.sh: .ci/run calls it, and these tests call
	/// it when the certificate is missing.
	/// </summary>
	public class BlueBlisTests : IDisposable
	{
		/// <summary>
		/// Besides being the stored server preference, this name must match a server entry in the
		/// blasttrack configuration, since ServerByName looks up its Realm with it, and its port
		/// must match the one passed to the server process.
		/// </summary>
		const string LOCAL_SERVER = "localhost:8443";
		/// <summary>
		/// StartStandIn makes the certificate only when cert.pem is missing here, so a certificate
		/// left from an earlier run is reused.
		/// </summary>
		const string CERT_DIR = "/tmp/quatelio-standin-cert";
		// The stand-in's own data
		static readonly string[] BLASTS = { "North pit bench 12", "North pit bench 14", "South quarry face 3" };
		/// <summary>
		/// Provider names the server offers, in the order it returns them; the sign-in test picks
		/// the first.
		/// </summary>
		static readonly string[] PROVIDERS = { "Microsoft Account", "Company Directory" };

		/// <summary>
		/// Null while no server runs, which lets StopStandIn be called both by a test and again by
		/// Dispose.
		/// </summary>
		Process _StandIn;
		/// <summary>
		/// Filled from the output reader's thread while tests read it, so every access locks it.
		/// </summary>
		readonly List<string> _Seen = new List<string>();
		/// <summary>
		/// Field initialisers run before the constructor body, so these values are taken before the
		/// constructor changes proxy and server; Dispose writes them back through _Proxy.
		/// </summary>
		readonly string _Server = InternetConnection.Instance.InternetSettings.asString(BlueBlisWebServiceConnector.PREF_SERVER, BlueBlisWebServiceConnector.DEF_SERVER);
		readonly ProxyCredentials _Proxy = InternetConnection.Instance.ProxyCredentials;
		readonly ProxyCredentialType _ProxyType = InternetConnection.Instance.ProxyCredentials.ProxyAccessType;
		readonly ProxyCredentialType2 _ProxyType2 = InternetConnection.Instance.ProxyCredentials.ProxyAccessType2;
		readonly string _ProxyHost = InternetConnection.Instance.ProxyCredentials.ProxyHost;
		readonly int _ProxyPort = InternetConnection.Instance.ProxyCredentials.ProxyPort;
		readonly string _FallBack = InternetConnection.Instance.ProxyCredentials.FallBackProxy;

		public BlueBlisTests()
		{
			// With no remote proxy, requests go straight to the loopback server.
			_Proxy.ProxyAccessType = ProxyCredentialType.NoRemoteProxy;
			UseServer(LOCAL_SERVER);
		}

		public void Dispose()
		{
			StopStandIn();
			_Proxy.ProxyAccessType = _ProxyType;
			_Proxy.ProxyAccessType2 = _ProxyType2;
			_Proxy.ProxyHost = _ProxyHost;
			_Proxy.ProxyPort = _ProxyPort;
			_Proxy.FallBackProxy = _FallBack;
			UseServer(_Server);
		}

		/// <summary>
		/// The settings page lists no localhost server; the program reaches one through the stored
		/// server preference, which Initialize reads.
		/// </summary>
		static void UseServer(string server)
		{
			// The value is stored first because Initialize(true) reads the preference; swapping
			// the two calls would initialise against the old server.
			InternetConnection.Instance.InternetSettings.SetValue(BlueBlisWebServiceConnector.PREF_SERVER, server);
			BlueBlisWebServiceConnector.Initialize(true);
		}

		void StartStandIn()
		{
			// CallerFilePath fills in the compile-time path of this source file, so the scripts
			// are found relative to the source tree, not the build output.
			string dir = Path.Combine(Path.GetDirectoryName(SourceFile()), "../../stubs/WebServices");
			// WaitForExit keeps the server from starting before the certificate files exist.
			if (!File.Exists(Path.Combine(CERT_DIR, "cert.pem")))
				using (Process make = Process.Start("sh", string.Format("\"{0}\" {1}", Path.Combine(dir, "make-cert.sh"), CERT_DIR)))
					make.WaitForExit();
			// Set by the first output line of any kind, so the server counts as started once it
			// prints anything.
			ManualResetEvent listening = new ManualResetEvent(false);
			_StandIn = new Process { StartInfo = new ProcessStartInfo("python3", string.Format("\"{0}\" --port 8443 --cert-dir {1}",
				Path.Combine(dir, "standin.py"), CERT_DIR)) { UseShellExecute = false, RedirectStandardOutput = true } };
			// The handler runs on another thread; at end of stream e.Data is null, and that null
			// is added to _Seen as well.
			_StandIn.OutputDataReceived += (sender, e) =>
			{
				lock (_Seen)
					_Seen.Add(e.Data);
				listening.Set();
			};
			_StandIn.Start();
			_StandIn.BeginOutputReadLine();
			// Failing within 10 seconds stops the test here rather than in a later call against a
			// server that never came up.
			Assert.True(listening.WaitOne(10000), "stand-in did not start");
		}

		static string SourceFile([CallerFilePath] string path = "")
		{
			return path;
		}

		void StopStandIn()
		{
			// A test that already stopped the server does not make Dispose fail.
			if (_StandIn == null)
				return;
			// WaitForExit makes sure the process is gone before the next test starts another one
			// on the same port.
			_StandIn.Kill();
			_StandIn.WaitForExit();
			_StandIn.Dispose();
			_StandIn = null;
		}

		/// <summary>
		/// Whether the stand-in logged line (its output comes a little after its answer).
		/// </summary>
		bool Seen(string line)
		{
			// Checks at once, then retries every 100 ms, about 5 seconds in all, since the Sleep
			// in the iterator runs only after a failed check.
			for (int wait = 0; wait < 50; wait++, Thread.Sleep(100))
				lock (_Seen)
					if (_Seen.Contains(line))
						return true;
			return false;
		}

		/// <summary>
		/// A SAML 2.0 assertion with a name claim, as the sign-in service issues.
		/// </summary>
		static string Assertion(string name)
		{
			// Holds only the name attribute, which GetIdentityClaimsNameAttributeValue reads back.
			return "<Assertion xmlns=\"urn:oasis:names:tc:SAML:2.0:assertion\" ID=\"_a1\" Version=\"2.0\"><AttributeStatement>"
				+ "<Attribute Name=\"http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name\"><AttributeValue>" + name
				+ "</AttributeValue></Attribute></AttributeStatement></Assertion>";
		}

		[Fact]
		public void TestConnectionAnswersWhileTheServerRuns()
		{
			StartStandIn();
			Assert.True(BlueBlisWebServiceConnector.TestConnection());
			StopStandIn();
			// The same call turning false after the stop shows TestConnection reflects whether the
			// server answers.
			Assert.False(BlueBlisWebServiceConnector.TestConnection());
		}

		[Fact]
		public void BlastsSignInSendTheTokenAndSignOut()
		{
			StartStandIn();
			// The notify JSON's appliesTo must equal this realm, since GetToken picks the token
			// whose appliesTo matches, as TokenOfTheRealmAndItsNameClaim shows.
			string realm = BlastTrackConfigSection.Configuration().ServerByName(LOCAL_SERVER).Realm;
			string assertion = Assertion("jo.driller@example.com");
			// What the sign-in page hands window.external.Notify: the tokens, HTML-encoded.
			string notify = "{\"appliesTo\":\"" + realm + "\",\"securityToken\":\"" + WebUtility.HtmlEncode(assertion)
				+ "\",\"tokenType\":\"urn:oasis:names:tc:SAML:2.0:assertion\"}";
			DisplayBlastItem[] blasts = null;
			string message = null;
			bool success = false;
			// As BlueBlis > Blasts in the main window: not signed in, DoAction signs in first.
			Modal.Answer(() => success = BlueBlisWebServiceConnector.Instance.DoAction(
				delegate (SP5InterfaceClient client)
				{
					// Runs only after sign-in succeeds; blasts is filled through the out
					// parameter.
					return client.GetBlasts(out blasts, false);
				}, out message), DialogResult.OK, form =>
				{
					// Modal calls this for each modal window in turn: first the provider list,
					// then the login window, which receives the notify text.
					if (form is frmSelectAzureLoginProvider)
					{
						ListBox list = (ListBox)form.Controls.Find("listProviders", true)[0];
						list.SelectedItem = list.Items.Cast<IdentityProviderInfo>().First(p => p.Name == PROVIDERS[0]);
					}
					else if (form is frmAzureLogin)
						try
						{
							new frmAzureLogin.HtmlInteropClass((frmAzureLogin)form).Notify(notify);
						}
						catch (TypeLoadException)
						{
							// No user32 for its posted close under Mono; Modal closes the window with OK instead.
						}
				});
			Assert.True(success, message);
			Assert.Equal(BLASTS, blasts.Select(b => b._Name));
			// The server echoes the token it received: the plain assertion arriving after
			// HtmlEncode in the notify shows the connector decodes it before sending.
			Assert.True(Seen("GetBlasts editor=False web-auth=" + assertion));
			// The name claim of the assertion is kept as the last user name.
			Assert.Equal("jo.driller@example.com", AppUtils.UserData.asString(BlueBlisWebServiceConnector.PREF_LAST_USERNAME));

			// BlueBlis > Sign out
			bool signedOut = false;
			Modal.Answer(() => signedOut = BlueBlisWebServiceConnector.Instance.Logout(), DialogResult.OK);
			Assert.True(signedOut);
			// Signing out also drops the identity providers.
			Assert.False(BlueBlisWebServiceConnector.LoggedIn);
			Assert.False(BlueBlisWebServiceConnector.HasIdentityProviders);
		}

		[Fact]
		public void IdentityProvidersComeFromTheConfiguredAcsHost()
		{
			StartStandIn();
			// The result is read afterwards from the static IdentityProviders, not from a return
			// value.
			BlueBlisWebServiceConnector.Instance.GetIdentityProviders();
			Assert.True(Seen("IdentityProviders realm=" + BlastTrackConfigSection.Configuration().ServerByName(LOCAL_SERVER).Realm));
			Assert.Equal(PROVIDERS, SamlAuthentication.GetProviders(BlueBlisWebServiceConnector.IdentityProviders).Select(p => p.Name));
		}

		[Fact]
		public void TokenOfTheRealmAndItsNameClaim()
		{
			string tokens = "[{\"appliesTo\":\"urn:other\",\"securityToken\":\"a\"},{\"appliesTo\":\"urn:realm\",\"securityToken\":\"b\"}]";
			Assert.Equal("b", SamlAuthentication.GetToken(tokens, "urn:realm"));
			// A realm with no token gives an empty string.
			Assert.Equal("", SamlAuthentication.GetToken(tokens, "urn:none"));
			Assert.Equal("jo", SamlAuthentication.GetIdentityClaimsNameAttributeValue(Assertion("jo")));
			// Input that is no assertion also gives an empty string.
			Assert.Equal("", SamlAuthentication.GetIdentityClaimsNameAttributeValue("no token"));
		}

		[Fact]
		public void ErrorMessageOfAServiceCode()
		{
			Assert.Equal(StrResources.stBlisBlastNotFound, BlueBlisWebServiceConnector.ErrorMessage(4));
			// Codes outside the known ones give this fixed text, not a resource string.
			Assert.Equal("Invalid error code", BlueBlisWebServiceConnector.ErrorMessage(99));
		}

		[Fact]
		public void CheckProxyTriesTheFallbackProxyThenRestores()
		{
			// Unreachable directly; the fallback proxy hears the request and drops it.
			UseServer("blis.invalid");
			_Proxy.ProxyAccessType = ProxyCredentialType.AutoRemoteProxy;
			_Proxy.ProxyAccessType2 = ProxyCredentialType2.ManualCredentials;
			_Proxy.ProxyHost = "proxy.example";
			_Proxy.ProxyPort = 3128;
			// Port 0 lets the system choose a free port, read back for the fallback address.
			TcpListener fallback = new TcpListener(IPAddress.Loopback, 0);
			fallback.Start();
			_Proxy.FallBackProxy = "127.0.0.1:" + ((IPEndPoint)fallback.LocalEndpoint).Port;
			List<string> heard = new List<string>();
			// Records the first line of each connection; fallback.Stop makes AcceptTcpClient
			// throw, which ends the loop through the catch.
			Task.Run(() =>
			{
				try
				{
					while (true)
						using (TcpClient client = fallback.AcceptTcpClient())
							lock (heard)
								heard.Add(new StreamReader(client.GetStream()).ReadLine());
				}
				catch (Exception)
				{
					// stopped
				}
			});

			// Returns only after trying the proxies, so the fallback has been reached by the time
			// it is stopped.
			BlueBlisWebServiceConnector.CheckProxy();
			fallback.Stop();

			lock (heard)
				Assert.Contains("CONNECT blis.invalid:443 HTTP/1.1", heard);
			// Whatever CheckProxy tried, the configured proxy settings must be as they were before
			// it.
			Assert.Equal(ProxyCredentialType.AutoRemoteProxy, _Proxy.ProxyAccessType);
			Assert.Equal(ProxyCredentialType2.ManualCredentials, _Proxy.ProxyAccessType2);
			Assert.Equal("proxy.example", _Proxy.ProxyHost);
			Assert.Equal(3128, _Proxy.ProxyPort);
		}
	}
}
