namespace QuateLio
{
	partial class frmMain
	{
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSerialReader = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHoleAngle = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCalculator = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStartRecording = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStopRecording = new System.Windows.Forms.ToolStripMenuItem();
			this.menuTranslationCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.menuBlueBlis = new System.Windows.Forms.ToolStripMenuItem();
			this.menuBlasts = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSignOut = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.recordTimer = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuFile, this.menuTools, this.menuBlueBlis });
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Name = "menuStrip1";
			// 
			// menuFile
			// 
			this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuNew, this.menuOpen, this.menuSave, this.menuSaveAs, this.menuExit });
			this.menuFile.Name = "menuFile";
			resources.ApplyResources(this.menuFile, "menuFile");
			// 
			// menuNew
			// 
			this.menuNew.Name = "menuNew";
			resources.ApplyResources(this.menuNew, "menuNew");
			this.menuNew.Click += new System.EventHandler(this.menuNew_Click);
			// 
			// menuOpen
			// 
			this.menuOpen.Name = "menuOpen";
			resources.ApplyResources(this.menuOpen, "menuOpen");
			this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
			// 
			// menuSave
			// 
			this.menuSave.Name = "menuSave";
			resources.ApplyResources(this.menuSave, "menuSave");
			this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
			// 
			// menuSaveAs
			// 
			this.menuSaveAs.Name = "menuSaveAs";
			resources.ApplyResources(this.menuSaveAs, "menuSaveAs");
			this.menuSaveAs.Click += new System.EventHandler(this.menuSaveAs_Click);
			// 
			// menuExit
			// 
			this.menuExit.Name = "menuExit";
			resources.ApplyResources(this.menuExit, "menuExit");
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuTools
			// 
			this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuSerialReader, this.menuHoleAngle, this.menuCalculator, this.menuStartRecording, this.menuStopRecording, this.menuTranslationCheck, this.menuSettings });
			this.menuTools.Name = "menuTools";
			resources.ApplyResources(this.menuTools, "menuTools");
			// 
			// menuSerialReader
			// 
			this.menuSerialReader.Name = "menuSerialReader";
			resources.ApplyResources(this.menuSerialReader, "menuSerialReader");
			this.menuSerialReader.Click += new System.EventHandler(this.menuSerialReader_Click);
			// 
			// menuHoleAngle
			// 
			this.menuHoleAngle.Name = "menuHoleAngle";
			resources.ApplyResources(this.menuHoleAngle, "menuHoleAngle");
			this.menuHoleAngle.Click += new System.EventHandler(this.menuHoleAngle_Click);
			// 
			// menuCalculator
			// 
			this.menuCalculator.Name = "menuCalculator";
			resources.ApplyResources(this.menuCalculator, "menuCalculator");
			this.menuCalculator.Click += new System.EventHandler(this.menuCalculator_Click);
			// 
			// menuStartRecording
			// 
			this.menuStartRecording.Name = "menuStartRecording";
			resources.ApplyResources(this.menuStartRecording, "menuStartRecording");
			this.menuStartRecording.Click += new System.EventHandler(this.menuStartRecording_Click);
			// 
			// menuStopRecording
			// 
			this.menuStopRecording.Name = "menuStopRecording";
			resources.ApplyResources(this.menuStopRecording, "menuStopRecording");
			this.menuStopRecording.Click += new System.EventHandler(this.menuStopRecording_Click);
			// 
			// menuTranslationCheck
			// 
			this.menuTranslationCheck.Name = "menuTranslationCheck";
			resources.ApplyResources(this.menuTranslationCheck, "menuTranslationCheck");
			this.menuTranslationCheck.Click += new System.EventHandler(this.menuTranslationCheck_Click);
			// 
			// menuSettings
			// 
			this.menuSettings.Name = "menuSettings";
			resources.ApplyResources(this.menuSettings, "menuSettings");
			this.menuSettings.Click += new System.EventHandler(this.menuSettings_Click);
			// 
			// menuBlueBlis
			// 
			this.menuBlueBlis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuBlasts, this.menuSignOut });
			this.menuBlueBlis.Name = "menuBlueBlis";
			resources.ApplyResources(this.menuBlueBlis, "menuBlueBlis");
			// 
			// menuBlasts
			// 
			this.menuBlasts.Name = "menuBlasts";
			resources.ApplyResources(this.menuBlasts, "menuBlasts");
			this.menuBlasts.Click += new System.EventHandler(this.menuBlasts_Click);
			// 
			// menuSignOut
			// 
			this.menuSignOut.Name = "menuSignOut";
			resources.ApplyResources(this.menuSignOut, "menuSignOut");
			this.menuSignOut.Click += new System.EventHandler(this.menuSignOut_Click);
			this.menuStopRecording.Enabled = false;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.statusLabel });
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			this.statusLabel.Name = "statusLabel";
			// 
			// openFileDialog1, saveFileDialog1
			// 
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
			// 
			// recordTimer
			// 
			this.recordTimer.Interval = 200;
			this.recordTimer.Tick += new System.EventHandler(this.recordTimer_Tick);
			// 
			// frmMain
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMain";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuNew;
		private System.Windows.Forms.ToolStripMenuItem menuOpen;
		private System.Windows.Forms.ToolStripMenuItem menuSave;
		private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
		private System.Windows.Forms.ToolStripMenuItem menuTools;
		private System.Windows.Forms.ToolStripMenuItem menuSerialReader;
		private System.Windows.Forms.ToolStripMenuItem menuHoleAngle;
		private System.Windows.Forms.ToolStripMenuItem menuCalculator;
		private System.Windows.Forms.ToolStripMenuItem menuStartRecording;
		private System.Windows.Forms.ToolStripMenuItem menuStopRecording;
		private System.Windows.Forms.ToolStripMenuItem menuTranslationCheck;
		private System.Windows.Forms.ToolStripMenuItem menuSettings;
		private System.Windows.Forms.ToolStripMenuItem menuBlueBlis;
		private System.Windows.Forms.ToolStripMenuItem menuBlasts;
		private System.Windows.Forms.ToolStripMenuItem menuSignOut;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Timer recordTimer;
	}
}
