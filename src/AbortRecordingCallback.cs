namespace QuateLio
{
	/// <summary>
	/// Called when AviRecorder stops recording on its own (the recording got too long or the disk
	/// too full), so the caller stops capturing frames.
	/// </summary>
	public delegate void AbortRecordingCallback();
}
