// Stand-in for AviFileWriter.exe, the separate program that AviRecorder.SaveAVIRecordingDirect runs
// (this machine does not have it). It takes the same arguments and writes the AVI from the frame
// store through AviRecorder's public SaveAVIRecording(frameStore, ...).
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraPrinting;
using QuateLio;

namespace AviFileWriter
{
	static class Program
	{
		/// <summary>
		/// Arguments: /d: the AVI file, /f: the frame store, /p: frames per second, /c: the codec,
		/// /q: the quality, /w: the caption, /h: and /v: its horizontal (Left, Center, Right) and
		/// vertical (Top, Middle, Bottom) alignment. The video is written at the rate the
		/// frame-store overload fixes (15 frames per second, what /p gives), each stored frame
		/// lasting the recorded time over the frame count (from frameTimes.txt, which
		/// StopRecording writes to the store). Exits with 0 when the AVI was written.
		/// </summary>
		static int Main(string[] args)
		{
			Dictionary<string, string> arg = new Dictionary<string, string>();
			foreach (string a in args)
				arg[a.Substring(1, 1).ToLowerInvariant()] = a.Substring(3);

			string[] times = File.ReadAllLines(Path.Combine(arg["f"], "frameTimes.txt"));
			int frameDurationMs = (int)Math.Round(double.Parse(times[times.Length - 1]) * 1000 / times.Length);
			TextAlignment align = (TextAlignment)Enum.Parse(typeof(TextAlignment), arg["v"] + arg["h"]);

			Console.WriteLine($"Writing {arg["d"]} from {times.Length} frames of {frameDurationMs} ms, codec {arg["c"]}, quality {arg["q"]}");
			bool saved = AviRecorder.Instance.SaveAVIRecording(arg["f"], frameDurationMs, arg["d"], arg["c"], uint.Parse(arg["q"]), arg["w"], align);
			Console.WriteLine(saved ? "AVI written" : "AVI not written");
			return saved ? 0 : 1;
		}
	}
}
