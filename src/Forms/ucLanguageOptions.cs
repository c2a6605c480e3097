/*
 * Settings page and translation-check control that lists the available languages and stores the
 * selected culture in LocalizationMgr.CurrentCultureName when changes are accepted. It refuses to
 * accept when no language is selected.
 */
using Calnoza.WinForms;
using DevExpress.XtraEditors;

namespace QuateLio.Forms
{
    public partial class ucLanguageOptions : XtraUserControl, IModuleAppSettingsPage, IucTranslationCheck
    {
        #region Constructors
        public ucLanguageOptions()
        {
            InitializeComponent();

            // Languages and cultures are paired by position: the i-th display name labels the i-th
            // culture, so langs must be at least as long as the culture list.
            string[] langs = LocalizationMgr.ListOfLanguages;
            int i = 0;
            foreach (var culture in LocalizationMgr.ListOfCultures)
            {
                comboLanguage.Properties.Items.Add(new ListItemHelper<string>(langs[i], culture));
                i++;
            }
            SetControlValues();
        }
        #endregion


        #region Associated Methods
        /// <summary>
        /// Fill user controls with values
        /// </summary>
        private void SetControlValues()
        {
            comboLanguage.SelectedIndex = ListItemHelperBase<string, string>.FindInList(comboLanguage.Properties.Items, LocalizationMgr.CurrentCultureName);
        }

        /// <summary>
        /// Save user control values
        /// </summary>
        private bool GetControlValues()
        {
            // With no selection the null-conditional gives null, which the empty check catches, so
            // an error is shown and false is returned.
            string culture = (comboLanguage.SelectedItem as ListItemHelper<string>)?.Payload;
            if (string.IsNullOrEmpty(culture))
            {
                MessageBoxEnh.Show(ParentForm, Properties.StrResources.stALanguageMustBeSelected, Properties.StrResources.stError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            LocalizationMgr.CurrentCultureName = culture;
            return true;
        }
        #endregion


        #region IModuleAppSettingsPage Members
        public string GetSettingsCaption()
        {
            return Properties.StrResources.stLanguage;
        }

        public bool AcceptChanges(ref bool restartRequired)
        {
            // Passes on GetControlValues' result, which is false when no language is selected.
            return GetControlValues();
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


        #region IucTranslationCheck Members
        /// <summary>
        /// A single view, so ShowTranslationView ignores its argument.
        /// </summary>
        public int GetNumTranslationViews()
        {
            return 1;
        }

        public void ShowTranslationView(int view)
        {
        }
        #endregion
    }
}
