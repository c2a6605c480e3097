using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateLio.Forms
{
	/// <summary>
	/// A small window shown while a long job runs: a progress bar, or a moving bar when the job
	/// has no measure of its progress.
	/// </summary>
	public partial class frmProgressBar : XtraForm
	{
		public frmProgressBar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True shows the progress set through Progress; false (the default) a moving bar.
		/// </summary>
		public bool IsProgress
		{
			get { return progressBar.Style != ProgressBarStyle.Marquee; }
			set { progressBar.Style = value ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee; }
		}

		/// <summary>
		/// The percentage done, 0 to 100.
		/// </summary>
		public int Progress
		{
			get { return progressBar.Value; }
			set { progressBar.Value = value; }
		}
	}
}
