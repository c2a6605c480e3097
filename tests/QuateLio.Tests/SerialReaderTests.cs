/*
 * Drives the serial reader form as a user would, reaching its private controls and its _Devices
 * list through reflection by field name. WithReader shows the form so its Load runs, passes it to
 * a test, then closes it so FormClosing stores the port and device preferences that a later
 * WithReader reads back. Device objects are taken from _Devices, whose order matches the device
 * combo, and are queried directly about file filters, end of transmission, progress and file
 * saving. Clicks that open modal windows go through Modal.Answer, whose callback fills a save
 * dialog and collects a message box's texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateLio.Hardware;
using QuateLio.Properties;
using Xunit;

namespace QuateLio.Tests
{
	/// <summary>
	/// The serial reader (frmSerialReader) driven as a user would, and the device rules through
	/// the device objects the reader itself builds.
	/// </summary>
	public class SerialReaderTests
	{
		static T Field<T>( object owner, string name )
		{
			// A field that does not exist makes GetField return null, so a renamed control fails
			// here with a NullReferenceException.
			return (T)owner.GetType().GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( owner );
		}

		/// <summary>
		/// Opens the reader (runs its Load), hands it to the test and closes it (runs its
		/// FormClosing, which stores the preferences).
		/// </summary>
		static void WithReader( Action<frmSerialReader> test )
		{
			// When the test throws, Close is skipped and only the using block's dispose runs.
			using( frmSerialReader form = new frmSerialReader() )
			{
				form.Show();
				test( form );
				form.Close();
			}
		}

		/// <summary>
		/// Types file into a save dialog's file name box and clicks its Save button.
		/// </summary>
		static void SaveAs( Control dialog, string file )
		{
			foreach( Control control in dialog.Controls )
			{
				// Every editable drop-down combo at any depth gets the file name; a combo in
				// drop-down-list style is left alone.
				if( control is ComboBox && ( (ComboBox)control ).DropDownStyle == ComboBoxStyle.DropDown )
					control.Text = file;
				// Each recursive call also runs its own Save-button loop, so a Save button nested
				// at any depth gets clicked.
				SaveAs( control, file );
			}
			foreach( Control control in dialog.Controls )
				if( control is Button && control.Text == "Save" )
					( (Button)control ).PerformClick();
		}

		/// <summary>
		/// The texts a modal window holds in its own fields: Mono's message box draws its message
		/// instead of putting it in a control.
		/// </summary>
		static IEnumerable<string> Texts( Form dialog )
		{
			// All private string fields are returned, null ones included, which is why the check
			// after the click tests for null.
			return dialog.GetType().GetFields( BindingFlags.NonPublic | BindingFlags.Instance ).Where( f => f.FieldType == typeof( string ) ).Select( f => (string)f.GetValue( dialog ) );
		}

		static List<BaseCommDevice> Devices( frmSerialReader form )
		{
			// Index i here is the device shown as item i of comboDevice, as the device list test
			// checks.
			return Field<List<BaseCommDevice>>( form, "_Devices" );
		}

		[Fact]
		public void DeviceList_NamesEveryDeviceInOrder_WithItsFileChoice()
		{
			// BuildFilter joins description and pattern pairs, as the check below shows: two pairs
			// give "desc (*.DAT)|*.DAT|desc (*.CDU)|*.CDU".
			string data = Utilities.BuildFilter( StrResources.stReaderDataFile, "*.DAT" );
			string mdl = Utilities.BuildFilter( StrResources.stReaderDataFile, "*.DAT", StrResources.stReaderQuarrymanFile, "*.CDU" );
			string probe = Utilities.BuildFilter( StrResources.stReaderProbeFile, "*.CDP" );
			// Each row holds the combo caption, the save dialog filter and the extension; the
			// default file name is expected to be "*." followed by that extension.
			string[][] expected =
			{
				new[] { "Boretrak (2m Cableless)", probe, "CDP" },
				new[] { "Boretrak (2m Cabled)", Utilities.BuildFilter( StrResources.stReaderBoreTrakFile, "*.CDC" ), "CDC" },
				new[] { "Boretrak MK2 (1m Cabled)", probe, "CDP" },
				new[] { "Boretrak (1m Cabled, CSS format)", Utilities.BuildFilter( StrResources.stReaderBoreTrakFile, "*.RHD" ), "RHD" },
				new[] { "Boretrak (1m Cabled, MDL format)", Utilities.BuildFilter( StrResources.stReaderBoreTrakFile, "*.RHD" ), "RHD" },
				new[] { "Quarryman MK3", mdl, "DAT" },
				new[] { "Quarryman MK3 (Switch)", mdl, "DAT" },
				new[] { "Quarryman MK2", mdl, "DAT" },
				new[] { "Quarryman MK1", mdl, "DAT" },
				new[] { "Power Profiler", data, "DAT" },
				new[] { "EasyRanger", data, "DAT" },
				new[] { "Pulsar Probe", probe, "CDP" },
			};
			Assert.Equal( StrResources.stReaderDataFile + " (*.DAT)|*.DAT|" + StrResources.stReaderQuarrymanFile + " (*.CDU)|*.CDU", mdl );
			WithReader( form =>
			{
				ComboBoxEdit combo = Field<ComboBoxEdit>( form, "comboDevice" );
				Assert.Equal( expected.Select( e => e[0] ), combo.Properties.Items.Cast<object>().Select( i => i.ToString() ) );
				for( int i = 0; i < expected.Length; i++ )
				{
					string filter, file, ext;
					Devices( form )[i].SetupCommunication( out filter, out file, out ext );
					Assert.Equal( new[] { expected[i][1], "*." + expected[i][2], expected[i][2] }, new[] { filter, file, ext } );
				}
			} );
		}

		[Fact]
		public void BoretrakCableless_EndsOnSecondColon_AndCountsProgressFromTheSecondPart()
		{
			WithReader( form =>
			{
				BaseCommDevice device = Devices( form )[0];
				// Before the first colon, the count passes through unchanged.
				Assert.Equal( 30, device.DataProgress( 30 ) );
				Assert.False( device.EndOfTran( ':' ) );
				// After the first colon, the count is taken relative to the second part: the first
				// call, at 40, gives -1, and 1040 then gives 1000, which is 40 less.
				Assert.Equal( -1, device.DataProgress( 40 ) );
				Assert.Equal( 1000, device.DataProgress( 1040 ) );
				Assert.False( device.EndOfTran( 'x' ) );
				// Only the second colon ends the transfer, and it also sets the received status
				// text.
				Assert.True( device.EndOfTran( ':' ) );
				Assert.Equal( StrResources.stReaderCDUReceived, Field<LabelControl>( form, "labelDownloadStatus" ).Text );
				// The colon count starts again for the next download.
				Assert.False( device.EndOfTran( ':' ) );
			} );
		}

		[Fact]
		public void OtherDevices_EndOnFirstColon_AndSaveFileSplitsOnlyWithASecondExtension()
		{
			string dir = Path.Combine( Path.GetTempPath(), "serialreader_" + Guid.NewGuid().ToString( "N" ) );
			Directory.CreateDirectory( dir );
			try
			{
				WithReader( form =>
				{
					// Index 7 is Quarryman MK2 and index 0 is Boretrak (2m Cableless), as listed
					// in the device test.
					BaseCommDevice quarryman = Devices( form )[7], boretrak = Devices( form )[0];
					Assert.False( quarryman.EndOfTran( 'A' ) );
					// These devices end on the first colon and report progress counts unchanged.
					Assert.True( quarryman.EndOfTran( ':' ) );
					Assert.Equal( 1234, quarryman.DataProgress( 1234 ) );

					quarryman.SaveFile( Path.Combine( dir, "q.DAT" ), "12,3:4:" );
					Assert.Equal( "12,3:4:", File.ReadAllText( Path.Combine( dir, "q.DAT" ) ) );
					// Quarryman text is written as given to one file, with no second file.
					Assert.Single( Directory.GetFiles( dir ) );

					boretrak.SaveFile( Path.Combine( dir, "b.CDP" ), "PROBE:CDU1\r\nDATA:" );
					// The Boretrak text up to and including the first colon goes to the chosen
					// file, and the rest goes to a file of the same name with the .CDL extension.
					Assert.Equal( "PROBE:", File.ReadAllText( Path.Combine( dir, "b.CDP" ) ) );
					Assert.Equal( "CDU1\r\nDATA:", File.ReadAllText( Path.Combine( dir, "b.CDL" ) ) );
				} );
			}
			finally
			{
				Directory.Delete( dir, true );
			}
		}

		[Fact]
		public void RemoveControlCharacters_DropsControlsAndKeepsNull()
		{
			// Carriage return, line feed, tab and the null character are dropped, while spaces and
			// the colon stay.
			Assert.Equal( "A B:", MDLComm.RemoveControlCharacters( "A\r\n B\t:\0" ) );
			Assert.Null( MDLComm.RemoveControlCharacters( null ) );
		}

		[Fact]
		public void PortList_FollowsFullList_AndPortFullListAndDeviceAreRestoredOnReopen()
		{
			// These values are stored before opening, so Load starts on the short port list with
			// port 3.
			Calnoza.WinForms.AppUtils.UserData.SetValue( "General/ComPortFullList", false );
			Calnoza.WinForms.AppUtils.UserData.SetValue( "General/ComPort", 3 );
			WithReader( form =>
			{
				ComboBoxEdit port = Field<ComboBoxEdit>( form, "comboPort" ), device = Field<ComboBoxEdit>( form, "comboDevice" );
				SimpleButton start = Field<SimpleButton>( form, "btnStartDownload" ), stop = Field<SimpleButton>( form, "btnStopDownload" );
				// The short list holds exactly the system's port names; both sides are sorted
				// because only membership is checked.
				Assert.Equal( SerialPort.GetPortNames().OrderBy( n => n ), port.Properties.Items.Cast<CommPortItem>().Select( i => i.Data ).OrderBy( n => n ) );

				Field<CheckEdit>( form, "checkFullList" ).Checked = true;
				// The full list has 32 entries, and the stored port 3 selects COM3, so stored
				// number n means COMn.
				Assert.Equal( 32, port.Properties.Items.Count );
				Assert.Equal( "COM3", ( (CommPortItem)port.SelectedItem ).Data );

				// Start needs a device, and Stop stays disabled while no download runs.
				device.SelectedIndex = -1;
				Assert.False( start.Enabled );
				device.SelectedIndex = 5;
				Assert.True( start.Enabled );
				Assert.False( stop.Enabled );
				port.SelectedIndex = 6;
			} );
			// Index 6 is COM7 on the full list, and closing stored it as port 7.
			Assert.Equal( 7, Calnoza.WinForms.AppUtils.UserData.asInteger( "General/ComPort", 0 ) );
			WithReader( form =>
			{
				Assert.True( Field<CheckEdit>( form, "checkFullList" ).Checked );
				Assert.Equal( "COM7", ( (CommPortItem)Field<ComboBoxEdit>( form, "comboPort" ).SelectedItem ).Data );
				// The full list, port and device all come back from the preferences stored at the
				// first close.
				Assert.Equal( 5, Field<ComboBoxEdit>( form, "comboDevice" ).SelectedIndex );
			} );
		}

		[Fact]
		public void Start_WhenThePortCannotOpen_ShowsTheErrorAndStaysUsable()
		{
			WithReader( form =>
			{
				Field<CheckEdit>( form, "checkFullList" ).Checked = true;
				// The full list and a device are set so that Start is enabled, as the port list
				// test shows for a chosen device.
				Field<ComboBoxEdit>( form, "comboDevice" ).SelectedIndex = 7;
				SimpleButton start = Field<SimpleButton>( form, "btnStartDownload" );
				// The save dialog is given a file name and saved first, then the reader's message box
				// is closed.
				string file = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) + ".DAT" );
				List<string> messages = new List<string>();
				// The click is answered with OK, and the callback runs on each modal window the
				// click opens.
				Modal.Answer( () => start.PerformClick(), DialogResult.OK, dialog => { SaveAs( dialog, file ); messages.AddRange( Texts( dialog ) ); } );
				// The message starts with the port error text and carries further detail after it.
				Assert.Contains( messages, text => text != null && text.StartsWith( StrResources.stReaderErrorOpeningCommPort ) && text.Length > StrResources.stReaderErrorOpeningCommPort.Length );
				// After the failed open the form is idle again: Start and the device choice are
				// usable, and Stop is disabled.
				Assert.True( start.Enabled );
				Assert.False( Field<SimpleButton>( form, "btnStopDownload" ).Enabled );
				Assert.True( Field<ComboBoxEdit>( form, "comboDevice" ).Enabled );
			} );
		}
	}
}
