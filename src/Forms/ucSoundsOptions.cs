using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Calnoza.WinForms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace QuateLio.Forms
{
    /// <summary>
    /// Summary description for ucSoundsOptions.
    /// </summary>
    public class ucSoundsOptions : DevExpress.XtraEditors.XtraUserControl, IModuleAppSettingsPage, IucTranslationCheck
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.CheckEdit checkUseSound;
        /// <summary>
        /// Nothing disables this box when checkUseSound is cleared; both flags are stored
        /// independently.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkAdvancedSound;

        public ucSoundsOptions()
        {
            // Controls must exist before SetControlValues fills them.
            InitializeComponent();

            // The checkboxes read SoundManager once, here. CopyFromProgramSettings is empty, so
            // later changes made elsewhere are not shown until a new page is built.
            SetControlValues();
        }

        private void SetControlValues()
        {
            checkUseSound.Checked = SoundManager.UseSound;
            checkAdvancedSound.Checked = SoundManager.AdvancedSound;
        }

        private void GetControlValues()
        {
            // Both values go straight into SoundManager on every accept, with no comparison
            // against the loaded state.
            SoundManager.UseSound = checkUseSound.Checked;
            SoundManager.AdvancedSound = checkAdvancedSound.Checked;

        }

        /// <summary>
        /// Called when the current tab is changed to another one. Give a chance to discard any changes
        /// or make any permanent changes
        /// </summary>
        /// <param name="restartRequired"></param>
        /// <returns></returns>
        public bool AcceptChanges(ref bool restartRequired)
        {
            // No validation: the page is always accepted and restartRequired is left untouched.
            GetControlValues();
            return true;
        }
        /// <summary>
        /// Gets the description located in the settings tree view
        /// </summary>
        public string GetSettingsCaption()
        {
            return QuateLio.Properties.StrResources.stSounds;
        }

        /// <summary>
        /// Can reset tree view selection and data container entries upon show
        /// </summary>
        /// <param name="dataContainer"></param>
        public void SetDataContainer(object dataContainer)
        {

        }

        /// <summary>
        /// Returns true if settings are for the program
        /// </summary>
        /// <returns></returns>
        public bool ProgramOnly()
        {
            return true;
        }
        /// <summary>
        /// Copy values to used program settings
        /// </summary>
        public void CopyFromProgramSettings()
        {

        }

        /// <summary>
        /// Get number of translation views
        /// </summary>
        /// <returns></returns>
        public int GetNumTranslationViews()
        {
            return 1; // default
        }

        /// <summary>
        /// Show one of the different possibilities
        /// </summary>
        /// <param name="view">Zero based index</param>
        public void ShowTranslationView(int view)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSoundsOptions));
            this.checkUseSound = new DevExpress.XtraEditors.CheckEdit();
            this.checkAdvancedSound = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAdvancedSound.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkUseSound
            // 
            resources.ApplyResources(this.checkUseSound, "checkUseSound");
            this.checkUseSound.Name = "checkUseSound";
            this.checkUseSound.Properties.Caption = resources.GetString("checkUseSound.Properties.Caption");
            // 
            // checkAdvancedSound
            // 
            resources.ApplyResources(this.checkAdvancedSound, "checkAdvancedSound");
            this.checkAdvancedSound.Name = "checkAdvancedSound";
            this.checkAdvancedSound.Properties.Caption = resources.GetString("checkAdvancedSound.Properties.Caption");
            // 
            // ucSoundsOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkAdvancedSound);
            this.Controls.Add(this.checkUseSound);
            this.Name = "ucSoundsOptions";
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAdvancedSound.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

    }
}
