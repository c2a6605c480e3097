namespace QuateLio.Forms
{
	partial class ProxyCredentialsDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProxyCredentialsDialog));
			this.radioNoProxy = new DevExpress.XtraEditors.CheckEdit();
			this.radioManualProxy = new DevExpress.XtraEditors.CheckEdit();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.lblProxyServer = new DevExpress.XtraEditors.LabelControl();
			this.lblPort = new DevExpress.XtraEditors.LabelControl();
			this.lblUsername = new DevExpress.XtraEditors.LabelControl();
			this.lblPassword = new DevExpress.XtraEditors.LabelControl();
			this.editProxyServer = new DevExpress.XtraEditors.TextEdit();
			this.editUsername = new DevExpress.XtraEditors.TextEdit();
			this.editPassword = new DevExpress.XtraEditors.TextEdit();
			this.editPort = new DevExpress.XtraEditors.TextEdit();
			this.btnCopyFromBrowser = new DevExpress.XtraEditors.SimpleButton();
			this.radioAutoProxy = new DevExpress.XtraEditors.CheckEdit();
			this.chkCredentialsNone = new DevExpress.XtraEditors.CheckEdit();
			this.chkCredentialsNetwork = new DevExpress.XtraEditors.CheckEdit();
			this.chkCredentialsManual = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.radioNoProxy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioManualProxy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editProxyServer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editUsername.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioAutoProxy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCredentialsNone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCredentialsNetwork.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCredentialsManual.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// radioNoProxy
			// 
			resources.ApplyResources(this.radioNoProxy, "radioNoProxy");
			this.radioNoProxy.Name = "radioNoProxy";
			this.radioNoProxy.Properties.Caption = resources.GetString("radioNoProxy.Properties.Caption");
			this.radioNoProxy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.radioNoProxy.Properties.RadioGroupIndex = 0;
			this.radioNoProxy.TabStop = false;
			this.radioNoProxy.CheckedChanged += new System.EventHandler(this.radioNoProxy_CheckedChanged);
			// 
			// radioManualProxy
			// 
			resources.ApplyResources(this.radioManualProxy, "radioManualProxy");
			this.radioManualProxy.Name = "radioManualProxy";
			this.radioManualProxy.Properties.Caption = resources.GetString("radioNetworkCredentials.Properties.Caption");
			this.radioManualProxy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.radioManualProxy.Properties.RadioGroupIndex = 0;
			this.radioManualProxy.TabStop = false;
			this.radioManualProxy.CheckedChanged += new System.EventHandler(this.radioNetworkCredentials_CheckedChanged);
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			// 
			// lblProxyServer
			// 
			this.lblProxyServer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.lblProxyServer, "lblProxyServer");
			this.lblProxyServer.Name = "lblProxyServer";
			// 
			// lblPort
			// 
			this.lblPort.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.lblPort, "lblPort");
			this.lblPort.Name = "lblPort";
			// 
			// lblUsername
			// 
			this.lblUsername.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.lblUsername, "lblUsername");
			this.lblUsername.Name = "lblUsername";
			// 
			// lblPassword
			// 
			this.lblPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.Name = "lblPassword";
			// 
			// editProxyServer
			// 
			resources.ApplyResources(this.editProxyServer, "editProxyServer");
			this.editProxyServer.Name = "editProxyServer";
			// 
			// editUsername
			// 
			resources.ApplyResources(this.editUsername, "editUsername");
			this.editUsername.Name = "editUsername";
			// 
			// editPassword
			// 
			resources.ApplyResources(this.editPassword, "editPassword");
			this.editPassword.Name = "editPassword";
			this.editPassword.Properties.PasswordChar = '*';
			// 
			// editPort
			// 
			resources.ApplyResources(this.editPort, "editPort");
			this.editPort.Name = "editPort";
			// 
			// btnCopyFromBrowser
			// 
			resources.ApplyResources(this.btnCopyFromBrowser, "btnCopyFromBrowser");
			this.btnCopyFromBrowser.Name = "btnCopyFromBrowser";
			this.btnCopyFromBrowser.Click += new System.EventHandler(this.btnCopyFromBrowser_Click);
			// 
			// radioAutoProxy
			// 
			resources.ApplyResources(this.radioAutoProxy, "radioAutoProxy");
			this.radioAutoProxy.Name = "radioAutoProxy";
			this.radioAutoProxy.Properties.Caption = resources.GetString("radioAutoProxy.Properties.Caption");
			this.radioAutoProxy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.radioAutoProxy.Properties.RadioGroupIndex = 0;
			this.radioAutoProxy.CheckedChanged += new System.EventHandler(this.radioAutoProxy_CheckedChanged);
			// 
			// chkCredentialsNone
			// 
			resources.ApplyResources(this.chkCredentialsNone, "chkCredentialsNone");
			this.chkCredentialsNone.Name = "chkCredentialsNone";
			this.chkCredentialsNone.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
			this.chkCredentialsNone.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkCredentialsNone.Properties.RadioGroupIndex = 1;
			this.chkCredentialsNone.TabStop = false;
			this.chkCredentialsNone.CheckedChanged += new System.EventHandler(this.chkCredentialsNone_CheckedChanged);
			// 
			// chkCredentialsNetwork
			// 
			resources.ApplyResources(this.chkCredentialsNetwork, "chkCredentialsNetwork");
			this.chkCredentialsNetwork.Name = "chkCredentialsNetwork";
			this.chkCredentialsNetwork.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
			this.chkCredentialsNetwork.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkCredentialsNetwork.Properties.RadioGroupIndex = 1;
			this.chkCredentialsNetwork.CheckedChanged += new System.EventHandler(this.chkCredentialsNetwork_CheckedChanged);
			// 
			// chkCredentialsManual
			// 
			resources.ApplyResources(this.chkCredentialsManual, "chkCredentialsManual");
			this.chkCredentialsManual.Name = "chkCredentialsManual";
			this.chkCredentialsManual.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
			this.chkCredentialsManual.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkCredentialsManual.Properties.RadioGroupIndex = 1;
			this.chkCredentialsManual.TabStop = false;
			this.chkCredentialsManual.CheckedChanged += new System.EventHandler(this.chkCredentialsManual_CheckedChanged);
			// 
			// ProxyCredentialsDialog
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.chkCredentialsManual);
			this.Controls.Add(this.chkCredentialsNetwork);
			this.Controls.Add(this.chkCredentialsNone);
			this.Controls.Add(this.radioAutoProxy);
			this.Controls.Add(this.btnCopyFromBrowser);
			this.Controls.Add(this.editPort);
			this.Controls.Add(this.editPassword);
			this.Controls.Add(this.editUsername);
			this.Controls.Add(this.editProxyServer);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblUsername);
			this.Controls.Add(this.lblPort);
			this.Controls.Add(this.lblProxyServer);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.radioManualProxy);
			this.Controls.Add(this.radioNoProxy);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProxyCredentialsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ProxyCredentialsDialog_Load);
			this.Shown += new System.EventHandler(this.ProxyCredentialsDialog_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProxyCredentialsDialog_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProxyCredentialsDialog_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.radioNoProxy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioManualProxy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editProxyServer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editUsername.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioAutoProxy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCredentialsNone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCredentialsNetwork.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCredentialsManual.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit radioNoProxy;
		private DevExpress.XtraEditors.CheckEdit radioManualProxy;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.LabelControl lblProxyServer;
		private DevExpress.XtraEditors.LabelControl lblPort;
		private DevExpress.XtraEditors.LabelControl lblUsername;
		private DevExpress.XtraEditors.LabelControl lblPassword;
		private DevExpress.XtraEditors.TextEdit editProxyServer;
		private DevExpress.XtraEditors.TextEdit editUsername;
		private DevExpress.XtraEditors.TextEdit editPassword;
		private DevExpress.XtraEditors.TextEdit editPort;
		private DevExpress.XtraEditors.SimpleButton btnCopyFromBrowser;
		private DevExpress.XtraEditors.CheckEdit radioAutoProxy;
		private DevExpress.XtraEditors.CheckEdit chkCredentialsNone;
		private DevExpress.XtraEditors.CheckEdit chkCredentialsNetwork;
		private DevExpress.XtraEditors.CheckEdit chkCredentialsManual;
	}
}
