using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Calnoza;
using Calnoza.Utils.IO;
using Calnoza.WinForms;
using QuateLio.BlueBlisWebService;
using QuateLio.Forms;
using QuateLio.Properties;

namespace QuateLio
{
	/// <summary>
	/// The main window: keeps one project (a FileHeader saved through DataFileMgr) and one hole for
	/// the angle calculator, and reaches every tool of the program through its menu.
	/// </summary>
	public partial class frmMain : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Name of the header's stream inside the project file.
		/// </summary>
		public const string HEADER_STREAM = "Header";

		private FileHeader _Header = new FileHeader();
		private DataFileMgr _DataFile;
		private Calculator _Calculator = new Calculator();

		// The hole the angle calculator works on: metres and radians, as UnitsMgr keeps them.
		private double _HoleLength = 10.0;
		private double _HoleAngle = 0.0;
		private double _HoleBearing = 0.0;

		private Size _RecordSize;

		public frmMain()
		{
			InitializeComponent();
			_DataFile = new DataFileMgr(this);
			_DataFile.SaveEvent = SaveData;
			NotificationMgr.Subscribe(OnNotification);
			UpdateCaption();
		}

		public FileHeader Header { get { return _Header; } }

		public DataFileMgr DataFile { get { return _DataFile; } }

		/// <summary>
		/// Angle of the hole the calculator last accepted, in radians.
		/// </summary>
		public double HoleAngle { get { return _HoleAngle; } }

		private void frmMain_Load(object sender, EventArgs e)
		{
			// Files left by a recovery save of an earlier run are offered for opening; one not
			// taken is discarded.
			foreach (string file in DataFileMgr.CheckForRecovery())
			{
				if (MessageBoxEnh.Show(this, string.Format(StrResources.stRecoverFile, file), StrResources.stInformation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					using (MemoryStream stream = DataFileMgr.GetStreamFromFile(file, HEADER_STREAM))
						_Header = ReadHeader(stream);
					UpdateCaption();
				}
				DataFileMgr.RemoveRecoveryFile(file);
			}
		}

		private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			NotificationMgr.Unsubscribe(OnNotification);
			_DataFile.CloseFile();
			if (AviRecorder.Recording)
				StopRecording();
		}

		#region Project file

		/// <summary>
		/// Writes the header as one stream of the open save; DataFileMgr's SaveEvent for recovery
		/// saves too.
		/// </summary>
		private bool SaveData(object sender, bool recovery)
		{
			MemoryStream stream = new MemoryStream();
			using (XmlExtendedWriter writer = new XmlExtendedWriter(stream))
				_Header.WriteXml(writer);
			stream.Position = 0;
			_DataFile.SaveStream(HEADER_STREAM, stream);
			return true;
		}

		private static FileHeader ReadHeader(Stream stream)
		{
			FileHeader header = new FileHeader();
			if (stream != null)
				using (XmlExtendedReader reader = new XmlExtendedReader(stream))
					header.ReadXml(reader);
			return header;
		}

		/// <summary>
		/// Saves the project into filename; false with a message when the file is read-only.
		/// </summary>
		public bool SaveFile(string filename)
		{
			if (filename != _DataFile.Filename)
				_DataFile.Filename = filename;
			if (!_DataFile.BeginSave(false))
			{
				MessageBoxEnh.Show(this, string.Format(StrResources.stFileReadOnly, filename), StrResources.stError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			try
			{
				SaveData(this, false);
			}
			finally
			{
				_DataFile.EndSave(false);
			}
			UpdateCaption();
			return true;
		}

		/// <summary>
		/// Opens the project in filename; a file that cannot be written opens read-only.
		/// </summary>
		public void OpenFile(string filename)
		{
			// A file that cannot be read leaves the open project its name and read-only state.
			string previous = _DataFile.Filename;
			bool readOnly = _DataFile.ReadOnly;
			_DataFile.Filename = filename;
			try
			{
				_DataFile.BeginRead();
				using (MemoryStream stream = _DataFile.GetStream(HEADER_STREAM))
					_Header = ReadHeader(stream);
			}
			catch
			{
				_DataFile.Filename = previous;
				_DataFile.ReadOnly = readOnly;
				throw;
			}
			finally
			{
				_DataFile.EndRead();
			}
			UpdateCaption();
		}

		public void NewFile()
		{
			_DataFile.CloseFile();
			_DataFile.Filename = "";
			_Header = new FileHeader();
			UpdateCaption();
		}

		private void UpdateCaption()
		{
			string name = _DataFile.Filename == "" ? StrResources.stUntitled : Path.GetFileName(_DataFile.Filename);
			Text = string.Format("{0} - {1} [{2}]{3}", AppUtils.ApplicationName, name, _Header.Revision, _DataFile.ReadOnly ? " " + StrResources.stReadOnly : "");
		}

		private void menuNew_Click(object sender, EventArgs e)
		{
			NewFile();
		}

		private void menuOpen_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
				OpenFile(openFileDialog1.FileName);
		}

		private void menuSave_Click(object sender, EventArgs e)
		{
			if (_DataFile.Filename == "")
				menuSaveAs_Click(sender, e);
			else
				SaveFile(_DataFile.Filename);
		}

		private void menuSaveAs_Click(object sender, EventArgs e)
		{
			if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
				SaveFile(saveFileDialog1.FileName);
		}

		private void menuExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Tools

		private void menuSerialReader_Click(object sender, EventArgs e)
		{
			frmSerialReader.Execute(this);
		}

		private void menuHoleAngle_Click(object sender, EventArgs e)
		{
			frmHoleAngleCalculator.Execute(this, false, _HoleLength, ref _HoleAngle, ref _HoleBearing, false, false);
		}

		private void menuCalculator_Click(object sender, EventArgs e)
		{
			_Calculator.CreateCalc();
		}

		private void menuStartRecording_Click(object sender, EventArgs e)
		{
			_RecordSize = Size;
			AviRecorder.Instance.StartRecording(SoundManager.UseSound, RecordingAborted);
			if (AviRecorder.Recording)
				recordTimer.Start();
			UpdateRecordingMenu();
		}

		private void menuStopRecording_Click(object sender, EventArgs e)
		{
			StopRecording();
			AviRecorder.Instance.SaveAVIRecording(this, Text, DevExpress.XtraPrinting.TextAlignment.BottomLeft);
		}

		private void StopRecording()
		{
			recordTimer.Stop();
			AviRecorder.Instance.StopRecording();
			UpdateRecordingMenu();
		}

		/// <summary>
		/// Called by AviRecorder when it stops on its own (too long, low disk).
		/// </summary>
		private void RecordingAborted()
		{
			recordTimer.Stop();
			UpdateRecordingMenu();
		}

		private void UpdateRecordingMenu()
		{
			menuStartRecording.Enabled = !AviRecorder.Recording;
			menuStopRecording.Enabled = AviRecorder.Recording;
		}

		private void recordTimer_Tick(object sender, EventArgs e)
		{
			if (!AviRecorder.Recording)
			{
				RecordingAborted();
				return;
			}
			// The window as it stands on the screen, at the size it had at the start: the AVI's
			// frames are one size.
			using (Bitmap image = new Bitmap(_RecordSize.Width, _RecordSize.Height))
			{
				using (Graphics graphics = Graphics.FromImage(image))
					graphics.CopyFromScreen(Location, Point.Empty, _RecordSize);
				AviRecorder.Instance.SaveImage(image);
			}
		}

		private void menuTranslationCheck_Click(object sender, EventArgs e)
		{
			frmTranslationCheck.Execute(this);
		}

		private void menuSettings_Click(object sender, EventArgs e)
		{
			AppSettingsMgr.ShowSettings(this);
		}

		#endregion

		#region BlueBlis

		private void menuBlasts_Click(object sender, EventArgs e)
		{
			DisplayBlastItem[] blasts = null;
			string message;
			bool success = BlueBlisWebServiceConnector.Instance.DoAction(
				delegate (SP5InterfaceClient client)
				{
					return client.GetBlasts(out blasts, false);
				}, out message);
			if (success && blasts != null)
				message = string.Format(StrResources.stBlastsReceived, blasts.Length);
			if (message != "")
				MessageBoxEnh.Show(this, message, StrResources.stInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void menuSignOut_Click(object sender, EventArgs e)
		{
			BlueBlisWebServiceConnector.Instance.Logout();
		}

		#endregion

		/// <summary>
		/// Shows recovery progress in the status bar and reapplies the menu texts when the culture
		/// changes.
		/// </summary>
		private void OnNotification(NotificationMessage message)
		{
			if (message is NotificationStatusProgress)
				statusLabel.Text = ((NotificationStatusProgress)message).Text;
			else if (message is NotificationCultureChanged)
				ApplyTexts();
		}

		private void ApplyTexts()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
			foreach (ToolStripMenuItem top in menuStrip1.Items)
			{
				resources.ApplyResources(top, top.Name);
				foreach (ToolStripItem item in top.DropDownItems)
					resources.ApplyResources(item, item.Name);
			}
			UpdateCaption();
		}
	}
}
