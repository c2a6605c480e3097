/*
 * Settings page and translation-check control for choosing the web service server and editing
 * proxy settings. The constructor fills the server combo from the configured servers, filtered by
 * IncludeServer, and selects the saved address. AcceptChanges writes the selection back, saves it
 * and fetches identity providers again. Test Connection assigns
 * BlueBlisWebServiceConnector.ServerAddress before testing, so that value changes even if the page
 * is never accepted; proxy edits are saved as soon as they are made.
 */
using System;
using DevExpress.XtraEditors;

using Calnoza.WinForms;
using Calnoza.Utils.IO;
using Calnoza.Utils.Logging;
using Calnoza.Utils;
using QuateLio.WebServices;

namespace QuateLio.Forms
{
    public partial class ucBlisWebServiceConnector : XtraUserControl, IModuleAppSettingsPage, IucTranslationCheck
    {
        #region Constructors
        /// <summary>
        /// Settings are read here, and the constructor takes no parameters, so the translation
        /// check can create this control by reflection.
        /// </summary>
        public ucBlisWebServiceConnector()
        {
            InitializeComponent();
            SetControlValues(InternetConnection.Instance.InternetSettings);
        }
        #endregion


        #region Associated Methods
        /// <summary>
        /// Should the server be included in the picker?
        /// </summary>
        /// <param name="server"></param>
        /// <returns></returns>
        private bool IncludeServer(string server)
        {
            // Checks are case-sensitive substring tests, and the first match decides. For example,
            // "devtest" matches "dev". "localhost" and "calnoza" need a debugger attached. "dev"
            // and "test" are hidden in the Release configuration. Anything else is always listed.
            if (server.Contains("localhost"))
                return System.Diagnostics.Debugger.IsAttached;

            if (server.Contains("calnoza"))
                return System.Diagnostics.Debugger.IsAttached;

            if (server.Contains("dev"))
                return AppUtils.AppTestConfiguration != AppUtils.TestConfiguration.Release;

            if (server.Contains("test"))
                return AppUtils.AppTestConfiguration != AppUtils.TestConfiguration.Release;

            return true;
        }
        #endregion





        /// <summary>
        /// Fill user controls with values
        /// </summary>
        /// <param name="node"></param>
        private void SetControlValues(IPreferenceNode node)
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            comboServerAddress.Properties.Items.Clear();
            foreach (ServerItem item in BlastTrackConfigSection.Configuration().Servers)
            {
                if (IncludeServer(item.Name))   // server item.Name  == server address
                {
                    comboServerAddress.Properties.Items.Add(new ListItemHelper<string>(item.Display, item.Name));
                }
            }
            // The first entry is the fallback when the saved address matches no entry.
            comboServerAddress.SelectedIndex = 0;

            string serverAddress = node.asString(BlueBlisWebServiceConnector.PREF_SERVER);
            // Try to select matching server address
            for (int i = 0; i < comboServerAddress.Properties.Items.Count; i++)
            {
                // The comparison is an exact, case-sensitive Equals against the server name. A
                // null saved address matches nothing, and the first match wins.
                if ((comboServerAddress.Properties.Items[i] as ListItemHelper<string>).Payload.Equals(serverAddress))
                {
                    comboServerAddress.SelectedIndex = i;
                    break;
                }
            }

            labelProxySettings.Text = InternetConnection.Instance.ProxyCredentials.ProxyLongDescription();
        }

        /// <summary>
        /// Save user control values
        /// </summary>
        private void GetControlValues()
        {
            // Payload holds the server name (the address), not the display text. The providers are
            // fetched again after saving, because they depend on the server.
            BlueBlisWebServiceConnector.ServerAddress = (comboServerAddress.SelectedItem as ListItemHelper<string>).Payload;
            BlueBlisWebServiceConnector.SaveSettings();
            // Re-retrieve identity providers
            BlueBlisWebServiceConnector.Instance.GetIdentityProviders();
        }


        #region IModuleAppSettingsPage Members
        public string GetSettingsCaption()
        {
            return Properties.StrResources.stBlueBlisWebServiceConnector;
        }

        public bool AcceptChanges(ref bool restartRequired)
        {
            // Always returns true; restartRequired is left unchanged.
            GetControlValues();
            return true;
        }

        public void SetDataContainer(object dataContainer)
        {
        }

        public bool ProgramOnly()
        {
            return true;
        }

        public void CopyFromProgramSettings()
        {
        }
        #endregion



        private void btnChangeProxy_Click(object sender, EventArgs e)
        {
            // The proxy change is saved right away, whether or not the settings page is later
            // accepted.
            InternetConnection.Instance.ProxyCredentials.EditProxyCredentials();
            labelProxySettings.Text = InternetConnection.Instance.ProxyCredentials.ProxyLongDescription();
            InternetConnection.SaveSettings();
        }


        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            // The address is set from the current selection before testing, so the test uses the
            // server that is picked now.
            BlueBlisWebServiceConnector.ServerAddress = (comboServerAddress.SelectedItem as ListItemHelper<string>).Payload;
            try
            {
                if (BlueBlisWebServiceConnector.TestConnection())
                {
                    MessageBoxEnh.Show(Properties.StrResources.stSuccessConnTest, Properties.StrResources.stInformation, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    MessageBoxEnh.Show(Properties.StrResources.stFailConnTest, Properties.StrResources.stInformation, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception serviceException)
            {
                // We want to check if there any available connection(login) types.( If they return the same error )
                string innerMessage;
                // If the exception is recognised, its inner message is shown under the failure
                // title; otherwise a generic failure message is shown.
                if (InternetConnection.CheckServiceException(serviceException, out innerMessage))
                {
                    MessageBoxEnh.Show(innerMessage, Properties.StrResources.stFailConnTest, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBoxEnh.Show(Properties.StrResources.stFailConnTest, Properties.StrResources.stInformation, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }


        /// <summary>
        /// The control has a single view, so ShowTranslationView ignores its argument.
        /// </summary>
        public int GetNumTranslationViews()
        {
            return 1;
        }

        public void ShowTranslationView(int view)
        {
        }
    }
}
