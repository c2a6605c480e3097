using System;
using System.Runtime.InteropServices;

namespace Calnoza.WinForms
{
	/// <summary>
	/// Window functions of user32 (Windows only).
	/// </summary>
	public static class MiscWin32Api
	{
		[DllImport("user32.dll", SetLastError = true)]
		public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

		[DllImport("user32.dll", SetLastError = true)]
		public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

		[DllImport("user32.dll", SetLastError = true)]
		public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
	}

	/// <summary>
	/// Posting window messages through user32 (Windows only).
	/// </summary>
	public static class MessageHelper
	{
		/// <summary>
		/// Puts the message in the window's queue and returns without waiting for it.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool PostMessage(int hWnd, int msg, int wParam, int lParam);
	}
}
