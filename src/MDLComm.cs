namespace QuateLio
{
	using System;
	using System.Windows.Forms;
	using System.Threading;

	using DevExpress.XtraEditors;


	/// <summary>
	/// This class takes care of communications with the serial communications port 
	/// Contains methods and properties that will allow you to interact with the 
	/// Serial port with a minimum of hassle.
	/// </summary>
	public class MDLComm : IDisposable
	{
		#region Variables...

		// com port
		private System.IO.Ports.SerialPort _CommPort;

		// device in use 
		private BaseCommDevice _Device;

		// incoming data from device
		private string _IncomingData;

		// track any errors
		private int _ErrorCount;

		private string _CommError = "";

		// set once the port starts closing; later data is not read
		private bool _Closing;

		// stop if there is a comm error
		private bool _StopIfError = true;

		private IMainForm MainForm;

		private DownloadProgressDelegate _ProgressCallback;
		private DownloadCompleteDelegate _CompleteCallback;
		#endregion
		#region Constructor, destructor and dispose

		/// <summary>
		/// A construction failure is kept in _CommError instead of thrown; callers must check
		/// GetError. The port is not opened here, only in BeginCommunication.
		/// </summary>
		public MDLComm( IMainForm mainForm, string port, BaseCommDevice device, bool stopIfError ) 
		{
			_Device = device;
			try 
			{
				_CommPort = new System.IO.Ports.SerialPort( port, device.BaudRate, device.Parity, device.ByteSize, device.StopBits );
				_CommPort.ReadBufferSize = 8192;
				_CommPort.WriteBufferSize = 1024;
				_CommPort.ReadTimeout = 5000;
				// DataReceived fires as soon as a single byte is waiting, so chunks can be as
				// small as one character.
				_CommPort.ReceivedBytesThreshold = 1;
				_CommPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler( port_DataReceived );
				_CommPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler( port_ErrorReceived ); 		
			} 
			catch( Exception e ) 
			{
				_CommPort = null;
				_CommError = e.Message;
			}
			_StopIfError = stopIfError;
			MainForm = mainForm;
		}

		/// <summary>
		/// True only when the port object could not be created; error then holds the exception
		/// message.
		/// </summary>
		public bool GetError( out string error )
		{
			error = _CommError;
			return _CommPort == null;
		}
		#endregion
		#region Properties

		/// <summary>
		/// Valid only after BeginCommunication has set the buffer to an empty string.
		/// </summary>
		public int DataCount 
		{
			get { return _IncomingData.Length; }
		}

		public int ErrorCount 
		{
			get { return _ErrorCount; }
		}

		public string ReceivedData 
		{
			get { return _IncomingData; }
		}
		#endregion
		#region Communications

		/// <summary>
		/// Closing runs on its own thread, so a caller such as the DataReceived handler returns
		/// without waiting for the port to close.
		/// </summary>
		public void DisableCom() 
		{
			System.Threading.Thread thread;
			_Closing = true;
			if( _CommPort != null ) 
			{
				thread = new System.Threading.Thread( new System.Threading.ThreadStart( CloseSerial ) );
				thread.Start();
			}
		}

		private void CloseSerial() 
		{
			try 
			{
				_CommPort.Close();
			} 
			catch( Exception e ) 
			{
				XtraMessageBox.Show( e.Message );
			}
		}


		#region Process the receipt of data and errors

		/// <summary>
		/// Counted only; with stopIfError the download ends on the next data chunk, not at the
		/// error itself.
		/// </summary>
		private void port_ErrorReceived( object sender, System.IO.Ports.SerialErrorReceivedEventArgs e )
		{
			_ErrorCount++;
			System.Console.WriteLine( e.EventType.ToString() );
		}

		/// <summary>
		/// Runs on the serial port's event thread. Once the end marker is seen, no progress is
		/// reported for that chunk, and data arriving while the port closes is dropped.
		/// </summary>
		private void port_DataReceived( object sender, System.IO.Ports.SerialDataReceivedEventArgs e ) 
		{
			if( _Closing ) 
			{
				return;
			}
			// data has been recieved on the port..
			string data;
			try 
			{
				data = _CommPort.ReadExisting();
			} 
			catch( InvalidOperationException ) 
			{
				// the port was closed meanwhile
				return;
			}
			_IncomingData += data;
			if( CheckDataForFinish( data ) ) 
			{
				EndCommunication();
				return;
			}
			if( _ProgressCallback != null ) 
			{
				_ProgressCallback( _Device.DataProgress( _IncomingData.Length ) );
			}
		}

		#endregion

		public delegate void DownloadProgressDelegate( int progress );

		public delegate void DownloadCompleteDelegate();

		/// <summary>
		/// The counters and buffer are reset before opening. Returns false if the port cannot be
		/// opened, and then no callbacks are ever made.
		/// </summary>
		public bool BeginCommunication( DownloadProgressDelegate progressCallback, 
			DownloadCompleteDelegate finishCallback ) 
		{

			_ProgressCallback = progressCallback;
			_CompleteCallback = finishCallback;
			_ErrorCount = 0;
			_IncomingData = "";

			try 
			{
				_CommPort.Open();
			} 
			catch( Exception ) 
			{
				// exit here if we could not open port
				return false;
			}
			// Discards bytes already waiting in the port once it is open.
			FlushComm();
			return true;
		}

		/// <summary>
		/// Post-processing happens before the completion callback, so the form saves the processed
		/// text.
		/// </summary>
		private void EndCommunication() 
		{
			this.DisableCom();
			_Device.PostProcess( ref _IncomingData );
			if( _CompleteCallback != null ) 
			{
				_CompleteCallback();
			}
		}

		/// <summary>
		/// Only the new chunk is scanned; any marker state that spans chunks is kept by the device
		/// itself.
		/// </summary>
		private bool CheckDataForFinish( string data ) 
		{
			if( _StopIfError && ( _ErrorCount > 0 ) ) 
			{
				return true;
			}
			foreach( char chr in data.ToCharArray() ) 
			{
				if( _Device.EndOfTran( chr ) ) 
				{
					return true;
				}
			}  
			return false;
		}
		#endregion
		#region Data Processing

		/// <summary>
		/// Null gives null; "A\r\nB" gives "AB".
		/// </summary>
		public static string RemoveControlCharacters( string inString ) 
		{
			if( inString == null ) 
			{
				return null;
			}

			System.Text.StringBuilder newString = new System.Text.StringBuilder();
			char ch;

			for(int i = 0; i < inString.Length; i++) 
			{
				ch = inString[i];
				if( ! Char.IsControl( ch ) ) 
				{
					newString.Append( ch );
				}
			}
			return newString.ToString();
		}

		public void ProcessString()
		{
			_IncomingData = RemoveControlCharacters( _IncomingData );
		}
		#endregion


		/// <summary>
		/// Writes a string to the serial port
		/// Intended for sending commands only.
		/// </summary>
		/// <param name="s">String to write</param>
		public void WriteComm(string s) 
		{
			this._CommPort.Write( s );
		}


		/// <summary>
		/// This function is meant to be used to flush the contents of the serial port
		/// buffers.  It fixes (?) a problem at startup where there is garbage in the 
		/// buffer.
		/// </summary>
		public void FlushComm() 
		{
			_CommPort.DiscardInBuffer();
			_CommPort.DiscardOutBuffer();
		}

		public void TestDataInput( BaseCommDevice device )
		{
			_IncomingData = System.IO.File.ReadAllText( @"C:\Documents and Settings\Developer.DEVPC\Desktop\ReadObj32\netreader.dat" );
			device.PostProcess( ref _IncomingData );
			System.IO.File.WriteAllText( @"C:\Documents and Settings\Developer.DEVPC\Desktop\ReadObj32\netreaderout.dat", _IncomingData );
		}


		#region Dispose

		/// <summary>
		/// New delegate instances still unsubscribe, since delegates with the same target and
		/// method compare equal. The port is closed if it is still open.
		/// </summary>
		public void Dispose()
		{
			if( _CommPort != null ) 
			{
				_CommPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler( port_DataReceived );
				_CommPort.ErrorReceived -= new System.IO.Ports.SerialErrorReceivedEventHandler( port_ErrorReceived ); 		
				_CommPort.Dispose();
			}
		}
		#endregion
	}
}
