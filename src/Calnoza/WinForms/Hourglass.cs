using System;
using System.Windows.Forms;

namespace Calnoza.WinForms
{
	/// <summary>
	/// Shows the wait cursor from its creation until it is disposed, then the cursor that was
	/// there before: using (new Hourglass()) { ... }.
	/// </summary>
	public class Hourglass : IDisposable
	{
		private readonly Cursor _Previous;

		public Hourglass()
		{
			_Previous = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
		}

		public void Dispose()
		{
			Cursor.Current = _Previous;
		}
	}
}
