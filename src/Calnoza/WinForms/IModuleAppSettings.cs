namespace Calnoza.WinForms
{
	/// <summary>
	/// A module that brings pages to the settings dialog (see AppSettingsMgr.RegisterModule).
	/// </summary>
	public interface IModuleAppSettings
	{
		/// <summary>
		/// Creates the page named by GetSettingPageNames; null for a name the module does not know.
		/// </summary>
		IModuleAppSettingsPage CreateSettingsPage(string name);

		/// <summary>
		/// The pages the module can create, in the order they are listed.
		/// </summary>
		ModuleAppSettingsItem[] GetSettingPageNames();
	}
}
