using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

using Calnoza.Utils.IO;
using Calnoza.Utils.Logging;

namespace Calnoza.WinForms
{
	/// <summary>
	/// Application wide services: name, main window, user preferences, data folders and the log.
	/// </summary>
	public static class AppUtils
	{
		/// <summary>
		/// Which build of the program runs; read from the appSettings key "TestConfiguration" of
		/// the program's config file, Release when absent.
		/// </summary>
		public enum TestConfiguration
		{
			Release,
			Test,
			Development
		}

		private static LogFile _Log = null;
		private static TestConfiguration? _TestConfiguration = null;

		/// <summary>
		/// The product name of the running program.
		/// </summary>
		public static string ApplicationName
		{
			get { return Application.ProductName; }
		}

		/// <summary>
		/// The program's main window; the program sets it when it creates the window.
		/// </summary>
		public static Form MainForm { get; set; }

		/// <summary>
		/// Root node of the user's preferences (the same node as PreferenceMgr.UserData).
		/// </summary>
		public static IPreferenceNode UserData
		{
			get { return PreferenceMgr.UserData; }
		}

		public static TestConfiguration AppTestConfiguration
		{
			get
			{
				if (_TestConfiguration == null)
				{
					TestConfiguration config;
					_TestConfiguration = Enum.TryParse(ConfigurationManager.AppSettings["TestConfiguration"], true, out config) ? config : TestConfiguration.Release;
				}
				return _TestConfiguration.Value;
			}
		}

		/// <summary>
		/// The folder name below the program's folder in the user's application data, created
		/// when missing. An empty name gives the program's folder itself.
		/// </summary>
		public static string GetAppDataSubfolder(string name)
		{
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ApplicationName, name);
			Directory.CreateDirectory(folder);
			return folder;
		}

		public static void LogDebug(string message)
		{
			Log.Write("DEBUG", message);
		}

		public static void LogInfo(string message)
		{
			Log.Write("INFO", message);
		}

		public static void LogError(string message)
		{
			Log.Write("ERROR", message);
		}

		/// <summary>
		/// Records a step of the session (what the program did), for tracing a user's run.
		/// </summary>
		public static void LogSession(string message)
		{
			Log.Write("SESSION", message);
		}

		/// <summary>
		/// The program's log, "Logs\ApplicationName.log" in its application data folder.
		/// </summary>
		private static LogFile Log
		{
			get
			{
				if (_Log == null)
					_Log = new LogFile(Path.Combine(GetAppDataSubfolder("Logs"), ApplicationName + ".log"));
				return _Log;
			}
		}
	}
}
