using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calnoza.WinForms
{
	/// <summary>
	/// The settings dialog: lists the pages of the given modules by caption and shows one at a
	/// time. OK stores the pages that were shown; Cancel stores nothing.
	/// </summary>
	public partial class frmAppSettings : Form
	{
		private List<IModuleAppSettingsPage> _Pages = new List<IModuleAppSettingsPage>();
		private List<IModuleAppSettingsPage> _Shown = new List<IModuleAppSettingsPage>();

		/// <summary>
		/// Creates every page the modules name, in module order, each handed its DataContainer.
		/// </summary>
		public frmAppSettings(IModuleAppSettings[] modules)
		{
			InitializeComponent();

			foreach (IModuleAppSettings module in modules)
			{
				foreach (ModuleAppSettingsItem item in module.GetSettingPageNames())
				{
					IModuleAppSettingsPage page = module.CreateSettingsPage(item.PageName);
					if (page == null)
						continue;
					page.SetDataContainer(item.DataContainer);
					Control control = (Control)page;
					control.Dock = DockStyle.Fill;
					control.Visible = false;
					panelPage.Controls.Add(control);
					_Pages.Add(page);
					lbPages.Items.Add(page.GetSettingsCaption());
				}
			}
			if (_Pages.Count > 0)
				lbPages.SelectedIndex = 0;
		}

		/// <summary>
		/// Shows the selected page and hides the others; a page once shown is stored on OK.
		/// </summary>
		private void lbPages_SelectedIndexChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < _Pages.Count; i++)
				((Control)_Pages[i]).Visible = (i == lbPages.SelectedIndex);
			if (lbPages.SelectedIndex >= 0 && !_Shown.Contains(_Pages[lbPages.SelectedIndex]))
				_Shown.Add(_Pages[lbPages.SelectedIndex]);
		}

		/// <summary>
		/// Stores the shown pages in list order. The first page that refuses its values is shown
		/// and the dialog stays open.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// No page of this program asks for a restart.
			bool restartRequired = false;
			for (int i = 0; i < _Pages.Count; i++)
			{
				if (_Shown.Contains(_Pages[i]) && !_Pages[i].AcceptChanges(ref restartRequired))
				{
					lbPages.SelectedIndex = i;
					return;
				}
			}
			DialogResult = DialogResult.OK;
		}
	}
}
