using System.Collections.Generic;
using System.Windows.Forms;

namespace Calnoza.WinForms
{
	/// <summary>
	/// Keeps the modules that have settings pages and opens the settings dialog on them.
	/// </summary>
	public static class AppSettingsMgr
	{
		private static List<IModuleAppSettings> _Modules = new List<IModuleAppSettings>();

		/// <summary>
		/// Adds the module's pages to the settings dialog, after those of the modules registered
		/// before it.
		/// </summary>
		public static void RegisterModule(IModuleAppSettings module)
		{
			_Modules.Add(module);
		}

		/// <summary>
		/// Opens the settings dialog on the pages of every registered module.
		/// </summary>
		public static void ShowSettings(IWin32Window owner)
		{
			using (frmAppSettings frm = new frmAppSettings(_Modules.ToArray()))
			{
				frm.ShowDialog(owner);
			}
		}
	}
}
