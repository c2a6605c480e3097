using System;
using System.Windows.Forms;

namespace Calnoza.WinForms
{
	/// <summary>
	/// Message boxes owned by the main window, titled with the program's name unless a caption
	/// is given.
	/// </summary>
	public static class MessageBoxEnh
	{
		public static DialogResult Show(string text)
		{
			return Show(AppUtils.MainForm, text, AppUtils.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return Show(AppUtils.MainForm, text, caption, buttons, icon);
		}

		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}
	}
}
