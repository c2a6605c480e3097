/*
 * Shows an error message in a word-wrapped label and offers two buttons that set the form's
 * DialogResult to OK (send) or Cancel. Callers pass the text through SetMessage. Window
 * preferences are handed to UserInterfacePrefsMgr on Load and saved on FormClosing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Calnoza.WinForms;

namespace QuateLio.Forms
{
	public class frmErrorReporting : XtraForm, IFormTranslationCheck
	{
		private UserInterfacePrefsMgr _UIPrefs;
		private IContainer components;
		private LabelControl labelControl1;
		private LabelControl labelErrorMessage;
		private SimpleButton btnSendErrorMessage;
		private SimpleButton btnCancel;
		
		public frmErrorReporting()
		{
			this.InitializeComponent();
			this._UIPrefs = new UserInterfacePrefsMgr(this);
		}
		
		public void SetMessage(string message)
		{
			this.labelErrorMessage.Text = message;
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

		/// <summary>
		/// Reports a single translation view, so ShowTranslationView ignores its index and shows
		/// the form non-modally.
		/// </summary>
		public int GetNumTranslationViews()
		{
			return 1;
		}
		
		public void ShowTranslationView(int view)
		{
			base.Show();
		}
		#endregion

		private void frmErrorReporting_Load(object sender, EventArgs e)
		{
			this._UIPrefs.RememberForm(UIPrefsFormResize.FormResize);
		}
		
		/// <summary>
		/// Saving here stores the preferences whichever button or close path ends the form.
		/// </summary>
		private void frmErrorReporting_FormClosing(object sender, FormClosingEventArgs e)
		{
			this._UIPrefs.Save();
		}

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmErrorReporting));
			this.labelControl1 = new LabelControl();
			this.labelErrorMessage = new LabelControl();
			this.btnSendErrorMessage = new SimpleButton();
			this.btnCancel = new SimpleButton();
			base.SuspendLayout();
			this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			componentResourceManager.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			this.labelErrorMessage.Appearance.Options.UseTextOptions = true;
			this.labelErrorMessage.Appearance.TextOptions.VAlignment = VertAlignment.Top;
			this.labelErrorMessage.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			componentResourceManager.ApplyResources(this.labelErrorMessage, "labelErrorMessage");
			this.labelErrorMessage.Name = "labelErrorMessage";
			this.btnSendErrorMessage.DialogResult = DialogResult.OK;
			componentResourceManager.ApplyResources(this.btnSendErrorMessage, "btnSendErrorMessage");
			this.btnSendErrorMessage.Name = "btnSendErrorMessage";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnSendErrorMessage);
			base.Controls.Add(this.labelErrorMessage);
			base.Controls.Add(this.labelControl1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Name = "frmErrorReporting";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.Load += this.frmErrorReporting_Load;
			base.FormClosing += this.frmErrorReporting_FormClosing;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		#endregion
	}
}
