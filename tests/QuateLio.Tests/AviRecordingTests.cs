using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using QuateLio.Properties;
using Xunit;

namespace QuateLio.Tests
{
	/// <summary>
	/// Screen recording: frames of a form recorded through AviRecorder and saved as an AVI file,
	/// whose RIFF headers the tests read back.
	/// </summary>
	public class AviRecordingTests
	{
		static readonly string FrameStore = Path.Combine( Path.GetTempPath(), "CalnozaFrameStore" );

		/// <summary>
		/// Records images of the form, one every 250 ms, as the main window does, and
		/// returns the frame times StopRecording stored.
		/// </summary>
		static double[] Record( Form form, bool sound, int frames )
		{
			AviRecorder.Initialize( sound );
			AviRecorder.Instance.StartRecording( sound, delegate { } );
			for( int i = 0; i < frames; i++ )
			{
				Thread.Sleep( 250 );
				using( Bitmap image = new Bitmap( form.Width, form.Height ) )
				{
					form.DrawToBitmap( image, new Rectangle( Point.Empty, form.Size ) );
					AviRecorder.Instance.SaveImage( image );
				}
			}
			AviRecorder.Instance.StopRecording();
			return File.ReadAllLines( Path.Combine( FrameStore, "frameTimes.txt" ) ).Select( double.Parse ).ToArray();
		}

		/// <summary>
		/// Saves the recording through its dialogs: the file name typed into the save dialog, the
		/// codec chosen in frmAviCodec. Returns the texts each window held in its fields (Mono's
		/// message box draws its message instead of putting it in a control).
		/// </summary>
		static List<string> Save( Form owner, string file, string codec )
		{
			List<string> seen = new List<string>();
			Modal.Answer( () => AviRecorder.Instance.SaveAVIRecording( owner, "Caption", TextAlignment.BottomCenter ), DialogResult.OK, dialog =>
			{
				seen.Add( string.Join( "|", dialog.GetType().GetFields( BindingFlags.NonPublic | BindingFlags.Instance ).Where( f => f.FieldType == typeof( string ) ).Select( f => f.GetValue( dialog ) ) ) );
				foreach( Control control in dialog.Controls )
				{
					if( control.GetType() == typeof( ComboBox ) && ( (ComboBox)control ).DropDownStyle == ComboBoxStyle.DropDown )
						control.Text = file;
					if( control is ComboBoxEdit )
						( (ComboBoxEdit)control ).SelectedItem = codec;
				}
				foreach( Control control in dialog.Controls )
					if( control is Button && control.Text == "Save" )
						( (Button)control ).PerformClick();
			} );
			return seen;
		}

		/// <summary>
		/// The chunks of a RIFF file in order, LIST contents in place of the list.
		/// </summary>
		static List<KeyValuePair<string, byte[]>> Chunks( byte[] file, int pos, int end, List<KeyValuePair<string, byte[]>> chunks )
		{
			for( int size; pos + 8 <= end; pos += 8 + size + ( size & 1 ) )
			{
				string id = Encoding.ASCII.GetString( file, pos, 4 );
				size = BitConverter.ToInt32( file, pos + 4 );
				if( id == "LIST" )
					Chunks( file, pos + 12, pos + 8 + size, chunks );
				else
					chunks.Add( new KeyValuePair<string, byte[]>( id, file.Skip( pos + 8 ).Take( size ).ToArray() ) );
			}
			return chunks;
		}

		static List<KeyValuePair<string, byte[]>> ReadAvi( string path )
		{
			byte[] file = File.ReadAllBytes( path );
			Assert.Equal( "RIFF", Encoding.ASCII.GetString( file, 0, 4 ) );
			Assert.Equal( file.Length - 8, BitConverter.ToInt32( file, 4 ) );
			Assert.Equal( "AVI ", Encoding.ASCII.GetString( file, 8, 4 ) );
			return Chunks( file, 12, file.Length, new List<KeyValuePair<string, byte[]>>() );
		}

		static byte[] First( List<KeyValuePair<string, byte[]>> chunks, string id, int index = 0 )
		{
			return chunks.Where( c => c.Key == id ).ElementAt( index ).Value;
		}

		static uint U32( byte[] data, int offset )
		{
			return BitConverter.ToUInt32( data, offset );
		}

		/// <summary>
		/// Checks the video stream (size, 15 frames per second, codec, one chunk per frame) and
		/// returns its frame count.
		/// </summary>
		static int CheckVideo( List<KeyValuePair<string, byte[]>> avi, Form form, string codec )
		{
			byte[] avih = First( avi, "avih" ), strh = First( avi, "strh" ), strf = First( avi, "strf" );
			Assert.Equal( new uint[] { (uint)form.Width, (uint)form.Height }, new[] { U32( avih, 32 ), U32( avih, 36 ) } );
			Assert.Equal( new uint[] { (uint)form.Width, (uint)form.Height }, new[] { U32( strf, 4 ), U32( strf, 8 ) } );
			Assert.Equal( 66667u, U32( avih, 0 ) );
			Assert.Equal( "vids" + codec, Encoding.ASCII.GetString( strh, 0, 8 ) );
			Assert.Equal( 15.0, (double)U32( strh, 24 ) / U32( strh, 20 ) );
			int frames = avi.Count( c => c.Key == "00dc" );
			Assert.Equal( new uint[] { (uint)frames, (uint)frames }, new[] { U32( avih, 16 ), U32( strh, 32 ) } );
			return frames;
		}

		/// <summary>
		/// Video frames each frame gets: from its own time (0 for the first) to the next frame's,
		/// at 15 per second, truncated.
		/// </summary>
		static int ExpectedFrames( double[] times )
		{
			int frames = 0;
			for( int i = 0; i + 1 < times.Length; i++ )
				frames += (int)( ( times[i + 1] - ( i == 0 ? 0 : times[i] ) ) * 15 );
			return frames;
		}

		[Fact]
		public void RecordAndSave_WritesAviWithFrameSizeRateAndCountOfRecordedTimes()
		{
			string file = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".avi" );
			using( Form form = new Form { Size = new Size( 161, 121 ), Text = "Recorded" } )
			{
				form.Show();
				double[] times = Record( form, false, 4 );
				List<string> seen = Save( form, file, "DIB " );
				Assert.Equal( 2, seen.Count );
				List<KeyValuePair<string, byte[]>> avi = ReadAvi( file );
				Assert.Equal( 1u, U32( First( avi, "avih" ), 24 ) );
				// The last frame ends at the stop, straight after it was taken: it adds at most one.
				Assert.InRange( CheckVideo( avi, form, "DIB " ), ExpectedFrames( times ), ExpectedFrames( times ) + 1 );
				Assert.Equal( ( 161 * 3 + 3 ) / 4 * 4 * 121, First( avi, "00dc" ).Length );
				Assert.Empty( Directory.GetFiles( FrameStore, "*.bmp" ) );
			}
			File.Delete( file );
		}

		[Fact]
		public void RecordWithSound_AviHasAudioStreamOfTheRecordedTime()
		{
			string file = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".avi" );
			using( Form form = new Form { Size = new Size( 160, 120 ) } )
			{
				form.Show();
				double[] times = Record( form, true, 3 );
				Save( form, file, "IYUV" );
				List<KeyValuePair<string, byte[]>> avi = ReadAvi( file );
				Assert.Equal( 2u, U32( First( avi, "avih" ), 24 ) );
				CheckVideo( avi, form, "IYUV" );
				Assert.Equal( 160 * 120 * 3 / 2, First( avi, "00dc" ).Length );
				byte[] strh = First( avi, "strh", 1 ), format = First( avi, "strf", 1 );
				Assert.Equal( "auds", Encoding.ASCII.GetString( strh, 0, 4 ) );
				Assert.Equal( 1, BitConverter.ToInt16( format, 0 ) );
				int audioBytes = avi.Where( c => c.Key == "01wb" ).Sum( c => c.Value.Length );
				Assert.Equal( U32( strh, 32 ) * BitConverter.ToUInt16( format, 12 ), (uint)audioBytes );
				Assert.InRange( (double)audioBytes / U32( format, 8 ), times.Last() - 0.1, times.Last() + 1 );
			}
			File.Delete( file );
		}

		[Fact]
		public void SaveDirect_WritesAviThroughAviFileWriter()
		{
			string file = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".avi" );
			using( Form form = new Form { Size = new Size( 160, 120 ) } )
			{
				form.Show();
				Record( form, false, 3 );
				Assert.True( AviRecorder.Instance.SaveAVIRecordingDirect( file, "Caption" ) );
				int frames = CheckVideo( ReadAvi( file ), form, "IYUV" );
				// Every stored frame lasts the same time.
				Assert.True( frames > 0 && frames % 3 == 0 );
			}
			File.Delete( file );
		}

		[Fact]
		public void FrameThatCannotBeSaved_StopsRecordingAndCallsTheAbort()
		{
			AviRecorder.Initialize( false );
			bool aborted = false;
			AviRecorder.Instance.StartRecording( false, delegate { aborted = true; } );
			// A folder stands where the first frame goes, so its save fails as on a locked file.
			string blocked = Path.Combine( FrameStore, "frame0000.bmp" );
			Directory.CreateDirectory( blocked );
			try
			{
				using( Bitmap image = new Bitmap( 16, 16 ) )
					AviRecorder.Instance.SaveImage( image );
				Assert.False( AviRecorder.Recording );
				Assert.True( aborted );
			}
			finally
			{
				Directory.Delete( blocked );
			}
		}

		[Fact]
		public void SaveWithNothingRecorded_ShowsMessageAndAsksNoFile()
		{
			string file = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".avi" );
			using( Form form = new Form() )
			{
				form.Show();
				Record( form, false, 0 );
				List<string> seen = Save( form, file, "IYUV" );
				Assert.Single( seen );
				Assert.Contains( StrResources.stAVIRecordingNothingRecorded, seen[0] );
				Assert.False( File.Exists( file ) );
			}
		}
	}
}
