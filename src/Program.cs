/*
 * Starts the program: it routes unhandled UI-thread exceptions to ReportError, applies the stored
 * culture, sets up the modules, runs frmMain as AppUtils.MainForm and saves preferences once the
 * form closes. ReportError sends a report through the web service only after the user confirms it,
 * using the stored server address and proxy.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Calnoza.Utils.IO;
using Calnoza.WinForms;
using QuateLio.Forms;
using QuateLio.GalmevoServices;

namespace QuateLio
{
	/// <summary>
	/// The program's start: applies the stored culture, joins the modules and runs the main window.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// CatchException sends UI-thread exceptions to ThreadException instead of ending the
			// program.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += delegate (object sender, ThreadExceptionEventArgs e) { ReportError(e.Exception); };

			LocalizationMgr.CurrentCultureName = LocalizationMgr.CurrentCultureName;
			BlueBlisWebServiceConnector.Initialize(false);
			AviRecorder.Initialize(SoundManager.UseSound);
			AppSettingsMgr.RegisterModule(new ProgramSettings());

			using (frmMain form = new frmMain())
			{
				// Set before Run, so dialogs opened during the run, ReportError's among them, have
				// an owner window.
				AppUtils.MainForm = form;
				Application.Run(form);
			}
			PreferenceMgr.Save();
		}

		/// <summary>
		/// Shows an unhandled error; Send posts it to the Galmevo web service.
		/// </summary>
		public static void ReportError(Exception ex)
		{
			AppUtils.LogError(ex.ToString());
			using (frmErrorReporting form = new frmErrorReporting())
			{
				form.SetMessage(ex.Message);
				if (form.ShowDialog(AppUtils.MainForm) != DialogResult.OK)
					return;
				try
				{
					using (Service1 service = new Service1())
					{
						service.Url = WebServiceConnector.Instance.ServerAddress;
						service.Proxy = InternetConnection.Instance.ProxyCredentials.GetWebProxy();
						service.ReportError(Environment.MachineName, Environment.UserName, AppUtils.ApplicationName, Application.ProductVersion, ex.Message, ex.GetType().FullName, ex.ToString());
					}
				}
				catch (Exception sendError)
				{
					AppUtils.LogError("Error report not sent: " + sendError.Message);
				}
			}
		}
	}
}
