namespace Calnoza.WinForms
{
	/// <summary>
	/// A page of the settings dialog: a user control that shows some settings and stores them
	/// when the dialog's OK is pressed.
	/// </summary>
	public interface IModuleAppSettingsPage
	{
		/// <summary>
		/// The name the dialog lists the page by.
		/// </summary>
		string GetSettingsCaption();

		/// <summary>
		/// Stores what the user did on the page. False rejects the values: the dialog stays open
		/// on this page. A page may set restartRequired when its change needs a new start.
		/// </summary>
		bool AcceptChanges(ref bool restartRequired);

		/// <summary>
		/// Hands the page the DataContainer its module listed it with.
		/// </summary>
		void SetDataContainer(object dataContainer);

		/// <summary>
		/// True for a page of the program's settings, false for one of a document's.
		/// </summary>
		bool ProgramOnly();

		/// <summary>
		/// The program's settings were just changed elsewhere: the page shows them again.
		/// </summary>
		void CopyFromProgramSettings();
	}
}
