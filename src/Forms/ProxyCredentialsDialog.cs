using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Calnoza.WinForms;
using QuateLio.Properties;

namespace QuateLio.Forms
{
	/// <summary>
	/// Provides a dialog allowing the user to control the way a web application will connect to a server
	/// including any proxies that may be used.
	/// </summary>
	public partial class ProxyCredentialsDialog : XtraForm, IFormTranslationCheck
	{
		UserInterfacePrefsMgr	_UIPrefs;

		ProxyCredentials _Credentials;

		/// <summary>
		/// Gets (or sets) the credentials used to access any proxies.
		/// </summary>
		public ProxyCredentials Credentials
		{
			// No null check here; with null, the dialog shows, checks and closes without reading
			// or writing any values.
			get { return _Credentials;}
			set { _Credentials = value;}
		}
		
		/// <summary>
		/// Initialses a new instance of the dialog.
		/// </summary>
		public ProxyCredentialsDialog()
		{
			InitializeComponent();
			_UIPrefs = new UserInterfacePrefsMgr(this);
		}

		/// <summary>
		/// Reads the UI controls back into the credentials.
		/// </summary>
		void GetControls()
		{
			// The close checks in FormClosing still run when there are no credentials; only the
			// write-back is skipped.
			if (_Credentials == null)
				return;
			// Manual always stores RemoteProxyNetworkCredentials, though SetControls also shows
			// RemoteProxyNewCredentials as manual.
			if (radioAutoProxy.Checked)
				_Credentials.ProxyAccessType = ProxyCredentialType.AutoRemoteProxy;
			else if (radioNoProxy.Checked)
				_Credentials.ProxyAccessType = ProxyCredentialType.NoRemoteProxy;
			else if (radioManualProxy.Checked)
				_Credentials.ProxyAccessType = ProxyCredentialType.RemoteProxyNetworkCredentials;
			// When neither network nor none is checked, including when no option in this group is
			// checked, ManualCredentials is stored.
			if (chkCredentialsNetwork.Checked)
				_Credentials.ProxyAccessType2 = ProxyCredentialType2.NetworkCredentials;
			else if (chkCredentialsNone.Checked)
				_Credentials.ProxyAccessType2 = ProxyCredentialType2.NoCredentials;
			else
				_Credentials.ProxyAccessType2 = ProxyCredentialType2.ManualCredentials;
			_Credentials.ProxyHost = editProxyServer.Text;
			int port;
			// Text that is not an integer falls back to 80. For example, "abc" or an empty box
			// both store 80.
			if (int.TryParse(editPort.Text, out port))
				_Credentials.ProxyPort = port;
			else
				_Credentials.ProxyPort = 80;
			_Credentials.ProxyUser = editUsername.Text;
			_Credentials.ProxyPassword = editPassword.Text;
		}

		/// <summary>
		/// Displays the credentials in the UI.
		/// </summary>
		void SetControls()
		{
			if (_Credentials == null)
				return;
			// Each radio is set from its own comparison. A type that matches none of them leaves
			// all three unchecked.
			radioAutoProxy.Checked = _Credentials.ProxyAccessType == ProxyCredentialType.AutoRemoteProxy;
			radioNoProxy.Checked = _Credentials.ProxyAccessType == ProxyCredentialType.NoRemoteProxy;
			radioManualProxy.Checked = _Credentials.ProxyAccessType == ProxyCredentialType.RemoteProxyNetworkCredentials
				|| _Credentials.ProxyAccessType == ProxyCredentialType.RemoteProxyNewCredentials;

			chkCredentialsNetwork.Checked = _Credentials.ProxyAccessType2 == ProxyCredentialType2.NetworkCredentials;
			chkCredentialsNone.Checked = _Credentials.ProxyAccessType2 == ProxyCredentialType2.NoCredentials;
			chkCredentialsManual.Checked = _Credentials.ProxyAccessType2 == ProxyCredentialType2.ManualCredentials;

			editProxyServer.Text = _Credentials.ProxyHost;
			editPort.Text = _Credentials.ProxyPort.ToString();
			editUsername.Text = _Credentials.ProxyUser;
			editPassword.Text = _Credentials.ProxyPassword;
		}

		/// <summary>
		/// Examines the current state of the UI controls and sets the enbled/disabled state
		/// for the other controls.
		/// </summary>
		void UpdateEnableState()
		{
			// Server, port and the browser copy button stay enabled unless auto or none is chosen,
			// so they are also enabled while no proxy type is checked.
			lblProxyServer.Enabled = !radioNoProxy.Checked && !radioAutoProxy.Checked;
			editProxyServer.Enabled = !radioNoProxy.Checked && !radioAutoProxy.Checked;
			lblPort.Enabled = !radioNoProxy.Checked && !radioAutoProxy.Checked;
			editPort.Enabled = !radioNoProxy.Checked && !radioAutoProxy.Checked;
			btnCopyFromBrowser.Enabled = !radioNoProxy.Checked && !radioAutoProxy.Checked;

			chkCredentialsManual.Enabled = radioManualProxy.Checked;
			chkCredentialsNetwork.Enabled = radioManualProxy.Checked;
			chkCredentialsNone.Enabled = radioManualProxy.Checked;

			// Login fields need both a manual proxy and manual credentials.
			lblUsername.Enabled = radioManualProxy.Checked && chkCredentialsManual.Checked;
			editUsername.Enabled = radioManualProxy.Checked && chkCredentialsManual.Checked;
			lblPassword.Enabled = radioManualProxy.Checked && chkCredentialsManual.Checked;
			editPassword.Enabled = radioManualProxy.Checked && chkCredentialsManual.Checked;
		}

		/// <summary>
		/// Called after the dialog is initialised and display.
		/// </summary>
		private void ProxyCredentialsDialog_Shown(object sender, EventArgs e)
		{
			// Controls are filled at Shown, so Credentials may be assigned any time before
			// showing. Enable state is computed after SetControls because it reads the checked
			// states it sets.
			SetControls();
			UpdateEnableState();
		}

		/// <summary>
		/// Called when the user attempts to close the dialog.  Can be cancelled by setting the e.Cancel flag.
		/// </summary>
		/// <remarks>If the user presses Cancel, the events will still occur and can still be cancelled.</remarks>
		private void ProxyCredentialsDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only emptiness is checked. A port of "abc" passes here and is stored as 80 by
			// GetControls.
			if (radioManualProxy.Checked)
			{
				if (string.IsNullOrEmpty(editProxyServer.Text) || string.IsNullOrEmpty(editPort.Text))
				{
					MessageBoxEnh.Show(StrResources.stMustSpecifyServer);
					e.Cancel = true;
				}
			}
			if (radioManualProxy.Checked && chkCredentialsManual.Checked)
			{
				if (string.IsNullOrEmpty(editUsername.Text) || string.IsNullOrEmpty(editPassword.Text))
				{
					MessageBoxEnh.Show(StrResources.stMustSpecifyUser);
					e.Cancel = true;
				}
			}
			// Values are written back on every close that passes the checks, whichever button
			// closed the dialog.
			if (!e.Cancel)
			{
				GetControls();
			}
			// This runs even when the close is cancelled, so it can run several times for one
			// dialog.
			_UIPrefs.Save();
		}

		/// <summary>
		/// Called when the dialog is about to be closed.
		/// </summary>
		private void ProxyCredentialsDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
		}


		/// <summary>
		/// Called when the user clicks a new proxy access type.
		/// </summary>
		private void radioAutoProxy_CheckedChanged(object sender, EventArgs e)
		{
			UpdateEnableState();
		}

		/// <summary>
		/// Called when the user clicks a new proxy access type.
		/// </summary>
		private void radioNoProxy_CheckedChanged(object sender, EventArgs e)
		{
			UpdateEnableState();
		}

		/// <summary>
		/// Called when the user clicks a new proxy access type.
		/// </summary>
		private void radioNetworkCredentials_CheckedChanged(object sender, EventArgs e)
		{
			UpdateEnableState();
		}

		/// <summary>
		/// Called when the user clicks a new proxy access type.
		/// </summary>
		private void radioNewCredentials_CheckedChanged(object sender, EventArgs e)
		{
			UpdateEnableState();
		}

		/// <summary>
		/// Called when the user wishes to copy the proxy values from Internet Explorer
		/// </summary>
		private void btnCopyFromBrowser_Click(object sender, EventArgs e)
		{
			string host = "";
			int port = 80;
			bool enabled = false;
			// On failure the edit boxes keep their current values.
			if (!ProxyCredentials.GetIEProxySettings(ref host, ref port, ref enabled))
			{
				MessageBoxEnh.Show(StrResources.stFailedIESettings);
				return;
			}
			editProxyServer.Text = host;
			editPort.Text = port.ToString();
			// Host and port are copied even when the browser has the proxy off. Choosing the none
			// radio then disables the boxes that hold them.
			if (enabled)
				radioManualProxy.Checked = true;
			else
				radioNoProxy.Checked = true;
		}

		#region IFormTranslationCheck Members

		void IFormTranslationCheck.Hide()
		{
			base.Hide();
		}

		void IFormTranslationCheck.Close()
		{
			base.Close();
		}

		Point IFormTranslationCheck.Location
		{
			get
			{
				return base.Location;
			}
			set
			{
				base.Location = value;
			}
		}

		#endregion

		public int GetNumTranslationViews()
		{
			// This dialog has a single view, so the view index is ignored.
			return 1;
		}

		public void ShowTranslationView(int view)
		{
			Show();
		}

		private void ProxyCredentialsDialog_Load(object sender, EventArgs e)
		{
			_UIPrefs.RememberForm(UIPrefsFormResize.LoadSize);
		}

		private void chkCredentialsNetwork_CheckedChanged(object sender, EventArgs e)
		{
			UpdateEnableState();
		}

		private void chkCredentialsNone_CheckedChanged(object sender, EventArgs e)
		{
			UpdateEnableState();
		}

		private void chkCredentialsManual_CheckedChanged(object sender, EventArgs e)
		{
			UpdateEnableState();
		}
	}
}
