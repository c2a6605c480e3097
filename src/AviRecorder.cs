/*
 * Records a sequence of images with timings and optional sound, then turns them into an AVI file.
 * During recording, SaveImage writes each image into a temp frame store as a numbered bitmap and
 * notes how long after the start it arrived. StopRecording writes those timings to a text file and
 * copies the sound track there. SaveAVIRecording then builds the video through AviManager at 15
 * frames per second, repeating each bitmap to fill its time span; SaveAVIRecordingDirect instead
 * hands the frame store to an external AviFileWriter.exe. All state sits on one shared instance,
 * and Initialize must run before StartRecording, SaveImage, StopRecording and a save, in that
 * order.
 */
namespace QuateLio
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	using DevExpress.XtraPrinting;
	
	using Calnoza.WinForms;

	using Galmevo.AviFile;
	using QuateLio.Forms;

	public class AviRecorder
	{
		/// <summary>
		/// True from StartRecording until StopRecording, including a stop that SaveImage triggers
		/// itself.
		/// </summary>
		public static bool Recording
		{
			get { return Instance._Recording; }	
		}

		#region Singleton Implementation
		public static AviRecorder Instance
		{
			get
			{
				return Nested.AviRecorder;
			}
		}

		/// <summary>
		/// Use a nested class to reference the instance. This nested class will
		/// not be loaded until it is referenced, allowing for delay instantiation
		/// of the instance.
		/// </summary>
		private class Nested
		{
			/// <summary>
			/// The runtime runs this initializer once, on the first read of Instance.
			/// </summary>
			internal static readonly AviRecorder AviRecorder = new AviRecorder();
		}
		#endregion

		#region Members

		private bool _UseSound = false;
		private bool _Recording = false;
		
		/// <summary>
		/// Elapsed time since _RecordStart for each saved image; entry i belongs to
		/// frame{i:d4}.bmp, so Count also names the next image file.
		/// </summary>
		private List<TimeSpan> _RecordingTimes = new List<TimeSpan>();
		/// <summary>
		/// Set by Initialize; every method that builds a path in the store relies on it having run.
		/// </summary>
		private string _RecordingFrameStore = "";

		private DateTime _RecordStart;
		/// <summary>
		/// Set by StopRecording; it ends the last image's time span and is the base for the
		/// progress percentage.
		/// </summary>
		private TimeSpan _RecordDuration;

		private long _DiskTotalSize;

		private AbortRecordingCallback _AbortRecordingCallback = null;
		
		#endregion 

		#region Constants

		/// <summary>
		/// 180 seconds; SaveImage stops once an image's timestamp exceeds this.
		/// </summary>
		private const int MAX_RECORD_SECONDS = 3 * 60;	// 3 minutes
		/// <summary>
		/// 2^30 bytes.
		/// </summary>
		private const long ONE_GIGABYTE = 1073741824;	// size of a gigabyte
		private const long MIN_DISK_FREE_SPACE = ONE_GIGABYTE;

		private const string FRAME_TIMES_FILENAME = @"frameTimes.txt";
		private const string AUDIO_TRACK_FILENAME = @"audioTrack.wav";
		#endregion

		private readonly Font font = new Font("Tahoma", 9);

		/// <summary>
		/// Private default constructor to guarantee singleton
		/// </summary>
		private AviRecorder()
		{
		}

		#region Public methods

		/// <summary>
		/// Sets the default sound flag and creates the store under the temp path; CreateDirectory
		/// does nothing if the folder already exists.
		/// </summary>
		public static void Initialize(bool useSound = false)
		{
			Instance._UseSound = useSound;
			Instance._RecordingFrameStore = Path.Combine(Path.GetTempPath(), "CalnozaFrameStore");
			Directory.CreateDirectory(AviRecorder.Instance._RecordingFrameStore);
		}

		public void StartRecording(bool useSound, AbortRecordingCallback abortRecordingCallback)
		{
			_AbortRecordingCallback = abortRecordingCallback;
			StartRecording(useSound);
		}

		public void StartRecording(bool useSound)
		{
			// A second start shows a message and leaves the running recording, its timings and its
			// images untouched.
			if (_Recording)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(Properties.StrResources.stAviAlreadyRecording);
				return;
			}
			_Recording = true;
			_RecordStart = DateTime.Now;
			_UseSound = useSound;
			_RecordingTimes.Clear();
			// Old images are deleted so the new numbering from frame0000 does not mix with an
			// earlier session.
			Instance.ClearFrameStore();
			if (useSound) SoundManager.StartRecording();
			_DiskTotalSize = Utilities.DiskTotalSize(Path.GetPathRoot(Instance._RecordingFrameStore));
		}

		public void StopRecording()
		{
			if (_UseSound) SoundManager.StopRecording();
			_Recording = false;
			// Measured at stop, so the last image lasts from its own timestamp until now.
			_RecordDuration = DateTime.Now.Subtract(_RecordStart);
			// Save recording timings
			StringBuilder sb = new StringBuilder();
			// One line per image, in seconds, formatted with the current culture's number format.
			foreach (TimeSpan span in _RecordingTimes)
				sb.AppendLine(span.TotalSeconds.ToString());
			File.WriteAllText(Path.Combine(_RecordingFrameStore, FRAME_TIMES_FILENAME), sb.ToString());
			SaveAudioTrack();
		}

		public void SaveImage(Image image)
		{
			try
			{
				// The name comes from the count before this image's time is added: after 12 images
				// the next is frame0012.bmp.
				string imageFile = Path.Combine(_RecordingFrameStore, "frame" + _RecordingTimes.Count.ToString("d4") + ".bmp");
				image.Save(imageFile);
				// The timestamp is taken after the bitmap is written, so it includes the write
				// time.
				TimeSpan span = DateTime.Now.Subtract(_RecordStart);
				_RecordingTimes.Add(span);
				long diskFreeSpace = Utilities.DiskFreeSpace(Path.GetPathRoot(Instance._RecordingFrameStore));
				// A free-space result of zero skips this check.
				if (diskFreeSpace != 0 && diskFreeSpace < MIN_DISK_FREE_SPACE)
				{
					// Stopping writes the timings; the callback then lets the caller end its own
					// capture.
					StopRecording();
					DevExpress.XtraEditors.XtraMessageBox.Show(Properties.StrResources.stAviRecordDiskSpace);
					_AbortRecordingCallback?.Invoke();
				}
				// An image at 180.2 s stops the recording; one at exactly 180 s does not.
				if (span.TotalSeconds > MAX_RECORD_SECONDS)
				{
					StopRecording();
					DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(Properties.StrResources.stAviRecordTooLong, MAX_RECORD_SECONDS));
					_AbortRecordingCallback?.Invoke();
				}
			}
			catch (Exception ex)
			{
				// Any failure while saving or checking is logged and ends the recording instead of
				// propagating.
				AppUtils.LogDebug("Error when saving image to AVI: " + ex.Message);
                StopRecording();
				_AbortRecordingCallback?.Invoke();
			}
		}

		/// <summary>
		/// Copies the recorded WAV into the store next to the timings; File.Copy here does not
		/// overwrite, and any error is only logged.
		/// </summary>
		private void SaveAudioTrack()
		{
			if (!_UseSound) return;

			try
			{
				string recordingFile = SoundManager.MakeRecordedWAVFile();
				File.Copy(recordingFile, Path.Combine(_RecordingFrameStore, AUDIO_TRACK_FILENAME));
				Utilities.SafeDeleteFile(recordingFile);
			}
			catch (Exception ex)
			{
				AppUtils.LogInfo("Error saving audio to AVI file: " + ex.Message);
			}
		}

		/// <summary>
		/// Escapes a value for Windows command-line parsing when the caller wraps it in quotes.
		/// Backslashes before a quote are doubled plus one, and trailing backslashes are doubled so
		/// they cannot escape the closing quote. Examples: a"b becomes a\"b, and C:\dir\ becomes
		/// C:\dir\\. A null value gives an empty string.
		/// </summary>
		private static string EscapeArgument(string value)
		{
			if (string.IsNullOrEmpty(value)) return value ?? "";
			StringBuilder sb = new StringBuilder();
			int backslashes = 0;
			foreach (char ch in value)
			{
				if (ch == '\\')
				{
					backslashes++;
					continue;
				}
				if (ch == '"')
					sb.Append('\\', backslashes * 2 + 1);
				else
					sb.Append('\\', backslashes);
				sb.Append(ch);
				backslashes = 0;
			}
			sb.Append('\\', backslashes * 2);
			return sb.ToString();
		}

		public bool SaveAVIRecordingDirect(string outputFilename, string caption)
		{
			// Output is read to the end before WaitForExit, so the child is never blocked on a
			// full output pipe. If the executable cannot be started, Process.Start throws and the
			// exception leaves this method.
			using (var process = new System.Diagnostics.Process())
			{
				// Parse Arguments
				string[] args = new string[] {
					 "\"/d:" + EscapeArgument(outputFilename) + "\"",		// Path to the output files
					 "\"/f:" + EscapeArgument(_RecordingFrameStore) + "\"",		// Path to the frame images

					 "/p:" + 15, // 15 frames per second
					 "/c:" + "IYUV",							// Codec to use in the video
					 "/q:" + 100,						// Quality of the video

					 "\"/w:" + EscapeArgument(caption) + "\"",					// the image caption
					 "/h:" + "Left",	// the image alignment HORIZONTALLY
					 "/v:" + "Top",	// the image alignment VERTICALLY
				};

				// Setup the ProcessStartInfo
				process.StartInfo = new System.Diagnostics.ProcessStartInfo
				{
					// General
					FileName = "AviFileWriter.exe",
					Arguments = string.Join(" ", args),
					UseShellExecute = false,

					// Redirect the console output
					RedirectStandardOutput = true,

					// Disable nasty Win32 window
					CreateNoWindow = true,
				};


				// Start the AviFileWriter.exe process.
				process.Start();

				// Log the process output
				while (!process.StandardOutput.EndOfStream)
				{
					AppUtils.LogInfo(process.StandardOutput.ReadLine());
				}

				// Wait for the process to exit.
				process.WaitForExit();

				// Check for a specific error code
				if (process.ExitCode == 0)
				{
					AppUtils.LogInfo("AVI recorder process finished successfully");
				}
				else
				{
					AppUtils.LogInfo($"AVI recorder process failed, code = {process.ExitCode}");
				}

				// Success when the exit code is zero.
				return process.ExitCode == 0;
			}
		}

		/// <summary>
		/// Asks for a file name, then repeats the codec dialog until a save succeeds or the user
		/// cancels; after each failure the partial file is deleted. The finally block clears the
		/// images even when the user cancels a dialog. When nothing was recorded, it returns before
		/// that block, so nothing is cleared.
		/// </summary>
		public void SaveAVIRecording(IWin32Window parent, string caption, DevExpress.XtraPrinting.TextAlignment align)
		{
			if (_RecordingTimes.Count == 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(Properties.StrResources.stAVIRecordingNothingRecorded);
				return;
			}
			try
			{
				string aviFilename = "";
				using (SaveFileDialog sfd = new SaveFileDialog())
				{
					sfd.DefaultExt = "AVI";
                    sfd.Filter = Utilities.BuildFilter(Properties.StrResources.stAVIFileFilter, "*.avi");

					if (sfd.ShowDialog(parent) != DialogResult.OK)
						return;
					aviFilename = sfd.FileName;				
				}

				bool saved;
				do
				{
					string codec;
					int quality;
					if (!frmAviCodec.Execute(parent, out codec, out quality))
						return;
					saved = Instance.SaveAVIRecording(parent, aviFilename, codec, (uint)quality, caption, align);	
					if (!saved)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(Properties.StrResources.stAviFailure);
                        Utilities.SafeDeleteFile(aviFilename);
                    }
				} while (!saved);

			}
			finally
			{
				ClearFrameStore();
			}
		}

		/// <summary>
		/// Builds the video from the recorded timings, then adds the audio. A failure in either
		/// returns false, and Close runs on every path.
		/// </summary>
		private bool SaveAVIRecording(IWin32Window parent, string aviFilename, string codec, uint quality, string caption, DevExpress.XtraPrinting.TextAlignment align)
		{
			AppUtils.LogInfo($"Save AVI Recording: codec = {codec}, quality = {quality}");
			AviManager aviManager = new AviManager(aviFilename, false);
			try
			{
				try
				{
					AddVideoStream(parent, aviManager, codec, quality, caption, align);
				}
				catch (Exception ex)
				{
					AppUtils.LogInfo("Error saving video to AVI file: " + ex.Message);
					return false;
				}

				if (_UseSound)
				{
					try
					{
						string recordingFile = SoundManager.MakeRecordedWAVFile();
						// Nothing recorded gives no file and no audio stream.
						if (recordingFile != null)
						{
							aviManager.AddAudioStream(recordingFile, 0);
							// Overwrite is allowed because StopRecording may already have put
							// audioTrack.wav in the store.
							File.Copy(recordingFile, Path.Combine(_RecordingFrameStore, AUDIO_TRACK_FILENAME), true);
							Utilities.SafeDeleteFile(recordingFile);
						}
					}
					catch (Exception ex)
					{
						AppUtils.LogInfo("Error saving audio to AVI file: " + ex.Message);
						return false;
					}
				}
				return true;
			}
			finally
			{
				aviManager.Close();
			}
		}

		/// <summary>
		/// Takes images from any folder and gives each one the same duration, ignoring
		/// _RecordingTimes; the sound flag is the one from the last Initialize or StartRecording.
		/// </summary>
		public bool SaveAVIRecording(string frameStore, int frameDurationMs, string aviFilename, string codec, uint quality, string caption,
			DevExpress.XtraPrinting.TextAlignment align)
		{
			AviManager aviManager = new AviManager(aviFilename, false);
			try
			{
				try
				{
					AddVideoStream(frameStore, frameDurationMs, aviManager, codec, quality, caption, align);
				}
				catch (Exception ex)
				{
					AppUtils.LogInfo("Error saving video to AVI file: " + ex.Message);
					return false;
				}

				if (_UseSound)
				{
					try
					{
						string recordingFile = SoundManager.MakeRecordedWAVFile();
						if (recordingFile != null) aviManager.AddAudioStream(recordingFile, 0);
						Utilities.SafeDeleteFile(recordingFile);
					}
					catch (Exception ex)
					{
						AppUtils.LogInfo("Error saving audio to AVI file: " + ex.Message);
						return false;
					}
				}
				return true;
			}
			finally
			{
				aviManager.Close();
			}
		}


		/// <summary>
		/// Loads a bitmap and draws the caption in blue at one of nine positions. Justify counts as
		/// centred, and any other alignment falls back to bottom centre. Example: on a
		/// 640-pixel-wide image, a 100-pixel caption starts at x 270 when centred and at 540 when
		/// on the right. The caller owns the bitmap, and GDI+ keeps the file open until it is
		/// disposed.
		/// </summary>
		private Bitmap GetFrameImage(string filename, string caption, DevExpress.XtraPrinting.TextAlignment align)
		{
			Bitmap image = (Bitmap)Bitmap.FromFile(filename);
			if (caption != "")
			{
				using (Graphics g = Graphics.FromImage(image))
				{
					SizeF captionSize = g.MeasureString(caption, font);

					// When the caption is wider or taller than the image these offsets go
					// negative, and part of the text falls outside it.
					float topLeftX = 0, topCenterX = (image.Width - captionSize.Width) / 2, topRightX = (image.Width - captionSize.Width);
					float topY = 0;

					float middleY = (image.Height - captionSize.Height) / 2;

					float bottomY = (image.Height - captionSize.Height);

					float constantX, constantY;
					switch (align)
					{
						case DevExpress.XtraPrinting.TextAlignment.BottomCenter: constantX = topCenterX; constantY = bottomY; break;
						case DevExpress.XtraPrinting.TextAlignment.BottomLeft: constantX = topLeftX; constantY = bottomY; break;
						case DevExpress.XtraPrinting.TextAlignment.BottomRight: constantX = topRightX; constantY = bottomY; break;
						case DevExpress.XtraPrinting.TextAlignment.MiddleCenter: constantX = topCenterX; constantY = middleY; break;
						case DevExpress.XtraPrinting.TextAlignment.MiddleJustify: constantX = topCenterX; constantY = middleY; break;
						case DevExpress.XtraPrinting.TextAlignment.MiddleLeft: constantX = topLeftX; constantY = middleY; break;
						case DevExpress.XtraPrinting.TextAlignment.MiddleRight: constantX = topRightX; constantY = middleY; break;
						case DevExpress.XtraPrinting.TextAlignment.TopCenter: constantX = topCenterX; constantY = topY; break;
						case DevExpress.XtraPrinting.TextAlignment.TopJustify: constantX = topCenterX; constantY = topY; break;
						case DevExpress.XtraPrinting.TextAlignment.TopLeft: constantX = topLeftX; constantY = topY; break;
						case DevExpress.XtraPrinting.TextAlignment.TopRight: constantX = topRightX; constantY = topY; break;
						default: constantX = topCenterX; constantY = bottomY; break;
					}
					g.DrawString(caption, font, Brushes.Blue, constantX, constantY);
				}
			}
			return image;
		}

		/// <summary>
		/// Reads frame0000, frame0001 and so on, stopping at the first missing number, so a gap
		/// ends the video.
		/// </summary>
		private void AddVideoStream(string recordingFrameStore, int frameDurationMs, AviManager aviManager, string codec, uint quality, string caption,
			DevExpress.XtraPrinting.TextAlignment align)
		{
			const int framesPerSecond = 15;
			VideoStream videoStream = null;
			int imageNumber = 0;
			while (true)
			{
                string imageFile = Path.Combine(recordingFrameStore, string.Format("frame{0:d4}.bmp", imageNumber));
				if (!File.Exists(imageFile)) break;
				using (Bitmap image = GetFrameImage(imageFile, caption, align))
				{
					// The stream is opened on the first existing image, so an empty folder opens
					// no video stream.
					if (videoStream == null)
						using (Bitmap clone = (Bitmap)image.Clone())
							videoStream = aviManager.AddVideoStream(GetCompressOptions(codec, quality).ToStruct(), framesPerSecond, clone);
					
					// Integer division: 200 ms gives 3000/1000 = 3 frames, while 50 ms gives
					// 750/1000 = 0, and that image never appears.
					int numberFrames = frameDurationMs * framesPerSecond / 1000;
					for (int i = 0; i < numberFrames; i++)
						using (Bitmap clone = (Bitmap)image.Clone())
							videoStream.AddFrame(clone);
				}
                imageNumber++;
			}
		}

		/// <summary>
		/// Holds each image from the previous span's end until the next image's timestamp, at 15
		/// frames per second, while showing progress.
		/// </summary>
		private void AddVideoStream(IWin32Window parent, AviManager aviManager, string codec, uint quality, string caption, DevExpress.XtraPrinting.TextAlignment align)
		{
			const int framesPerSecond = 15;
			double sPerFrame = 1.0 / framesPerSecond;

			VideoStream videoStream = null;
			using (frmProgressBar frm = new frmProgressBar())
			{
				frm.IsProgress = true;
				frm.Show(parent);

				// The first span starts at zero, not at the first timestamp, so the first image
				// also covers the time before it arrived.
				double start = 0;
				double total = 0;
				for (int i = 0; i < _RecordingTimes.Count; i++)
				{
					string imageFile = Path.Combine(_RecordingFrameStore, string.Format("frame{0:d4}.bmp", i));
					// A missing image is skipped without moving start, so the next existing image
					// also covers the skipped span.
					if (File.Exists(imageFile))
					{
						using (Bitmap image = GetFrameImage(imageFile, caption, align))
						{
							if (videoStream == null)
								using (Bitmap clone = (Bitmap)image.Clone())
									videoStream = aviManager.AddVideoStream(GetCompressOptions(codec, quality).ToStruct(), framesPerSecond, clone);
							double end = i < _RecordingTimes.Count - 1 ? _RecordingTimes[i + 1].TotalSeconds : _RecordDuration.TotalSeconds;
							double frameDuration = end - start;
							// Truncated: with timestamps 0.4 and 1.0 and a 1.5 s duration, image 0
							// gets 1.0 × 15 = 15 frames and image 1 gets 7.5, cut to 7.
							int numberFrames = (int)(frameDuration * framesPerSecond);
							for (int j = 0; j < numberFrames; j++)
							{
								using (Bitmap clone = (Bitmap)image.Clone())
									videoStream.AddFrame(clone);
								total = total + sPerFrame;
								// Percentage of the recorded duration written so far: 30 frames of
								// 1/15 s out of 4 s gives 50. DoEvents keeps the progress form
								// painting during the loop.
								frm.Progress = Convert.ToInt32(total * 100 / Instance._RecordDuration.TotalSeconds);
								Application.DoEvents();
							}
							start = end;
						}
					}
				}
			}
		}

		private Avi.AVICOMPRESSOPTIONS_CLASS GetCompressOptions(string codec, uint quality)
		{
			Avi.AVICOMPRESSOPTIONS_CLASS opts = new Avi.AVICOMPRESSOPTIONS_CLASS();
			opts.fccType = (uint)Avi.streamtypeVIDEO;
			// Turns the codec name into a FOURCC code; every option except type, handler and
			// quality is zero.
			opts.fccHandler = (uint)Avi.mmioStringToFOURCC(codec, 0);
			opts.dwKeyFrameEvery = 0;
			opts.dwQuality = quality;
			opts.dwFlags = 0;
			opts.dwBytesPerSecond = 0;
			opts.lpFormat = new System.IntPtr(0);
			opts.cbFormat = 0;
			opts.lpParms = new System.IntPtr(0);
			opts.cbParms = 0;
			opts.dwInterleaveEvery = 0;
			return opts;
		}

		/// <summary>
		/// Deletes the images one by one, ignoring files that cannot be removed, then deletes the
		/// audio and timings files. GetFiles throws if the folder does not exist, so Initialize
		/// must have run first.
		/// </summary>
		private void ClearFrameStore()
		{
			DirectoryInfo info = new DirectoryInfo(Instance._RecordingFrameStore);

			foreach (FileInfo file in info.GetFiles(@"*.bmp"))
			{
				try
				{
					file.Delete();
				}
				catch (Exception)
				{
				}
			}
			Utilities.SafeDeleteFile(Path.Combine(_RecordingFrameStore, AUDIO_TRACK_FILENAME));
			Utilities.SafeDeleteFile(Path.Combine(_RecordingFrameStore, FRAME_TIMES_FILENAME));
        }
		#endregion
	}
}
