/*
 * Dialog that downloads a stream from a chosen device over a chosen serial port and saves it to a
 * file. On load it fills the port list and the fixed device list, then restores the last port,
 * device and full-list choice from preferences. Start asks the device for save-dialog settings,
 * prompts for a file, then creates an MDLComm and begins communication. MDLComm calls back from
 * the port's event thread, so status and closing are marshalled to the UI thread. Every way a
 * download ends (end marker, Stop, form closing, or no data for TIME_OUT seconds) passes through
 * CloseDownloader, which saves the data through the device and disposes the downloader.
 */
namespace QuateLio
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.Collections.Generic;


	using DevExpress.Utils;

	using DevExpress.XtraEditors;

	using DevExpress.XtraPrinting;

	using QuateLio.Hardware;

	public class frmSerialReader : DevExpress.XtraEditors.XtraForm, Calnoza.WinForms.IFormTranslationCheck, IMainForm
	{
		/// <summary>
		/// The Close button carries DialogResult.OK and is also the CancelButton, so both it and
		/// Escape return true; closing the window another way does not set OK.
		/// </summary>
		public static bool Execute( System.Windows.Forms.IWin32Window owner )
		{
			using( frmSerialReader form = new frmSerialReader() ) 
			{
				return ( form.ShowDialog( owner ) == DialogResult.OK );
			}
		}

		#region Variables...

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ComboBoxEdit comboPort;
		private DevExpress.XtraEditors.ComboBoxEdit comboDevice;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.CheckEdit checkStopOnError;
		private DevExpress.XtraEditors.SimpleButton btnStopDownload;
		private DevExpress.XtraEditors.SimpleButton btnStartDownload;
		private DevExpress.XtraEditors.SimpleButton btnClose;

		private DevExpress.XtraEditors.LabelControl labelDownloadStatus;
		private DevExpress.XtraEditors.CheckEdit checkFullList;

		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Timer timer1;
		#endregion
		#region Private Variables...

		private MDLComm _Downloader;
		private bool _Downloading;
		private DateTime _TimeoutCounter;

		/// <summary>
		/// Last character count shown in the status, rounded down to a multiple of 250; it limits
		/// status updates to one per 250 characters.
		/// </summary>
		private int _DownloadProgress;

		private List<BaseCommDevice> _Devices = new List<BaseCommDevice>();
		
		private string _FileToSave = "";
		private int TIME_OUT = 60;			//Defines the numbers of seconds before Timer assumes the data stream has finished

		/// <summary>
		/// Save target used instead of the dialog when a debugger is attached; each Start replaces
		/// its extension with the device's default.
		/// </summary>
		private string _DebugSaveFile = @"c:\galmevo\NETReader.txt";			//this filename is used as the saveas

		// preferences
		private Calnoza.WinForms.UserInterfacePrefsMgr _UIPrefs;
		#endregion

		#region Constructor, Destructor and dispose

		public frmSerialReader()
		{
			this.InitializeComponent();
			_UIPrefs = new Calnoza.WinForms.UserInterfacePrefsMgr( this );
		}
		#endregion

		#region Form Load and Unload

		private void frmSerialReader_Load(object sender, System.EventArgs e)
		{
			_UIPrefs.RememberForm( Calnoza.WinForms.UIPrefsFormResize.PositionAndSize );					// save position and size to preferences

			LoadUserPreferences();		// load user preferences

			this.SetComList();
			this.AddDevices();

			foreach( BaseCommDevice device in _Devices )
			{
				this.comboDevice.Properties.Items.Add( device );
			}
			// Runs after the items are added, since a restored index needs the list it points
			// into.
			_UIPrefs.RememberProperty( this.comboDevice, "SelectedIndex" );			// restore last saved from UI prefs manager

			UpdateEnableState();
		}

		private void frmSerialReader_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A running download ends as Stop ends it, saving what has arrived.
			if( _Downloading ) 
			{
				CloseDownloader();
			}
			SaveUserPreferences();		// save user preferences

			// save the preferences manager values
			_UIPrefs.Save();
		}
		#endregion

		#region User Interface

		/// <summary>
		/// Selection controls are locked for the whole download. Start needs a device, a port and
		/// no download running; Stop needs the same two selections and a running download. With an
		/// empty port list, both buttons stay disabled.
		/// </summary>
		private void UpdateEnableState()
		{
			comboDevice.Enabled = ! _Downloading;
			comboPort.Enabled = ! _Downloading;
			checkFullList.Enabled = ! _Downloading;
			checkStopOnError.Enabled = ! _Downloading;

			btnStartDownload.Enabled = ( comboDevice.SelectedIndex != -1 ) && 
				( comboPort.SelectedIndex != -1 ) && ( ! _Downloading );
			btnStopDownload.Enabled = ( comboDevice.SelectedIndex != -1 ) && 
				( comboPort.SelectedIndex != -1 ) && ( _Downloading );
		}

		#endregion
		#region Form Events

		#region Private Methods

		/// <summary>
		/// The order here is the combo order, and comboDevice's SelectedIndex is what the
		/// preferences restore, so inserting or reordering entries changes which device a saved
		/// index selects. Each device gets this form as its IMainForm for status and downloader
		/// access.
		/// </summary>
		private void AddDevices()
		{
			_Devices.Add( new Boretrak2mClType( this ) );
			_Devices.Add( new Boretrak2mCdType( this ) );
			_Devices.Add( new BoretrakMK21mCdType( this ) );
			_Devices.Add( new Boretrak1mCdCSSType( this ) );
			_Devices.Add( new Boretrak1mCdMDLType( this ) );

			_Devices.Add( new MDLMK3Type( this ) );
			_Devices.Add( new MDLMK3SwitchType( this ) );
			_Devices.Add( new MDLType( this ) );
			_Devices.Add( new MDLMk1Type( this ) );

			_Devices.Add( new PowerProfiler( this ) );
			_Devices.Add( new EasyRangerType( this ) );

			_Devices.Add( new PulsarProbe( this ));
		}

		private void SetComList()
		{
			comboPort.Properties.Items.Clear();
			List<CommPortItem> portList;
			if( checkFullList.Checked ) 
			{
				portList = CommPort.FixedComPortList();
			} 
			else 
			{
				portList = CommPort.FindCommPorts();
			}
			foreach( CommPortItem item in portList ) 
			{
				comboPort.Properties.Items.Add( item );
			}

			// The saved port number is looked up in the fresh list. If it is not found, the first
			// port is chosen; if the list is empty, nothing is selected and Start stays disabled.
			int comPort = Calnoza.WinForms.AppUtils.UserData.asInteger( "General/ComPort", 2 );
			int index = Calnoza.WinForms.ListItemHelperBase<string, int>.FindInList( comboPort.Properties.Items, comPort );
			if( index > -1 ) 
			{
				comboPort.SelectedIndex = index;
			} 
			else if( comboPort.Properties.Items.Count > 0 ) 
			{
				comboPort.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Rebuilding the list clears it and may change the selection, so the button state is
		/// recomputed afterwards.
		/// </summary>
		private void checkFullList_CheckedChanged(object sender, System.EventArgs e)
		{
			SetComList();
			UpdateEnableState();
		}

		private void comboPort_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateEnableState();
		}

		private void comboDevice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateEnableState();
		}
		#endregion
		#region Saving and Loading Preferences

		private void LoadUserPreferences()
		{
			checkFullList.Checked = Calnoza.WinForms.AppUtils.UserData.asBool( "General/ComPortFullList", false );
		}

		private void SaveUserPreferences()
		{
			int port = -1;
			if( comboPort.SelectedIndex > -1 ) 
			{
				// Only the Payload of a selected port is stored; SetComList matches it against the
				// rebuilt list on the next load.
				port = ( comboPort.SelectedItem as CommPortItem ).Payload;
				Calnoza.WinForms.AppUtils.UserData.SetValue( "General/ComPort", port );
			}
			Calnoza.WinForms.AppUtils.UserData.SetValue( "General/ComPortFullList", checkFullList.Checked );
		}
		#endregion	
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		/// <summary>
		/// Returns false only when the user cancels the dialog, leaving _FileToSave unchanged, so
		/// btnStartDownload_Click stops before any port is opened.
		/// </summary>
		public Boolean PromptForSave()
		{
			if( Debugger.IsAttached ) 
			{
				_FileToSave = _DebugSaveFile;
				return true;
			} 
			else 
			{
				if( saveFileDialog1.ShowDialog( this ) == DialogResult.OK ) 
				{
					//Store the Selected Filename so that we can save the file after an operation
					_FileToSave = saveFileDialog1.FileName;
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		#region Download Communications and status

		private void btnStartDownload_Click( object sender, System.EventArgs e )
		{
			BaseCommDevice device = (BaseCommDevice)comboDevice.SelectedItem;
			string filter;
			string file;
			string ext;
			// Runs before the save dialog is configured, because its out values become that
			// dialog's filter, file name and default extension.
			device.SetupCommunication( out filter, out file, out ext );

			//Prompt the user for a "Save File" name, and extension filter
			saveFileDialog1.Filter = filter;
			saveFileDialog1.FileName = file;
			saveFileDialog1.DefaultExt = ext;

            // ChangeExtension swaps only the extension; for example, a .txt name becomes .CDP for
            // a probe type.
            _DebugSaveFile = System.IO.Path.ChangeExtension(_DebugSaveFile, ext);

			if( ! PromptForSave() ) 
			{
				return;		// user cancelled
			}

			//Grab the currently selected port # from the comboBox
			CommPortItem port = (CommPortItem)comboPort.SelectedItem;

			//Open and Setup the Communication Port
			_Downloader = new MDLComm( this, (port.Data), device, checkStopOnError.Checked );
			string error;
			// True when the SerialPort could not be constructed; the message carries the exception
			// text that MDLComm captured.
			if( _Downloader.GetError( out error ) ) 
			{
				XtraMessageBox.Show( QuateLio.Properties.StrResources.stReaderErrorOpeningCommPort + error );
				return;
			}
			Status = QuateLio.Properties.StrResources.stReaderWaitingForData;

			//Start the Communication !!
			if( _Downloader.BeginCommunication( new MDLComm.DownloadProgressDelegate( DownloadProgress ),
				new MDLComm.DownloadCompleteDelegate( DownloadFinished ) ) ) 
			{
				// Download state and the timeout clock start only after the port opened. If
				// opening fails, the form stays idle and only a message is shown.
				_Downloading = true;
				_DownloadProgress = 0;
				timer1.Enabled = true;
				StartCounter();
			}
			else 
			{
				XtraMessageBox.Show( QuateLio.Properties.StrResources.stReaderDownloadFailed1 );
			}
			UpdateEnableState();
		}

		/// <summary>
		/// Runs on the serial port's event thread for each chunk that did not end the transfer.
		/// Every call restarts the timeout clock, including the -1 call that marks the gap between
		/// the two parts.
		/// </summary>
		private void DownloadProgress( int progress ) 
		{
			ResetCounter();
			if( progress == -1 ) 
			{
				SetStatus( QuateLio.Properties.StrResources.stReaderWaitingForSecond );
				_DownloadProgress = 0;
				return;
			}
			// Rounds down to a multiple of 250: 1249 gives 1000 and 1250 gives 1250, so the label
			// changes only when a boundary is crossed.
			int value = progress - ( progress % 250 ); 
			if( value != _DownloadProgress ) 
			{
				SetStatus( String.Format( QuateLio.Properties.StrResources.stReaderReceivedCharacters, value ) );
				_DownloadProgress = value;
			}
		}

		/// <summary>
		/// MDLComm calls this on the event thread after it has started closing the port and run the
		/// device's PostProcess on the data.
		/// </summary>
		private void DownloadFinished() 
		{
			// communication has ended 
			Status = QuateLio.Properties.StrResources.stReaderEndOfTransmission;
			System.Media.SystemSounds.Beep.Play();
			InvokeCloseDownloader();
		}

		/// <summary>
		/// BeginInvoke queues CloseDownloader on the UI thread and returns at once, so the port's
		/// event thread does not wait for the save and the dispose.
		/// </summary>
		private void InvokeCloseDownloader() 
		{
			if( this.InvokeRequired ) 
			{
				DownloadFinishedCallback callback = new DownloadFinishedCallback( CloseDownloader );
				this.BeginInvoke( callback, new object[] {} );
			} 
			else 
			{
				CloseDownloader();
			}
		}

		/// <summary>
		/// Clearing _Downloading and the timer first keeps a later tick from closing twice, and
		/// DisableCom makes later chunks be ignored. The device still selected in the combo saves
		/// the data, because the combo is locked during the download. Data saved after Stop, a
		/// timeout or form closing has not been through PostProcess, which only the end-marker path
		/// runs.
		/// </summary>
		private void CloseDownloader() 
		{
			_Downloading = false;
			_Downloader.DisableCom();
			timer1.Enabled = false;
			if( _Downloader.ErrorCount > 0 ) 
			{
				XtraMessageBox.Show( QuateLio.Properties.StrResources.stReaderErrorsOccurred );
			}

			// save the received data 
			BaseCommDevice device = (BaseCommDevice)comboDevice.SelectedItem;
			device.SaveFile( _FileToSave, _Downloader.ReceivedData );
			_FileToSave = "";

			UpdateEnableState();
			// Detaches the port events and releases the port that DisableCom is closing.
			_Downloader.Dispose();
		}

		/// <summary>
		/// Exposed through IMainForm so devices can write to the port; it is null before the first
		/// Start.
		/// </summary>
		public MDLComm Downloader
		{
			get { return _Downloader; }
		}
		#endregion

		#region Timer to reset state

		private void btnStopDownload_Click(object sender, System.EventArgs e)
		{
			// stop immediately
			Status = QuateLio.Properties.StrResources.stReaderDownloadAborted;
			System.Media.SystemSounds.Beep.Play();
			CloseDownloader();
		}

		public void StartCounter()
		{
			_TimeoutCounter = DateTime.Now;
		}

		/// <summary>
		/// Identical to StartCounter; the timeout is always measured from the latest call to either
		/// one.
		/// </summary>
		public void ResetCounter()
		{
			_TimeoutCounter = DateTime.Now;
		}

		/// <summary>
		/// Re-posts itself through BeginInvoke when called off the UI thread. On the UI thread,
		/// DoEvents lets the label repaint while events keep arriving.
		/// </summary>
		private void SetStatus( string s )
		{
			if( this.labelDownloadStatus.InvokeRequired ) 
			{
				SetStatusCallback callback = new SetStatusCallback( SetStatus );
				this.BeginInvoke( callback, new object[] { s } );
			}
			else
			{
				this.labelDownloadStatus.Text = s;
				Application.DoEvents();
			}
		}

		//	If no data has arrived for more than TIME_OUT seconds,
		//	assume the data stream has finished and close the connection.
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// With TIME_OUT at 60, a tick 61 seconds after the last chunk closes the download and
			// saves whatever has arrived.
			if( System.DateTime.Now.Subtract( _TimeoutCounter ).TotalSeconds > TIME_OUT ) 
			{
				// the time is up, close connection
				Status = QuateLio.Properties.StrResources.stReaderDataStreamFinishedTimeout;
				System.Media.SystemSounds.Beep.Play();
				CloseDownloader();
			}
		}
		#endregion

		/// <summary>
		/// One translation view is reported, and ShowTranslationView shows the whole form whatever
		/// view number it is given.
		/// </summary>
		public int GetNumTranslationViews()
		{
			return 1;
		}

		public void ShowTranslationView( int view )
		{
			Show();
		}

		private delegate void DownloadFinishedCallback();
		private delegate void SetStatusCallback( string s );

		/// <summary>
		/// Write-only and callable from any thread, because SetStatus does the marshalling.
		/// </summary>
		public string Status 
		{
			set { this.SetStatus( value ); }
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSerialReader));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.comboPort = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboDevice = new DevExpress.XtraEditors.ComboBoxEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.labelDownloadStatus = new DevExpress.XtraEditors.LabelControl();
			this.checkStopOnError = new DevExpress.XtraEditors.CheckEdit();
			this.btnStopDownload = new DevExpress.XtraEditors.SimpleButton();
			this.btnStartDownload = new DevExpress.XtraEditors.SimpleButton();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.checkFullList = new DevExpress.XtraEditors.CheckEdit();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.comboPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDevice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkStopOnError.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkFullList.Properties)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			resources.ApplyResources(this.comboPort, "comboPort");
			this.comboPort.Name = "comboPort";
			this.comboPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboPort.Properties.Buttons"))))});
			this.comboPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboPort.SelectedIndexChanged += new System.EventHandler(this.comboPort_SelectedIndexChanged);
			resources.ApplyResources(this.comboDevice, "comboDevice");
			this.comboDevice.Name = "comboDevice";
			this.comboDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDevice.Properties.Buttons"))))});
			this.comboDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboDevice.SelectedIndexChanged += new System.EventHandler(this.comboDevice_SelectedIndexChanged);
			this.groupControl1.Controls.Add(this.labelDownloadStatus);
			this.groupControl1.Controls.Add(this.checkStopOnError);
			this.groupControl1.Controls.Add(this.btnStopDownload);
			this.groupControl1.Controls.Add(this.btnStartDownload);
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.Name = "groupControl1";
			resources.ApplyResources(this.labelDownloadStatus, "labelDownloadStatus");
			this.labelDownloadStatus.Name = "labelDownloadStatus";
			resources.ApplyResources(this.checkStopOnError, "checkStopOnError");
			this.checkStopOnError.Name = "checkStopOnError";
			this.checkStopOnError.Properties.Caption = resources.GetString("checkStopOnError.Properties.Caption");
			resources.ApplyResources(this.btnStopDownload, "btnStopDownload");
			this.btnStopDownload.Name = "btnStopDownload";
			this.btnStopDownload.Click += new System.EventHandler(this.btnStopDownload_Click);
			resources.ApplyResources(this.btnStartDownload, "btnStartDownload");
			this.btnStartDownload.Name = "btnStartDownload";
			this.btnStartDownload.Click += new System.EventHandler(this.btnStartDownload_Click);
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Name = "btnClose";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			resources.ApplyResources(this.checkFullList, "checkFullList");
			this.checkFullList.Name = "checkFullList";
			this.checkFullList.Properties.Caption = resources.GetString("checkFullList.Properties.Caption");
			this.checkFullList.CheckedChanged += new System.EventHandler(this.checkFullList_CheckedChanged);
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.Controls.Add(this.checkFullList);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.comboDevice);
			this.Controls.Add(this.comboPort);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSerialReader";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmSerialReader_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSerialReader_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.comboPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDevice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkStopOnError.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkFullList.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region IFormTranslationCheck Members

		/// <summary>
		/// Explicit IFormTranslationCheck members pass straight through to the base Form.
		/// </summary>
		void Calnoza.WinForms.IFormTranslationCheck.Hide()
		{
			base.Hide();
		}

		void Calnoza.WinForms.IFormTranslationCheck.Close()
		{
			base.Close();
		}

		System.Drawing.Point Calnoza.WinForms.IFormTranslationCheck.Location 
		{
			get{ return base.Location; } 
			set{ base.Location = value; }
		}
		#endregion			
		#endregion
	}
}
