/*
 * Exercises a data file manager that stores named streams in one project file, with a FileHeader
 * written to and read from the "Header" stream as XML. NewMgr builds each manager in a fresh
 * temporary folder, and Save wraps one header write between BeginSave and EndSave. Reading goes
 * through BeginRead, GetStream and EndRead, or through the static GetStreamFromFile. The tests
 * cover revision counting, defaults for absent header elements, numbered backups, recovery saves
 * and their stored listing, and refusal to save a read-only file. Dispose closes every manager
 * made, clears file attributes and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text;

using Calnoza.Utils.IO;
using Calnoza.WinForms;
using Xunit;

namespace QuateLio.Tests
{
	/// <summary>
	/// Project files: DataFileMgr keeps a FileHeader written through the XmlExtended writer and
	/// reader, with backups, recovery saves and read-only files.
	/// </summary>
	public class ProjectFilesTests : IDisposable
	{
		/// <summary>
		/// Each test class instance gets its own folder, and xUnit makes one instance per test, so
		/// no two tests share files.
		/// </summary>
		readonly string _Dir = Path.Combine( Path.GetTempPath(), "ProjectFilesTests_" + Guid.NewGuid().ToString( "N" ) );
		readonly Form _Form = new Form();
		readonly List<DataFileMgr> _Mgrs = new List<DataFileMgr>();
		/// <summary>
		/// Revision is never set here, so any revision read back in the tests comes from the saves
		/// themselves.
		/// </summary>
		FileHeader _Header = new FileHeader { Title = "Pit 4 east", Author = "J. Driller", Description = "Bench 12", Thumbnail = new byte[] { 1, 2, 3 } };

		public ProjectFilesTests()
		{
			Directory.CreateDirectory( _Dir );
		}

		public void Dispose()
		{
			foreach( DataFileMgr mgr in _Mgrs )
				mgr.CloseFile();
			// Without this, the read-only attribute set in ReadOnlyFileRefusesSaving would stop
			// the recursive delete below.
			foreach( string file in Directory.GetFiles( _Dir ) )
				File.SetAttributes( file, FileAttributes.Normal );
			Directory.Delete( _Dir, true );
			_Form.Dispose();
		}

		/// <summary>
		/// A manager for a unique file in the test folder whose recovery saves write _Header.
		/// </summary>
		DataFileMgr NewMgr( string filename = null, int maxBackups = 3 )
		{
			// The recovery callback reads _Header when it runs, not when the manager is built, and
			// writes it the same way Save does.
			DataFileMgr mgr = new DataFileMgr( _Form, true, 0, maxBackups, ( sender, recovery ) =>
			{
				( (DataFileMgr)sender ).SaveStream( "Header", HeaderStream( _Header ) );
				return true;
			} );
			// With no name given, each manager gets its own random file; passing another manager's
			// Filename opens a second manager on the same file.
			mgr.Filename = filename ?? Path.Combine( _Dir, Guid.NewGuid().ToString( "N" ) + ".qlp" );
			_Mgrs.Add( mgr );
			return mgr;
		}

		static MemoryStream HeaderStream( FileHeader header )
		{
			MemoryStream stream = new MemoryStream();
			using( XmlExtendedWriter writer = new XmlExtendedWriter( stream ) )
				header.WriteXml( writer );
			// The stream is rewound after the writer is disposed, so a reader of the returned
			// stream starts at its first byte.
			stream.Position = 0;
			return stream;
		}

		static FileHeader ReadHeader( Stream stream )
		{
			FileHeader header = new FileHeader();
			using( XmlExtendedReader reader = new XmlExtendedReader( stream ) )
				header.ReadXml( reader );
			return header;
		}

		static void Save( DataFileMgr mgr, FileHeader header )
		{
			// false is the ordinary save; the true passed for the template save in the backup test
			// makes no backup.
			Assert.True( mgr.BeginSave( false ) );
			mgr.SaveStream( "Header", HeaderStream( header ) );
			Assert.True( mgr.EndSave( false ) );
		}

		[Fact]
		public void SavedHeaderOpensWithItsValuesAndTheNextRevision()
		{
			DataFileMgr saver = NewMgr();
			Save( saver, _Header );

			DataFileMgr opener = NewMgr( saver.Filename );
			opener.BeginRead();
			FileHeader read = ReadHeader( opener.GetStream( "Header" ) );
			// A stream name that was never saved yields null rather than an error.
			Assert.Null( opener.GetStream( "Drawing" ) );
			opener.EndRead();

			Assert.False( opener.ReadOnly );
			Assert.Equal( new[] { "Pit 4 east", "J. Driller", "Bench 12", _Header.ApplicationName, FileHeader.LATEST_FILE_VER },
				new[] { read.Title, read.Author, read.Description, read.ApplicationName, read.FileVersion } );
			// One save of a header whose revision was never set reads back as revision 1.
			Assert.Equal( 1, read.Revision );
			Assert.Equal( new byte[] { 1, 2, 3 }, read.Thumbnail );
		}

		[Fact]
		public void HeaderLackingValuesReadsTheirDefaults()
		{
			// As from an older program: no Author, Application or Thumbnail.
			MemoryStream stream = new MemoryStream( Encoding.UTF8.GetBytes( "<FileVersion>1</FileVersion><Title>Old</Title><Description>d</Description><Revision>4</Revision>" ) );
			// Absent text elements read as empty strings and an absent thumbnail as null, while
			// the Revision that is present is kept as 4.
			FileHeader header = ReadHeader( stream );
			Assert.Equal( new[] { "Old", "", "d", "" }, new[] { header.Title, header.Author, header.Description, header.ApplicationName } );
			Assert.Equal( 4, header.Revision );
			Assert.Null( header.Thumbnail );
		}

		[Fact]
		public void SecondSaveKeepsTheFirstAsBackupButATemplateSaveDoesNot()
		{
			DataFileMgr mgr = NewMgr();
			Save( mgr, _Header );
			// The first save has no earlier file to keep, so no .001 backup appears.
			Assert.False( File.Exists( mgr.Filename + ".001" ) );
			Save( mgr, _Header );
			// After the second save, the .001 backup holds revision 1 and the main file holds
			// revision 2.
			Assert.Equal( 1, ReadHeader( DataFileMgr.GetStreamFromFile( mgr.Filename + ".001", "Header" ) ).Revision );
			Assert.Equal( 2, ReadHeader( DataFileMgr.GetStreamFromFile( mgr.Filename, "Header" ) ).Revision );

			Assert.True( mgr.BeginSave( true ) );
			mgr.SaveStream( "Header", HeaderStream( _Header ) );
			mgr.EndSave( true );
			// The template save rewrote the file but left no .002 backup.
			Assert.False( File.Exists( mgr.Filename + ".002" ) );
		}

		[Fact]
		public void RecoverySaveWritesTheRecoveryFileAndListsItUntilTheNextSave()
		{
			List<string> status = new List<string>();
			// Any notification that is not a progress message adds null, so the equality check
			// below also proves that exactly two progress messages arrived.
			NotificationHandler handler = message => status.Add( ( message as NotificationStatusProgress )?.Text );
			NotificationMgr.Subscribe( handler );
			DataFileMgr mgr = NewMgr();
			try
			{
				mgr.ForceRecoveryFileSave();
			}
			finally
			{
				// The handler is removed in finally because the notification manager is shared
				// with every other test.
				NotificationMgr.Unsubscribe( handler );
			}

			// For a file named ab.qlp this gives the temp folder followed by $ab.tmp; GetTempPath
			// ends with a separator, so plain concatenation is enough.
			string recovery = Path.GetTempPath() + "$" + Path.GetFileNameWithoutExtension( mgr.Filename ) + ".tmp";
			Assert.Equal( 1, ReadHeader( DataFileMgr.GetStreamFromFile( recovery, "Header" ) ).Revision );
			Assert.Contains( recovery, DataFileMgr.CheckForRecovery() );
			Assert.Equal( new[] { Properties.StrResources.stSavingRecoveryFile, Properties.StrResources.stRecoveryFileSaved }, status );
			// The list is stored at once, so a later run offers the file.
			Assert.Contains( recovery, File.ReadAllText( PreferenceMgr.StoreFilename ) );

			// An ordinary save deletes the recovery file and drops it from the recovery list.
			Save( mgr, _Header );
			Assert.False( File.Exists( recovery ) );
			Assert.DoesNotContain( recovery, DataFileMgr.CheckForRecovery() );
		}

		[Fact]
		public void ZeroRecoveryIntervalPreferenceStillOpensTheManager()
		{
			string interval = DataFileMgr.PREF_NODENAME + "/" + DataFileMgr.PREF_RECOVERYINTERVAL;
			// The current value, or MIN_RECOVERY_INTERVAL when none is stored, is put back in
			// finally, so other tests see the stored preference unchanged.
			int stored = PreferenceMgr.UserData.asInteger( interval, DataFileMgr.MIN_RECOVERY_INTERVAL );
			PreferenceMgr.UserData.SetValue( interval, 0 );
			try
			{
				// There is no assertion: the test passes when construction with a zero interval
				// stored does not throw, and adding the manager to _Mgrs lets Dispose close it.
				DataFileMgr mgr = new DataFileMgr( _Form );
				_Mgrs.Add( mgr );
			}
			finally
			{
				PreferenceMgr.UserData.SetValue( interval, stored );
			}
		}

		[Fact]
		public void ReadOnlyFileRefusesSaving()
		{
			DataFileMgr saver = NewMgr();
			Save( saver, _Header );
			File.SetAttributes( saver.Filename, FileAttributes.ReadOnly );

			DataFileMgr opener = NewMgr( saver.Filename );
			opener.BeginRead();
			opener.EndRead();

			Assert.True( opener.ReadOnly );
			// Saving is refused before any backup is made, so no .001 file appears.
			Assert.False( opener.BeginSave( false ) );
			Assert.False( File.Exists( saver.Filename + ".001" ) );
		}
	}
}
