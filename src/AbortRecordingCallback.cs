namespace QuateLio
{
	/// <summary>
	/// Called when AviRecorder stops recording on its own (the recording got too long, the disk
	/// too full or a frame could not be saved), so the caller stops capturing frames.
	/// </summary>
	public delegate void AbortRecordingCallback();
}
