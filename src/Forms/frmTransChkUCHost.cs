using System;
using Calnoza.WinForms;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using QuateLio.Properties;

namespace QuateLio.Forms
{
	/// <summary>
	/// For displaying a single user control in the translation checker.
	/// </summary>
	public partial class frmTransChkUCHost : XtraForm, IFormTranslationCheck
	{
		UserInterfacePrefsMgr _UIPrefs;
		IucTranslationCheck _UserControl;

		/// <summary>
		/// Takes a single user control and puts it in a dialog.
		/// </summary>
		public static IFormTranslationCheck CreateHost(IucTranslationCheck usercontrol)
		{
			// The control must derive from UserControl. Otherwise the cast yields null and reading
			// Size throws.
			frmTransChkUCHost dlg = new frmTransChkUCHost();

			// The client area is sized to the control before adding it, so the form fits it
			// exactly.
			dlg.ClientSize = (usercontrol as UserControl).Size;
			dlg.Controls.Add(usercontrol as UserControl);
			dlg._UserControl = usercontrol;
			dlg.Text = StrResources.stDisplaying + " " + usercontrol.GetType().Name;
			return dlg;
		}


		public frmTransChkUCHost()
		{
			InitializeComponent();
			_UIPrefs = new UserInterfacePrefsMgr(this);
		}

		#region IUCTranslationCheck Members

		/// <summary>
		/// Retrieves the number of views.
		/// </summary>
		public int GetNumTranslationViews()
		{
			// A host built with the public constructor has no control and reports zero views.
			return _UserControl == null ? 0 :  _UserControl.GetNumTranslationViews();
		}

		/// <summary>
		/// Sets the controls to a particular view.
		/// </summary>
		public void ShowTranslationView(int view)
		{
			// The view is chosen before Show, so the form first appears already showing that view.
			if(_UserControl != null)
				_UserControl.ShowTranslationView(view);
			Show();
		}

		#endregion

		#region IFormTranslationCheck Members

		void IFormTranslationCheck.Hide()
		{
			base.Hide();
		}

		void IFormTranslationCheck.Close()
		{
			base.Close();
		}

		System.Drawing.Point IFormTranslationCheck.Location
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

		private void frmTransChkUCHost_Load(object sender, EventArgs e)
		{
			_UIPrefs.RememberForm(UIPrefsFormResize.LoadSize);
		}

		private void frmTransChkUCHost_FormClosing(object sender, FormClosingEventArgs e)
		{
			_UIPrefs.Save();
		}
	}
}
