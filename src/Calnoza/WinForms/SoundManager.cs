using System.IO;
using System.Text;
using Calnoza.Utils.IO;

namespace Calnoza.WinForms
{
	/// <summary>
	/// The user's sound choices, and recording from the sound input device into a WAV file.
	/// </summary>
	public static class SoundManager
	{
		public static readonly string PREF_USESOUND = "Sounds/UseSound";
		public static readonly string PREF_ADVANCEDSOUND = "Sounds/AdvancedSound";

		// Recording format: 22.05 kHz, 16 bit PCM, mono.
		private const int SAMPLES_PER_SECOND = 22050;
		private const int BITS_PER_SAMPLE = 16;
		private const int CHANNELS = 1;

		private static SoundInputDevice _Device;
		private static byte[] _Recorded;

		public static bool UseSound
		{
			get { return PreferenceMgr.UserData.asBool(PREF_USESOUND, true); }
			set { PreferenceMgr.UserData.SetValue(PREF_USESOUND, value); }
		}

		public static bool AdvancedSound
		{
			get { return PreferenceMgr.UserData.asBool(PREF_ADVANCEDSOUND, false); }
			set { PreferenceMgr.UserData.SetValue(PREF_ADVANCEDSOUND, value); }
		}

		/// <summary>
		/// Opens the sound input device and records until StopRecording; the previous recording is
		/// dropped.
		/// </summary>
		public static void StartRecording()
		{
			_Recorded = null;
			_Device = new SoundInputDevice(SAMPLES_PER_SECOND, BITS_PER_SAMPLE, CHANNELS);
			_Device.Start();
		}

		/// <summary>
		/// Stops the device and keeps what it recorded for MakeRecordedWAVFile.
		/// </summary>
		public static void StopRecording()
		{
			_Recorded = _Device.Stop();
			_Device = null;
		}

		/// <summary>
		/// Writes the last recording to a new WAV file in the temporary folder and returns its
		/// path (the caller deletes it); null when nothing was recorded.
		/// </summary>
		public static string MakeRecordedWAVFile()
		{
			if (_Recorded == null)
				return null;
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".wav");
			int blockAlign = CHANNELS * BITS_PER_SAMPLE / 8;
			using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
			{
				writer.Write(Encoding.ASCII.GetBytes("RIFF"));
				writer.Write(36 + _Recorded.Length);
				writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
				writer.Write(16);
				writer.Write((short)1); // PCM
				writer.Write((short)CHANNELS);
				writer.Write(SAMPLES_PER_SECOND);
				writer.Write(SAMPLES_PER_SECOND * blockAlign);
				writer.Write((short)blockAlign);
				writer.Write((short)BITS_PER_SAMPLE);
				writer.Write(Encoding.ASCII.GetBytes("data"));
				writer.Write(_Recorded.Length);
				writer.Write(_Recorded);
			}
			return file;
		}
	}
}
