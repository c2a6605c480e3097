using Xunit;

// WinForms controls belong to the thread that made them: the tests run one at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace QuateLio.Tests
{
	/// <summary>
	/// The tests are a program, so a test can run them as the entry assembly that the translation
	/// check starts its search from (QuateLio.exe when the program runs; none in a test domain).
	/// </summary>
	static class EntryPoint
	{
		static void Main()
		{
		}
	}
}
