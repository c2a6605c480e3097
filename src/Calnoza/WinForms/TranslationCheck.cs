using System;
using System.Drawing;

namespace Calnoza.WinForms
{
	/// <summary>
	/// A form the translation check tool can show: it finds every public class implementing
	/// this, creates it and shows each of its views in turn.
	/// </summary>
	public interface IFormTranslationCheck
	{
		void Hide();
		void Close();
		Point Location { get; set; }
		/// <summary>
		/// Number of differently laid out views the form can show.
		/// </summary>
		int GetNumTranslationViews();
		/// <summary>
		/// Shows the form as view number view (0 based).
		/// </summary>
		void ShowTranslationView(int view);
	}

	/// <summary>
	/// A user control the translation check tool can show, hosted in a form of its own.
	/// </summary>
	public interface IucTranslationCheck
	{
		int GetNumTranslationViews();
		void ShowTranslationView(int view);
	}
}
