/*
 * Drives the settings dialog built with the program's own settings pages, shown without a modal
 * loop so tests can set controls and click buttons directly. OpenOn selects a page by caption, and
 * Find looks up a control by name at any depth; other test classes reuse both. The tests check
 * that OK stores the sound flags, that an empty language choice brings an error and keeps the
 * dialog open, and that a chosen culture is stored, applied and notified once.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Calnoza.Utils.IO;
using Calnoza.WinForms;
using DevExpress.XtraEditors;
using QuateLio.Properties;
using Xunit;

namespace QuateLio.Tests
{
	/// <summary>
	/// The settings dialog on the program's own pages: sounds and language.
	/// </summary>
	public class SettingsTests
	{
		/// <summary>
		/// The settings dialog on the program's pages, shown (not modally) on the page with the
		/// given caption.
		/// </summary>
		internal static frmAppSettings OpenOn(string caption)
		{
			frmAppSettings frm = new frmAppSettings(new IModuleAppSettings[] { new ProgramSettings() });
			frm.Show();
			ListBox pages = Find<ListBox>(frm, "lbPages");
			// An unknown caption gives -1 and leaves no page selected.
			pages.SelectedIndex = pages.Items.IndexOf(caption);
			return frm;
		}

		internal static T Find<T>(Control parent, string name) where T : Control
		{
			// Throws IndexOutOfRangeException when no control has that name.
			return (T)parent.Controls.Find(name, true)[0];
		}

		[Fact]
		public void SoundsPageOkStoresBothFlags()
		{
			SoundManager.UseSound = false;
			SoundManager.AdvancedSound = false;
			using (frmAppSettings frm = OpenOn(StrResources.stSounds))
			{
				Find<CheckEdit>(frm, "checkUseSound").Checked = true;
				Find<CheckEdit>(frm, "checkAdvancedSound").Checked = true;
				Find<Button>(frm, "btnOK").PerformClick();
				Assert.Equal(DialogResult.OK, frm.DialogResult);
			}
			Assert.True(PreferenceMgr.UserData.asBool(SoundManager.PREF_USESOUND));
			Assert.True(PreferenceMgr.UserData.asBool(SoundManager.PREF_ADVANCEDSOUND));
		}

		[Fact]
		public void LanguagePageWithoutSelectionRefusesOk()
		{
			using (frmAppSettings frm = OpenOn(StrResources.stLanguage))
			{
				Find<ComboBoxEdit>(frm, "comboLanguage").SelectedIndex = -1;
				// Each entry begins with the shown message's caption followed by '|'.
				var seen = Modal.Answer(() => Find<Button>(frm, "btnOK").PerformClick(), DialogResult.OK);

				Assert.Single(seen);
				Assert.StartsWith(StrResources.stError + "|", seen[0]);
				Assert.Equal(DialogResult.None, frm.DialogResult);
				Assert.Equal(StrResources.stLanguage, Find<ListBox>(frm, "lbPages").SelectedItem);
			}
		}

		[Fact]
		public void ChosenCultureIsStoredAppliedAndNotified()
		{
			int notified = 0;
			NotificationHandler handler = m => { if (m is NotificationCultureChanged) notified++; };
			NotificationMgr.Subscribe(handler);
			// Starting from the invariant culture makes the switch to "en" observable.
			Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
			try
			{
				using (frmAppSettings frm = OpenOn(StrResources.stLanguage))
				{
					Find<ComboBoxEdit>(frm, "comboLanguage").SelectedIndex = 0;
					Find<Button>(frm, "btnOK").PerformClick();
					Assert.Equal(DialogResult.OK, frm.DialogResult);
				}
				Assert.Equal("en", PreferenceMgr.UserData.asString(LocalizationMgr.PREF_CULTURE));
				Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
				// Exactly one culture change notification is expected for one OK.
				Assert.Equal(1, notified);
			}
			finally
			{
				NotificationMgr.Unsubscribe(handler);
			}
		}
	}
}
