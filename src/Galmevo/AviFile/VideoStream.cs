using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Galmevo.AviFile
{
	/// <summary>
	/// A video stream of an AVI file being written: each frame added is stored whole (every frame a
	/// key frame) in the stream's codec, at the stream's frame size.
	/// </summary>
	public class VideoStream
	{
		/// <summary>
		/// The codecs this writer can write: IYUV (planar YUV 4:2:0) and 'DIB ' (uncompressed 24-bit
		/// RGB, BI_RGB).
		/// </summary>
		public static readonly string[] Codecs = { "IYUV", "DIB " };

		readonly AviManager _Manager;
		readonly bool _Iyuv;

		internal readonly int Width, Height, FrameSize;
		internal readonly uint Handler, Quality, Scale = 1000, Rate;
		internal uint Length;

		/// <summary>
		/// The first frame gives the stream its frame size; it is not added as a frame.
		/// </summary>
		internal VideoStream(AviManager manager, Avi.AVICOMPRESSOPTIONS options, double frameRate, Bitmap firstFrame)
		{
			Handler = options.fccHandler;
			_Iyuv = Handler == (uint)Avi.mmioStringToFOURCC(Codecs[0], 0);
			if (!_Iyuv && Handler != (uint)Avi.mmioStringToFOURCC(Codecs[1], 0))
				throw new NotSupportedException("The AVI writer has no codec " + Handler.ToString("X8"));
			_Manager = manager;
			Quality = options.dwQuality;
			Rate = (uint)Math.Round(frameRate * Scale);
			Width = firstFrame.Width;
			Height = firstFrame.Height;
			FrameSize = _Iyuv ? Width * Height + 2 * ((Width + 1) / 2) * ((Height + 1) / 2) : (Width * 3 + 3) / 4 * 4 * Height;
		}

		/// <summary>
		/// BITMAPINFOHEADER of the stream's frames.
		/// </summary>
		internal int BitCount { get { return _Iyuv ? 12 : 24; } }
		internal uint Compression { get { return _Iyuv ? Handler : 0; } }

		/// <summary>
		/// Writes the bitmap as the next frame. It must have the stream's frame size.
		/// </summary>
		public void AddFrame(Bitmap bitmap)
		{
			if (bitmap.Width != Width || bitmap.Height != Height)
				throw new ArgumentException("The frame is " + bitmap.Width + "x" + bitmap.Height + ", the stream " + Width + "x" + Height);
			BitmapData data = bitmap.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			byte[] bgr = new byte[data.Stride * Height];
			Marshal.Copy(data.Scan0, bgr, 0, bgr.Length);
			bitmap.UnlockBits(data);

			byte[] frame = new byte[FrameSize];
			if (_Iyuv)
			{
				// Top-down Y plane, then the U and V planes at half size (each taking the pixel at the
				// top left of its 2x2 block), BT.601 studio range.
				int cw = (Width + 1) / 2, uPlane = Width * Height, vPlane = uPlane + cw * ((Height + 1) / 2);
				for (int y = 0; y < Height; y++)
					for (int x = 0; x < Width; x++)
					{
						int p = y * data.Stride + x * 3, b = bgr[p], g = bgr[p + 1], r = bgr[p + 2];
						frame[y * Width + x] = (byte)(((66 * r + 129 * g + 25 * b + 128) >> 8) + 16);
						if ((x & 1) == 0 && (y & 1) == 0)
						{
							frame[uPlane + y / 2 * cw + x / 2] = (byte)(((-38 * r - 74 * g + 112 * b + 128) >> 8) + 128);
							frame[vPlane + y / 2 * cw + x / 2] = (byte)(((112 * r - 94 * g - 18 * b + 128) >> 8) + 128);
						}
					}
			}
			else
			{
				// A DIB stores its rows bottom-up, each padded to four bytes.
				int row = FrameSize / Height;
				for (int y = 0; y < Height; y++)
					Buffer.BlockCopy(bgr, y * data.Stride, frame, (Height - 1 - y) * row, Width * 3);
			}
			_Manager.WriteChunk("00dc", frame, 0, frame.Length);
			Length++;
		}
	}
}
