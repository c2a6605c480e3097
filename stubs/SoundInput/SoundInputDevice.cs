// Stand-in for the sound input device (winmm waveIn on Windows), which this machine lacks: it
// records no microphone but delivers silence for the time recorded, in the PCM format asked.
using System;

namespace Calnoza.WinForms
{
	/// <summary>
	/// The sound input device: records PCM audio between Start and Stop.
	/// </summary>
	public class SoundInputDevice
	{
		private int _SamplesPerSecond;
		private int _BitsPerSample;
		private int _Channels;
		private DateTime _Start;

		public SoundInputDevice(int samplesPerSecond, int bitsPerSample, int channels)
		{
			_SamplesPerSecond = samplesPerSecond;
			_BitsPerSample = bitsPerSample;
			_Channels = channels;
		}

		public void Start()
		{
			_Start = DateTime.Now;
		}

		/// <summary>
		/// Stops recording and returns the samples taken since Start: silence, which is 128 in
		/// 8 bit PCM and 0 in wider formats.
		/// </summary>
		public byte[] Stop()
		{
			int blockAlign = _Channels * _BitsPerSample / 8;
			long samples = (long)(DateTime.Now.Subtract(_Start).TotalSeconds * _SamplesPerSecond);
			byte[] data = new byte[samples * blockAlign];
			if (_BitsPerSample == 8)
			{
				for (int i = 0; i < data.Length; i++)
					data[i] = 128;
			}
			return data;
		}
	}
}
