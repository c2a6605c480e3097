namespace QuateLio
{
	using System;
	using System.IO;

	/// <summary>
	/// Small helpers shared by the program: save/open dialog filters, disk space and file removal.
	/// </summary>
	public static class Utilities
	{
		/// <summary>
		/// Preference node of the program's general settings; the units settings (UnitsMgr) are
		/// kept under it.
		/// </summary>
		public const string PREF_NODENAME = "General";

		/// <summary>
		/// Builds a file dialog filter from description/pattern pairs: ("Data file", "*.DAT")
		/// gives "Data file (*.DAT)|*.DAT"; more pairs are appended, each after a '|'.
		/// </summary>
		public static string BuildFilter( string description, string pattern, params string[] pairs )
		{
			string filter = description + " (" + pattern + ")|" + pattern;
			for( int i = 0; i + 1 < pairs.Length; i += 2 )
			{
				filter += "|" + pairs[i] + " (" + pairs[i + 1] + ")|" + pairs[i + 1];
			}
			return filter;
		}

		/// <summary>
		/// Bytes free for the user on the drive with the given root; 0 when it cannot be read.
		/// </summary>
		public static long DiskFreeSpace( string root )
		{
			try
			{
				return new DriveInfo( root ).AvailableFreeSpace;
			}
			catch( Exception )
			{
				return 0;
			}
		}

		/// <summary>
		/// Size in bytes of the drive with the given root; 0 when it cannot be read.
		/// </summary>
		public static long DiskTotalSize( string root )
		{
			try
			{
				return new DriveInfo( root ).TotalSize;
			}
			catch( Exception )
			{
				return 0;
			}
		}

		/// <summary>
		/// Deletes the file if it exists; a null name, a missing file or a failed delete is ignored.
		/// </summary>
		public static void SafeDeleteFile( string fileName )
		{
			try
			{
				if( File.Exists( fileName ) )
				{
					File.Delete( fileName );
				}
			}
			catch( Exception )
			{
			}
		}
	}
}
