using System;

namespace Galmevo.AviFile
{
	/// <summary>
	/// The Video for Windows declarations the AVI writer's callers use. On Windows these come from
	/// avifil32/winmm; here AviManager writes the RIFF file itself, so they are plain values.
	/// </summary>
	public class Avi
	{
		/// <summary>
		/// Stream type of a video stream, the four-character code 'vids'.
		/// </summary>
		public static readonly int streamtypeVIDEO = mmioStringToFOURCC("vids", 0);

		/// <summary>
		/// Packs the first four characters of a string into a four-character code, the first
		/// character in the low byte. A shorter string is padded with spaces ("DIB" gives 'DIB ');
		/// the MMIO_TOUPPER flag (0x10) upper-cases it first.
		/// </summary>
		public static int mmioStringToFOURCC(string sz, int uFlags)
		{
			if ((uFlags & 0x10) != 0)
				sz = sz.ToUpperInvariant();
			sz = (sz + "    ").Substring(0, 4);
			return sz[0] | sz[1] << 8 | sz[2] << 16 | sz[3] << 24;
		}

		/// <summary>
		/// The compression options a video stream is created with (AVICOMPRESSOPTIONS): the fields
		/// this writer reads, the codec and the quality.
		/// </summary>
		public struct AVICOMPRESSOPTIONS
		{
			public uint fccHandler;
			public uint dwQuality;
		}

		/// <summary>
		/// The same options as a class, filled in field by field and turned into the struct with
		/// ToStruct (which keeps the fields the writer reads).
		/// </summary>
		public class AVICOMPRESSOPTIONS_CLASS
		{
			public uint fccType;
			public uint fccHandler;
			public uint dwKeyFrameEvery;
			public uint dwQuality;
			public uint dwBytesPerSecond;
			public uint dwFlags;
			public IntPtr lpFormat;
			public uint cbFormat;
			public IntPtr lpParms;
			public uint cbParms;
			public uint dwInterleaveEvery;

			public AVICOMPRESSOPTIONS ToStruct()
			{
				return new AVICOMPRESSOPTIONS { fccHandler = fccHandler, dwQuality = dwQuality };
			}
		}
	}
}
