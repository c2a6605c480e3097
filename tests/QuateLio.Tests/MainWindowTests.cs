/*
 * Drives a new frmMain for each test through its menu items, reached by reflection on their
 * private fields, and through its file methods, answering the windows they open with Modal. The
 * constructor makes a private temporary folder, registers the window as AppUtils.MainForm and
 * shows it; Dispose undoes both and deletes the folder. Project files are checked through the
 * window title, the header and the numbered backup files that repeated saves leave beside the
 * project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Calnoza.WinForms;
using DevExpress.XtraEditors;
using QuateLio.Forms;
using QuateLio.Properties;
using Xunit;
using static QuateLio.Tests.SettingsTests;

namespace QuateLio.Tests
{
	/// <summary>
	/// The main window: its menu reaches each job and its File menu keeps the project.
	/// </summary>
	public class MainWindowTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own folder and window.
		/// </summary>
		readonly string _Dir = Path.Combine( Path.GetTempPath(), "MainWindowTests_" + Guid.NewGuid().ToString( "N" ) );
		readonly frmMain _Main = new frmMain();

		public MainWindowTests()
		{
			Directory.CreateDirectory( _Dir );
			// The translation check starts its search from the entry assembly, which is null under
			// a test host; running the test program's empty Main in this domain supplies one.
			if( Assembly.GetEntryAssembly() == null )
				AppDomain.CurrentDomain.ExecuteAssembly( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "QuateLio.Tests.exe" ) );
			AppUtils.MainForm = _Main;
			// Recovery files other tests left are declined.
			Modal.Answer( () => _Main.Show(), DialogResult.No );
		}

		public void Dispose()
		{
			// Cleared before the window is disposed, so later code does not reach a disposed main
			// window.
			AppUtils.MainForm = null;
			_Main.Dispose();
			// Files made read-only by a test are reset so the recursive delete does not stop at
			// them.
			foreach( string file in Directory.GetFiles( _Dir ) )
				File.SetAttributes( file, FileAttributes.Normal );
			Directory.Delete( _Dir, true );
		}

		static ToolStripMenuItem Menu( frmMain form, string name )
		{
			return (ToolStripMenuItem)typeof( frmMain ).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form );
		}

		[Fact]
		public void ToolsMenuOpensEachDialog()
		{
			foreach( string name in new[] { "menuSerialReader", "menuHoleAngle", "menuSettings", "menuTranslationCheck" } )
			{
				// Each item must open exactly one modal window, closed here with Cancel.
				List<string> seen = Modal.Answer( () => Menu( _Main, name ).PerformClick(), DialogResult.Cancel );
				Assert.True( seen.Count == 1, name );
			}
			// No calc.exe here: the failure goes on to the program's error report.
			Assert.ThrowsAny<Exception>( () => Menu( _Main, "menuCalculator" ).PerformClick() );
		}

		[Fact]
		public void HoleAngleCalculatorKeepsTheAcceptedHole()
		{
			UnitsMgr.SetUnits( true );
			Modal.Answer( () => Menu( _Main, "menuHoleAngle" ).PerformClick(), DialogResult.OK, form =>
			{
				Find<SpinEdit>( form, "editOffsetX" ).Value = 3000;
				Find<SpinEdit>( form, "editOffsetY" ).Value = 4000;
				Find<SimpleButton>( form, "btnCalculate" ).PerformClick();
			} );
			// The expected 30 is read through UnitsMgr.Convert under the units set at the start of
			// the test.
			Assert.Equal( 30.0, UnitsMgr.Convert( _Main.HoleAngle, UnitType.Angle ), 6 );

			decimal x = 0;
			// Opening the calculator again shows the offset accepted before, so the main window
			// keeps the accepted hole.
			Modal.Answer( () => Menu( _Main, "menuHoleAngle" ).PerformClick(), DialogResult.Cancel, form => x = Find<SpinEdit>( form, "editOffsetX" ).Value );
			Assert.Equal( 3000.0, (double)x, 3 );
		}

		[Fact]
		public void SaveOpenAndNewKeepTheHeader()
		{
			string file = Path.Combine( _Dir, "pit.qlp" );
			_Main.Header.Title = "Pit 4";
			// The first save writes revision 1, shown in the title as [1].
			Assert.True( _Main.SaveFile( file ) );
			Assert.Contains( "pit.qlp [1]", _Main.Text );
			Assert.True( _Main.SaveFile( file ) );
			// Saving the same file again keeps the previous one as .001.
			Assert.True( File.Exists( file + ".001" ) );

			Menu( _Main, "menuNew" ).PerformClick();
			Assert.Equal( "", _Main.Header.Title );
			Assert.Equal( "", _Main.DataFile.Filename );

			_Main.OpenFile( file );
			Assert.Equal( "Pit 4", _Main.Header.Title );
			// Revision 2 after the two saves.
			Assert.Equal( 2, _Main.Header.Revision );

			// A file that is no project leaves the open one its name: Save writes that one.
			string bad = Path.Combine( _Dir, "bad.qlp" );
			File.WriteAllText( bad, "no project" );
			// The failed open leaves pit.qlp as the current file, so Save writes it as revision 3
			// and backs the previous one up as .002, while bad.qlp stays untouched.
			Assert.ThrowsAny<Exception>( () => _Main.OpenFile( bad ) );
			Menu( _Main, "menuSave" ).PerformClick();
			Assert.Equal( "no project", File.ReadAllText( bad ) );
			Assert.False( File.Exists( bad + ".001" ) );
			Assert.True( File.Exists( file + ".002" ) );
			Assert.Contains( "pit.qlp [3]", _Main.Text );
		}

		[Fact]
		public void ReadOnlyFileOpensReadOnlyAndSaveSaysSo()
		{
			string file = Path.Combine( _Dir, "locked.qlp" );
			_Main.SaveFile( file );
			// Set after saving, so the open that follows sees the file read-only.
			File.SetAttributes( file, FileAttributes.ReadOnly );
			_Main.OpenFile( file );
			Assert.Contains( StrResources.stReadOnly, _Main.Text );

			bool saved = true;
			// Saving a read-only file shows a message, answered OK, and returns false.
			List<string> seen = Modal.Answer( () => saved = _Main.SaveFile( file ), DialogResult.OK );
			Assert.False( saved );
			Assert.Contains( seen, text => text.Contains( string.Format( StrResources.stFileReadOnly, file ) ) );
		}

		[Fact]
		public void RecoverySaveIsOfferedAtTheNextStart()
		{
			_Main.Header.Title = "Unsaved work";
			_Main.DataFile.Filename = Path.Combine( _Dir, "crash.qlp" );
			// The recovery file is named after the data file, ending in $crash.tmp.
			_Main.DataFile.ForceRecoveryFileSave();
			Assert.Contains( DataFileMgr.CheckForRecovery(), name => name.EndsWith( "$crash.tmp" ) );

			using( frmMain next = new frmMain() )
			{
				// A second window's Show offers the recovery; Yes loads it, and afterwards the
				// recovery file is gone.
				Modal.Answer( () => next.Show(), DialogResult.Yes );
				Assert.Equal( "Unsaved work", next.Header.Title );
			}
			Assert.DoesNotContain( DataFileMgr.CheckForRecovery(), name => name.EndsWith( "$crash.tmp" ) );
		}

		[Fact]
		public void TranslationCheckShowsEveryView()
		{
			List<string> views = new List<string>(), hidden = new List<string>();
			Modal.Answer( () => frmTranslationCheck.Execute( _Main ), DialogResult.Cancel, form =>
			{
				ListBoxControl list = Find<ListBoxControl>( form, "lbViews" );
				SimpleButton next = Find<SimpleButton>( form, "btnNext" );
				// Each Next click selects and shows the following view; the button turns disabled
				// at the last one.
				while( next.Enabled )
				{
					next.PerformClick();
					views.Add( (string)list.SelectedItem );
					// The view shown is the one visible form besides the main window and the tool.
					int shown = 0;
					// Exactly one visible form besides the tool and the main window must be open
					// for each view.
					foreach( Form open in Application.OpenForms )
						shown += open.Visible && open != form && open != _Main ? 1 : 0;
					if( shown != 1 )
						hidden.Add( (string)list.SelectedItem );
				}
			} );
			List<string> expected = new List<string>();
			// Every exported class implementing either translation interface counts as a view,
			// except frmTransChkUCHost.
			foreach( Type type in typeof( frmMain ).Assembly.GetExportedTypes() )
				if( type.IsClass && type != typeof( frmTransChkUCHost ) && ( typeof( IFormTranslationCheck ).IsAssignableFrom( type ) || typeof( IucTranslationCheck ).IsAssignableFrom( type ) ) )
					expected.Add( type.FullName );
			// Both lists are sorted ordinally, so the order in which the views are visited does
			// not matter.
			expected.Sort( StringComparer.Ordinal );
			views.Sort( StringComparer.Ordinal );
			// Pinning the count at 11 catches a view class gaining or losing an interface.
			Assert.Equal( 11, expected.Count );
			Assert.Equal( expected, views );
			Assert.Empty( hidden );
		}
	}
}
