namespace QuateLio
{
	using System.IO;
	using System.IO.Ports;

	/// <summary>
	/// A device the serial reader downloads from: its name in the device list, its serial
	/// settings, its save-file choice, when a download ends and how the data is saved. By default
	/// a download ends at its first ':' and the data is saved as received.
	/// </summary>
	public class BaseCommDevice
	{
		#region Variables...

		protected string _Name = "";
		protected string _DevType = "";
		protected int _Baud = 19200;
		/// <summary>
		/// When set, SaveFile writes the part after the first ':' to a second file with this
		/// extension.
		/// </summary>
		protected string _SecondExtension = "";
		/// <summary>
		/// Length of the first part of a two-part download, recorded by DataProgress.
		/// </summary>
		protected int _FirstPassCount;
		protected IMainForm _MainForm;
		#endregion

		public BaseCommDevice( IMainForm mainForm )
		{
			_MainForm = mainForm;
		}

		#region Serial settings

		public int BaudRate
		{
			get { return _Baud; }
		}

		public Parity Parity
		{
			get { return Parity.None; }
		}

		public int ByteSize
		{
			get { return 8; }
		}

		public StopBits StopBits
		{
			get { return StopBits.One; }
		}
		#endregion

		/// <summary>
		/// The save-dialog filter, the name that pre-fills it and the default extension: a data
		/// file unless the device says otherwise.
		/// </summary>
		public virtual void SetupCommunication( out string filter, out string fileName, out string defaultExt )
		{
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderDataFile, "*.DAT" );
			fileName = "*.DAT";
			defaultExt = "DAT";
		}

		/// <summary>
		/// Called for each character received; true ends the download. The end marker is ':'.
		/// </summary>
		public virtual bool EndOfTran( char TestChar )
		{
			return TestChar == ':';
		}

		/// <summary>
		/// Maps the number of characters received to the progress shown.
		/// </summary>
		public virtual int DataProgress( int progress )
		{
			return progress;
		}

		/// <summary>
		/// Applied to the whole data when the end marker has been received, before it is saved.
		/// The data is kept as received.
		/// </summary>
		public virtual void PostProcess( ref string data )
		{
		}

		/// <summary>
		/// Writes the data to fileName. With _SecondExtension set, the data is split after its
		/// first ':': the part through the ':' goes to fileName and the rest to fileName with the
		/// second extension.
		/// </summary>
		public virtual void SaveFile( string fileName, string data )
		{
			int colon = data.IndexOf( ':' );
			if( _SecondExtension.Length == 0 || colon < 0 )
			{
				File.WriteAllText( fileName, data );
				return;
			}
			File.WriteAllText( fileName, data.Substring( 0, colon + 1 ) );
			File.WriteAllText( Path.ChangeExtension( fileName, _SecondExtension ), data.Substring( colon + 1 ) );
		}

		/// <summary>
		/// The name shown in the device list.
		/// </summary>
		public override string ToString()
		{
			return _Name;
		}
	}
}
