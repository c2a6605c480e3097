using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Calnoza.WinForms;

namespace QuateLio.Forms
{
	/// <summary>
	/// Settings page for the web service connection.
	/// </summary>
    public class ucWebServiceConnector : DevExpress.XtraEditors.XtraUserControl, IModuleAppSettingsPage, IucTranslationCheck
	{
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit editServerAddress;
        private DevExpress.XtraEditors.CheckEdit checkUseInternet;
		private DevExpress.XtraEditors.LabelControl labelProxySettings;
		private DevExpress.XtraEditors.SimpleButton btnChangeProxy;
		private DevExpress.XtraEditors.SimpleButton btnTestConnection;
		private DevExpress.XtraEditors.LabelControl labelHeading;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;

		/// <summary>
		/// Create a blank user control.
		/// </summary>
		public ucWebServiceConnector() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The page state comes from the shared InternetConnection and WebServiceConnector
			// instances when it is constructed; CopyFromProgramSettings does not refresh it.
			SetControlValues(InternetConnection.Instance.InternetSettings);
		}

		/// <summary>
		/// Copies the saved credentials to this screen
		/// </summary>
		private void SetControlValues(Calnoza.Utils.IO.IPreferenceNode node)
		{
			// Read from the stored node under the "UseInternet" key, but written back through the
			// InternetConnection.Instance.UseInternet property.
			checkUseInternet.Checked = node.asBool("UseInternet");
			editServerAddress.Text = WebServiceConnector.Instance.ServerAddress;

			labelProxySettings.Text = InternetConnection.Instance.ProxyCredentials.ProxyLongDescription();

			// The test button is usable only while internet use is checked;
			// checkUseInternet_CheckedChanged keeps this in step.
			btnTestConnection.Enabled = checkUseInternet.Checked;
		}

		/// <summary>
		/// Does the reverse of SetControlValues, copying this screen's settings
		/// to storage.
		/// </summary>
		private void GetControlValues()
		{
			// The flag and address are set before the save call that follows.
			InternetConnection.Instance.UseInternet = checkUseInternet.Checked;
			WebServiceConnector.Instance.ServerAddress = editServerAddress.Text;
			WebServiceConnector.SaveSettings();
		}

		/// <summary>
		/// Gets the description located in the settings tree view
		/// </summary>
		public string GetSettingsCaption()
		{
			return QuateLio.Properties.StrResources.stWebServiceConnector;
		}

		/// <summary>
		/// Gets called when clicking on Ok button.
		/// </summary>
		/// <returns></returns>
		public bool AcceptChanges(ref bool restartRequired)
		{
			GetControlValues();
			return true;
		}

		/// <summary>
		/// This settings pane is common to all programs, so we don't need to do anything.
		/// </summary>
		public void SetDataContainer(object dataContainer)
		{
		}

		/// <summary>
		/// Returns true, since this is one of Programs settings.
		/// </summary>
		public bool ProgramOnly()
		{
			return true;
		}

		/// <summary>
		/// Copy values to used program settings
		/// </summary>
		public void CopyFromProgramSettings()
		{
		}

		/// <summary>
		/// Change the proxy settings.  This code chunk taken from BlastTrack and put here.
		/// </summary>
		private void btnChangeProxy_Click(object sender, System.EventArgs e)
		{
			// Proxy edits are saved here on click, not in AcceptChanges, so they persist whatever
			// happens to the rest of the settings dialog.
			InternetConnection.Instance.ProxyCredentials.EditProxyCredentials();
			// Refreshed after editing so the label shows the new proxy.
			labelProxySettings.Text = InternetConnection.Instance.ProxyCredentials.ProxyLongDescription();

			// they might have changed which api to use
			InternetConnection.SaveSettings();

		}

		/// <summary>
		/// This code chunk taken from BlastTrack and put in here.
		/// </summary>
		private void btnTestConnection_Click(object sender, System.EventArgs e)
		{
			// The checkbox state and server address are pushed into the shared connection before
			// testing, so the test uses what is on screen. This happens on click, outside
			// AcceptChanges.
			InternetConnection.Instance.UseInternet = checkUseInternet.Checked;
			WebServiceConnector.Instance.ServerAddress = editServerAddress.Text;

			// Each handled result logs the server and proxy and shows a message. Any result not
			// listed here produces neither. Failures are logged at info level too.
			switch (WebServiceConnector.Instance.TestConnectionEx())
			{
					// Successfully ping the server and receive a named response
				case WebServiceConnectorTestResult.CouldConnect:
					AppUtils.LogInfo("Successful server connection test. Server: " + WebServiceConnector.Instance.ServerAddress + ", Proxy: " + InternetConnection.Instance.ProxyCredentials.ProxyShortDescription());
					MessageBoxEnh.Show( QuateLio.Properties.StrResources.stSuccessConnTest, QuateLio.Properties.StrResources.stInformation, MessageBoxButtons.OK, MessageBoxIcon.Information );
					break;

					// Parse succeed but the response from server is an error message status
				case WebServiceConnectorTestResult.CouldConnectButGotErrorResponse:
					AppUtils.LogInfo("Unsuccessful server connection test (Received error response). Server: " + WebServiceConnector.Instance.ServerAddress + ", Proxy: " + InternetConnection.Instance.ProxyCredentials.ProxyShortDescription());
					MessageBoxEnh.Show( QuateLio.Properties.StrResources.stFailConnTestErrorResponse, QuateLio.Properties.StrResources.stInformation, MessageBoxButtons.OK, MessageBoxIcon.Warning );
					break;

					// Parser succeed but the response from server is malformed
				case WebServiceConnectorTestResult.CouldConnectButResponseMalformed:
					AppUtils.LogInfo("Unsuccessful server connection test (Received malformed response). Server: " + WebServiceConnector.Instance.ServerAddress + ", Proxy: " + InternetConnection.Instance.ProxyCredentials.ProxyShortDescription());
					MessageBoxEnh.Show( QuateLio.Properties.StrResources.stFailConnTestMalformedResponse, QuateLio.Properties.StrResources.stInformation, MessageBoxButtons.OK, MessageBoxIcon.Warning );
					break;

					// Could not connect the server
				case WebServiceConnectorTestResult.CouldNotConnectOrPing:
				// A general error gets the same log text and message as a failed connect or ping.
				case WebServiceConnectorTestResult.Error:
					AppUtils.LogInfo("Unsuccessful server connection test (Could not connect or ping). Server: " + WebServiceConnector.Instance.ServerAddress + ", Proxy: " + InternetConnection.Instance.ProxyCredentials.ProxyShortDescription());
					MessageBoxEnh.Show( QuateLio.Properties.StrResources.stFailConnTest, QuateLio.Properties.StrResources.stInformation, MessageBoxButtons.OK, MessageBoxIcon.Error );
					break;

					// Unable to connect the server but ping is available
				case WebServiceConnectorTestResult.CouldPingButNotConnect:
					AppUtils.LogInfo("Unsuccessful server connection test (Could ping but not connect). Server: " + WebServiceConnector.Instance.ServerAddress + ", Proxy: " + InternetConnection.Instance.ProxyCredentials.ProxyShortDescription());
					MessageBoxEnh.Show( QuateLio.Properties.StrResources.stFailConnTestButCanPing, QuateLio.Properties.StrResources.stInformation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}

		}

		private void checkUseInternet_CheckedChanged(object sender, System.EventArgs e)
		{
			btnTestConnection.Enabled = checkUseInternet.Checked;

		}

		#region IucTranslationCheck Members

		public int GetNumTranslationViews()
		{
			return 1;
		}

		public void ShowTranslationView(int view)
		{
		}

		#endregion


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWebServiceConnector));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.editServerAddress = new DevExpress.XtraEditors.TextEdit();
			this.checkUseInternet = new DevExpress.XtraEditors.CheckEdit();
			this.labelProxySettings = new DevExpress.XtraEditors.LabelControl();
			this.btnChangeProxy = new DevExpress.XtraEditors.SimpleButton();
			this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
			this.labelHeading = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.editServerAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseInternet.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// editServerAddress
			// 
			resources.ApplyResources(this.editServerAddress, "editServerAddress");
			this.editServerAddress.Name = "editServerAddress";
			// 
			// checkUseInternet
			// 
			resources.ApplyResources(this.checkUseInternet, "checkUseInternet");
			this.checkUseInternet.Name = "checkUseInternet";
			this.checkUseInternet.Properties.Caption = resources.GetString("checkUseInternet.Properties.Caption");
			this.checkUseInternet.CheckedChanged += new System.EventHandler(this.checkUseInternet_CheckedChanged);
			// 
			// labelProxySettings
			// 
			this.labelProxySettings.Appearance.Options.UseTextOptions = true;
			this.labelProxySettings.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelProxySettings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.labelProxySettings, "labelProxySettings");
			this.labelProxySettings.Name = "labelProxySettings";
			// 
			// btnChangeProxy
			// 
			resources.ApplyResources(this.btnChangeProxy, "btnChangeProxy");
			this.btnChangeProxy.Name = "btnChangeProxy";
			this.btnChangeProxy.Click += new System.EventHandler(this.btnChangeProxy_Click);
			// 
			// btnTestConnection
			// 
			resources.ApplyResources(this.btnTestConnection, "btnTestConnection");
			this.btnTestConnection.Name = "btnTestConnection";
			this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
			// 
			// labelHeading
			// 
			this.labelHeading.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelHeading.Appearance.Font")));
			this.labelHeading.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelHeading, "labelHeading");
			this.labelHeading.Name = "labelHeading";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// ucWebServiceConnector
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelHeading);
			this.Controls.Add(this.btnTestConnection);
			this.Controls.Add(this.btnChangeProxy);
			this.Controls.Add(this.labelProxySettings);
			this.Controls.Add(this.checkUseInternet);
			this.Controls.Add(this.editServerAddress);
			this.Controls.Add(this.labelControl1);
			this.Name = "ucWebServiceConnector";
			((System.ComponentModel.ISupportInitialize)(this.editServerAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseInternet.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
