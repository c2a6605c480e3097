namespace Calnoza.WinForms
{
	/// <summary>
	/// One page a module offers: the name CreateSettingsPage knows it by, and the data handed to
	/// the page through SetDataContainer.
	/// </summary>
	public class ModuleAppSettingsItem
	{
		public string PageName { get; set; }
		public object DataContainer { get; set; }
	}
}
