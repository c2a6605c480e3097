namespace QuateLio
{
	/// <summary>
	/// What a download window offers the serial classes: the downloader of the current run, and a
	/// status line that any thread may set.
	/// </summary>
	public interface IMainForm
	{
		MDLComm Downloader { get; }

		string Status { set; }
	}
}
