using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Calnoza.WinForms;
using DevExpress.XtraEditors.Controls;
using Calnoza.Utils.IO;


namespace QuateLio.Forms
{
	/// <summary>
	/// Summary description for ucRMUnitsPrefs.
	/// </summary>
	public class ucRMUnitsPrefs : DevExpress.XtraEditors.XtraUserControl, IModuleAppSettingsPage, IucTranslationCheck
	{
		#region class variables

		
		/// <summary>
		/// True when the units radio group has index 0 selected. GetControlValues uses the same
		/// mapping, so reordering the radio items would invert the stored setting.
		/// </summary>
		private bool _OldUnits;
		private bool _NewUnits;

		/// <summary>
		/// True when the drill angle radio group has index 0 selected, mirroring the units mapping.
		/// </summary>
		private bool _OldZero;
		private bool _NewZero;

		#endregion
		
		private DevExpress.XtraEditors.LabelControl labelHeading;
		private DevExpress.XtraEditors.RadioGroup rgrpUnits;
		private DevExpress.XtraEditors.RadioGroup rgpDrillAngle;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit editCurrencySymbol;
		private DevExpress.XtraEditors.CheckEdit checkImperialDisplayFeetInches;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructors & Destructors

		public ucRMUnitsPrefs() : base() {
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// Selections are loaded before Load fires, so the Load handler's UpdateEnableState
			// sees the stored units even if setting SelectedIndex raised no change event.
			SetControlValues(PreferenceMgr.UserData.NavigatePath(Utilities.PREF_NODENAME));
            // The group is only hidden, never cleared. It keeps the stored value, so AcceptChanges
            // finds no difference and leaves the drill setting alone.
            rgpDrillAngle.Visible = UnitsMgr.ShowDrillAngle;

		}

		#endregion

		/// <summary>
		/// Gets the data from the settings (node) and puts it into 
		/// this user control.
		/// </summary>
		/// <param name="node">preference node</param>
		private void SetControlValues(IPreferenceNode node)
		{
			
			// Index 0 is shown for true and index 1 for false.
			_OldUnits = node.asBool(UnitsMgr.PREF_UNITS);
			if (_OldUnits) {
				rgrpUnits.SelectedIndex = 0;
			} else {
				rgrpUnits.SelectedIndex = 1;
			}

			_OldZero = node.asBool(UnitsMgr.PREF_DRILLANGLE);
			if (_OldZero) {
				rgpDrillAngle.SelectedIndex = 0;
			} else {
				rgpDrillAngle.SelectedIndex = 1;
			}

			editCurrencySymbol.Text = node.asString( UnitsMgr.PREF_CURRENCYSYMBOL );

			checkImperialDisplayFeetInches.Checked = node.asBool(UnitsMgr.PREF_IMPERIAL_FEET_INCHES);
		}


		/// <summary>
		/// Gets the data from this user control and stores it into the settings.
		/// </summary>
		private void GetControlValues()
		{
			// Only index 0 maps to true; any other index, including -1 when nothing is selected,
			// maps to false.
			_NewUnits = (rgrpUnits.SelectedIndex == 0);
			_NewZero = (rgpDrillAngle.SelectedIndex == 0);

		}


		/// <summary>
		/// Gets the name of the group page (in the settings dialog)
		/// </summary>
		public string GetSettingsCaption() {
			return QuateLio.Properties.StrResources.stUnits;
		}

		
		/// <summary>
		/// Tries to update the settings to match whatever the user has done
		/// here.  Returns true iff the user has had no problems below.
		/// The user must have put legitimate values here or this settings
		/// page will be rejected and stay open for more editing.
		/// </summary>
		public bool AcceptChanges( ref bool restartRequired ) {
			// restartRequired is never set by this page.
			GetControlValues();

			// Units and drill angle are applied only when they differ from the values loaded at
			// construction, so pressing OK without changes does not reapply them.
			if (_OldUnits != _NewUnits) {
				UnitsMgr.SetUnits(_NewUnits);
			}
			
			if (_OldZero != _NewZero) {
				UnitsMgr.SetDrillZeroDown(_NewZero);
			}

			// Currency symbol and feet-and-inches are written on every accept, changed or not. An
			// empty symbol is passed on as is.
			UnitsMgr.SetCurrencySymbol(editCurrencySymbol.Text);
			UnitsMgr.SetImperialFeetAndInches(checkImperialDisplayFeetInches.Checked);
			return true;
		}


		/// <summary>
		/// There's nothing in the units prefs that is shared between
		/// application and artifacts, so we don't need to do anything here.
		/// </summary>
		public void SetDataContainer(object dataContainer) {
		}


		/// <summary>
		/// Returns true iff this is an application settings page.  Returns
		/// false iff this is an artifact settings page.
		/// </summary>
		public bool ProgramOnly() {
			return true;
		}


		/// <summary>
		/// This program's settings have just been set through the Settings
		/// interface.  Update the controls here to match.
		/// (Note that accepting changes is different than hitting "OK" on
		/// this settings page.)
		/// </summary>
		public void CopyFromProgramSettings() {
		}


		/// <summary>
		/// Gets the number of translation views for the controls on the
		/// GUI.
		/// </summary>
		public int GetNumTranslationViews() {
			return 1;
		}

		/// <summary>
		/// Shows the first, second, third, ... translation view (depending
		/// on the number of views).  The purpose is so that the interface
		/// teams can figure out WHY something might not look right on the
		/// screen.
		/// </summary>
		public void ShowTranslationView(int view) {}

		private void rgrpUnits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateEnableState();
		}

		private void UpdateEnableState()
		{
			// Feet-and-inches only applies to the imperial choice at index 1. For metric the box
			// is disabled, but its checked state is still saved.
			checkImperialDisplayFeetInches.Enabled = rgrpUnits.SelectedIndex == 1;
		}

		private void ucRMUnitsPrefs_Load(object sender, System.EventArgs e)
		{
			// Also runs on Load, because the change event only covers later clicks.
			UpdateEnableState();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRMUnitsPrefs));
			this.labelHeading = new DevExpress.XtraEditors.LabelControl();
			this.rgrpUnits = new DevExpress.XtraEditors.RadioGroup();
			this.rgpDrillAngle = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.editCurrencySymbol = new DevExpress.XtraEditors.TextEdit();
			this.checkImperialDisplayFeetInches = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.rgrpUnits.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgpDrillAngle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editCurrencySymbol.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkImperialDisplayFeetInches.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelHeading
			// 
			this.labelHeading.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelHeading.Appearance.Font")));
			this.labelHeading.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelHeading, "labelHeading");
			this.labelHeading.Name = "labelHeading";
			// 
			// rgrpUnits
			// 
			resources.ApplyResources(this.rgrpUnits, "rgrpUnits");
			this.rgrpUnits.Name = "rgrpUnits";
			this.rgrpUnits.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rgrpUnits.Properties.Appearance.BackColor")));
			this.rgrpUnits.Properties.Appearance.Options.UseBackColor = true;
			this.rgrpUnits.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.rgrpUnits.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgrpUnits.Properties.Items"), resources.GetString("rgrpUnits.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgrpUnits.Properties.Items2"), resources.GetString("rgrpUnits.Properties.Items3"))});
			this.rgrpUnits.SelectedIndexChanged += new System.EventHandler(this.rgrpUnits_SelectedIndexChanged);
			// 
			// rgpDrillAngle
			// 
			resources.ApplyResources(this.rgpDrillAngle, "rgpDrillAngle");
			this.rgpDrillAngle.Name = "rgpDrillAngle";
			this.rgpDrillAngle.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rgpDrillAngle.Properties.Appearance.BackColor")));
			this.rgpDrillAngle.Properties.Appearance.Options.UseBackColor = true;
			this.rgpDrillAngle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.rgpDrillAngle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgpDrillAngle.Properties.Items"), resources.GetString("rgpDrillAngle.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgpDrillAngle.Properties.Items2"), resources.GetString("rgpDrillAngle.Properties.Items3"))});
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// editCurrencySymbol
			// 
			resources.ApplyResources(this.editCurrencySymbol, "editCurrencySymbol");
			this.editCurrencySymbol.Name = "editCurrencySymbol";
			// 
			// checkImperialDisplayFeetInches
			// 
			resources.ApplyResources(this.checkImperialDisplayFeetInches, "checkImperialDisplayFeetInches");
			this.checkImperialDisplayFeetInches.Name = "checkImperialDisplayFeetInches";
			this.checkImperialDisplayFeetInches.Properties.Caption = resources.GetString("checkImperialDisplayFeetInches.Properties.Caption");
			// 
			// ucRMUnitsPrefs
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkImperialDisplayFeetInches);
			this.Controls.Add(this.editCurrencySymbol);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.rgpDrillAngle);
			this.Controls.Add(this.rgrpUnits);
			this.Controls.Add(this.labelHeading);
			this.Name = "ucRMUnitsPrefs";
			this.Load += new System.EventHandler(this.ucRMUnitsPrefs_Load);
			((System.ComponentModel.ISupportInitialize)(this.rgrpUnits.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgpDrillAngle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editCurrencySymbol.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkImperialDisplayFeetInches.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
	}
}
