using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galmevo.AviFile;

namespace QuateLio.Forms
{
	/// <summary>
	/// Asks for the codec and the quality an AVI recording is saved with.
	/// </summary>
	public partial class frmAviCodec : XtraForm
	{
		/// <summary>
		/// Offers the codecs the AVI writer can write. On OK gives the chosen codec's
		/// four-character code and the quality (0..100) and returns true; on cancel returns false.
		/// </summary>
		public static bool Execute(IWin32Window owner, out string codec, out int quality)
		{
			using (frmAviCodec form = new frmAviCodec())
			{
				bool ok = form.ShowDialog(owner) == DialogResult.OK;
				codec = (string)form.comboCodec.SelectedItem;
				quality = (int)form.editQuality.Value;
				return ok;
			}
		}

		public frmAviCodec()
		{
			InitializeComponent();
			foreach (string codec in VideoStream.Codecs)
				comboCodec.Properties.Items.Add(codec);
			comboCodec.SelectedIndex = 0;
		}
	}
}
