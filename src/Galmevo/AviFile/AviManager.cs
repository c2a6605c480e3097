using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace Galmevo.AviFile
{
	/// <summary>
	/// Writes an AVI file (RIFF 'AVI ', version 1.0): a video stream and, when added, an audio
	/// stream. Chunks go into the 'movi' list as they are added; Close writes the index (idx1) and
	/// the headers (hdrl) in the room left for them at the start of the file.
	/// </summary>
	public class AviManager
	{
		/// <summary>
		/// Offset of the 'movi' list: the headers and a JUNK chunk fill the bytes before it.
		/// </summary>
		const int MOVI_OFFSET = 2048;
		const uint AVIIF_KEYFRAME = 0x10, AVIF_HASINDEX = 0x10;

		readonly FileStream _File;
		readonly BinaryWriter _Writer;
		readonly MemoryStream _Index = new MemoryStream();
		VideoStream _Video;
		byte[] _AudioFormat;
		uint _AudioLength, _AudioStart, _AudioBuffer;

		/// <summary>
		/// Creates the file (open false). Opening an existing file (open true) is not done by this
		/// writer.
		/// </summary>
		public AviManager(string fileName, bool open)
		{
			if (open)
				throw new NotSupportedException("The AVI writer only creates new files");
			_File = new FileStream(fileName, FileMode.Create, FileAccess.Write);
			_Writer = new BinaryWriter(_File);
			_File.Position = MOVI_OFFSET + 12;
		}

		/// <summary>
		/// Adds the video stream in the codec of options.fccHandler (one of VideoStream.Codecs) at
		/// frameRate frames per second; firstFrame gives the frame size.
		/// </summary>
		public VideoStream AddVideoStream(Avi.AVICOMPRESSOPTIONS options, double frameRate, Bitmap firstFrame)
		{
			_Video = new VideoStream(this, options, frameRate, firstFrame);
			return _Video;
		}

		/// <summary>
		/// Adds the audio of a WAV file as a stream starting at the given video frame: its format
		/// chunk becomes the stream format, its data chunk the stream's data in one-second chunks.
		/// </summary>
		public void AddAudioStream(string waveFileName, int startAtFrameIndex)
		{
			byte[] wav = File.ReadAllBytes(waveFileName);
			int dataStart = 0, dataLength = 0;
			for (int pos = 12, size; pos + 8 <= wav.Length; pos += 8 + size + (size & 1))
			{
				string id = Encoding.ASCII.GetString(wav, pos, 4);
				size = Math.Min(BitConverter.ToInt32(wav, pos + 4), wav.Length - pos - 8);
				if (id == "fmt ")
				{
					_AudioFormat = new byte[size];
					Array.Copy(wav, pos + 8, _AudioFormat, 0, size);
				}
				else if (id == "data")
				{
					dataStart = pos + 8;
					dataLength = size;
				}
			}
			if (_AudioFormat == null || dataStart == 0)
				throw new InvalidDataException(waveFileName + " has no WAV format or data");

			int samplesPerSec = BitConverter.ToInt32(_AudioFormat, 4), bytesPerSec = BitConverter.ToInt32(_AudioFormat, 8);
			int blockAlign = BitConverter.ToUInt16(_AudioFormat, 12);
			_AudioLength = (uint)(dataLength / blockAlign);
			_AudioStart = _Video == null ? 0 : (uint)(startAtFrameIndex * (double)_Video.Scale / _Video.Rate * samplesPerSec);
			_AudioBuffer = (uint)(bytesPerSec / blockAlign * blockAlign);
			string chunkId = _Video == null ? "00wb" : "01wb";
			for (int offset = 0; offset < dataLength; offset += (int)_AudioBuffer)
				WriteChunk(chunkId, wav, dataStart + offset, Math.Min((int)_AudioBuffer, dataLength - offset));
		}

		/// <summary>
		/// Appends a chunk to the 'movi' list and its entry to the index.
		/// </summary>
		internal void WriteChunk(string id, byte[] data, int offset, int count)
		{
			// The RIFF sizes of an AVI 1.0 file are 32-bit.
			if (_File.Position + count + 8 + _Index.Length + 24 > uint.MaxValue)
				throw new IOException("An AVI file holds at most 4 GB");
			BinaryWriter index = new BinaryWriter(_Index);
			index.Write(Encoding.ASCII.GetBytes(id));
			index.Write(AVIIF_KEYFRAME);
			// Offsets count from the 'movi' four-character code.
			index.Write((uint)(_File.Position - MOVI_OFFSET - 8));
			index.Write(count);
			_Writer.Write(Encoding.ASCII.GetBytes(id));
			_Writer.Write(count);
			_Writer.Write(data, offset, count);
			if ((count & 1) != 0)
				_Writer.Write((byte)0);
		}

		/// <summary>
		/// Writes the index and the headers, and closes the file.
		/// </summary>
		public void Close()
		{
			long moviEnd = _File.Position;
			_Writer.Write(Chunk("idx1", _Index.ToArray()));

			List<byte[]> streams = new List<byte[]>();
			int width = 0, height = 0, frames = 0, buffer = (int)_AudioBuffer, bytesPerSec = 0;
			uint microSecPerFrame = 0;
			if (_Video != null)
			{
				VideoStream v = _Video;
				width = v.Width;
				height = v.Height;
				frames = (int)v.Length;
				buffer = Math.Max(buffer, v.FrameSize);
				microSecPerFrame = (uint)Math.Round(1000000.0 * v.Scale / v.Rate);
				bytesPerSec = (int)(v.FrameSize * (double)v.Rate / v.Scale);
				streams.Add(List("strl", Chunk("strh", StreamHeader("vids", v.Handler, v.Scale, v.Rate, 0, v.Length, (uint)v.FrameSize, v.Quality, 0, width, height)),
					Chunk("strf", Bytes(w => { w.Write(40); w.Write(width); w.Write(height); w.Write((short)1); w.Write((short)v.BitCount); w.Write(v.Compression); w.Write(v.FrameSize); w.Write(new byte[16]); }))));
			}
			if (_AudioFormat != null)
			{
				uint blockAlign = BitConverter.ToUInt16(_AudioFormat, 12), audioBytesPerSec = BitConverter.ToUInt32(_AudioFormat, 8);
				bytesPerSec += (int)audioBytesPerSec;
				streams.Add(List("strl", Chunk("strh", StreamHeader("auds", 0, blockAlign, audioBytesPerSec, _AudioStart, _AudioLength, _AudioBuffer, uint.MaxValue, blockAlign, 0, 0)),
					Chunk("strf", _AudioFormat)));
			}
			byte[] avih = Chunk("avih", Bytes(w =>
			{
				w.Write(microSecPerFrame); w.Write(bytesPerSec); w.Write(0); w.Write(AVIF_HASINDEX); w.Write(frames); w.Write(0);
				w.Write(streams.Count); w.Write(buffer); w.Write(width); w.Write(height); w.Write(new byte[16]);
			}));
			streams.Insert(0, avih);
			byte[] hdrl = List("hdrl", streams.ToArray());

			_File.Position = 0;
			_Writer.Write(Encoding.ASCII.GetBytes("RIFF"));
			_Writer.Write((uint)(_File.Length - 8));
			_Writer.Write(Encoding.ASCII.GetBytes("AVI "));
			_Writer.Write(hdrl);
			_Writer.Write(Chunk("JUNK", new byte[MOVI_OFFSET - 12 - hdrl.Length - 8]));
			_Writer.Write(Encoding.ASCII.GetBytes("LIST"));
			_Writer.Write((uint)(moviEnd - MOVI_OFFSET - 8));
			_Writer.Write(Encoding.ASCII.GetBytes("movi"));
			_Writer.Close();
		}

		static byte[] StreamHeader(string type, uint handler, uint scale, uint rate, uint start, uint length, uint buffer, uint quality, uint sampleSize, int width, int height)
		{
			return Bytes(w =>
			{
				w.Write(Encoding.ASCII.GetBytes(type)); w.Write(handler); w.Write(0); w.Write(0); w.Write(0);
				w.Write(scale); w.Write(rate); w.Write(start); w.Write(length); w.Write(buffer); w.Write(quality); w.Write(sampleSize);
				w.Write((short)0); w.Write((short)0); w.Write((short)width); w.Write((short)height);
			});
		}

		static byte[] Bytes(Action<BinaryWriter> write)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				write(new BinaryWriter(stream));
				return stream.ToArray();
			}
		}

		static byte[] Chunk(string id, byte[] data)
		{
			return Bytes(w => { w.Write(Encoding.ASCII.GetBytes(id)); w.Write(data.Length); w.Write(data); if ((data.Length & 1) != 0) w.Write((byte)0); });
		}

		static byte[] List(string type, params byte[][] parts)
		{
			return Chunk("LIST", Bytes(w => { w.Write(Encoding.ASCII.GetBytes(type)); foreach (byte[] part in parts) w.Write(part); }));
		}
	}
}
