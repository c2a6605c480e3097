using System;
using System.IO;

namespace Calnoza.Utils
{
	public static class CalnozaUtils
	{
		/// <summary>
		/// True when the file exists, is not marked read-only and can be opened for writing now.
		/// </summary>
		public static bool IsFileWritable(string filename)
		{
			try
			{
				if ((File.GetAttributes(filename) & FileAttributes.ReadOnly) != 0)
					return false;
				using (File.Open(filename, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
					return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}
	}
}
