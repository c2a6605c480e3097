using Calnoza.WinForms;

namespace QuateLio
{
	/// <summary>
	/// The program's own settings pages, registered with AppSettingsMgr as one module.
	/// </summary>
	public class ProgramSettings : IModuleAppSettings
	{
		public const string PAGE_UNITS = "Units";
		public const string PAGE_SOUNDS = "Sounds";
		public const string PAGE_LANGUAGE = "Language";
		public const string PAGE_WEBSERVICE = "WebServiceConnector";

		/// <summary>
		/// Create the named preference page - null if not recognised
		/// </summary>
		public IModuleAppSettingsPage CreateSettingsPage(string name)
		{
			switch (name)
			{
				case PAGE_UNITS: return new Forms.ucRMUnitsPrefs();
				case PAGE_SOUNDS: return new Forms.ucSoundsOptions();
				case PAGE_LANGUAGE: return new Forms.ucLanguageOptions();
				case PAGE_WEBSERVICE: return new Forms.ucWebServiceConnector();
			}
			return null;
		}

		/// <summary>
		/// Returns all preferences pages that can be created
		/// </summary>
		public ModuleAppSettingsItem[] GetSettingPageNames()
		{
			return new ModuleAppSettingsItem[]
			{
				new ModuleAppSettingsItem() { PageName = PAGE_UNITS },
				new ModuleAppSettingsItem() { PageName = PAGE_SOUNDS },
				new ModuleAppSettingsItem() { PageName = PAGE_LANGUAGE },
				new ModuleAppSettingsItem() { PageName = PAGE_WEBSERVICE },
			};
		}
	}
}
