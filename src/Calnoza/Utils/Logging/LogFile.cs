using System;
using System.IO;

namespace Calnoza.Utils.Logging
{
	/// <summary>
	/// Appends time stamped lines to a text file; safe to use from several threads.
	/// </summary>
	public class LogFile
	{
		private readonly object _Lock = new object();
		private readonly string _Filename;

		public LogFile(string filename)
		{
			_Filename = filename;
		}

		/// <summary>
		/// Writes "yyyy-MM-dd HH:mm:ss.fff LEVEL message" as one line.
		/// </summary>
		public void Write(string level, string message)
		{
			lock (_Lock)
			{
				File.AppendAllText(_Filename, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " " + message + Environment.NewLine);
			}
		}
	}
}
