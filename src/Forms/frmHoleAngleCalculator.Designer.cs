namespace QuateLio.Forms
{
    partial class frmHoleAngleCalculator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHoleAngleCalculator));
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnVertical = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnHorizontal = new DevExpress.XtraEditors.SimpleButton();
            this.editOffsetY = new DevExpress.XtraEditors.SpinEdit();
            this.editOffsetX = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelUnitStr3 = new DevExpress.XtraEditors.LabelControl();
            this.labelBearing = new DevExpress.XtraEditors.LabelControl();
            this.labelUnitStr2 = new DevExpress.XtraEditors.LabelControl();
            this.labelAngle = new DevExpress.XtraEditors.LabelControl();
            this.labelUnitStr1 = new DevExpress.XtraEditors.LabelControl();
            this.labelHoleLength = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelHoleLengthLabel = new DevExpress.XtraEditors.LabelControl();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.checkMetric = new DevExpress.XtraEditors.CheckEdit();
            this.checkImperial = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkMetric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkImperial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnVertical);
            this.groupControl1.Controls.Add(this.btnHorizontal);
            this.groupControl1.Controls.Add(this.editOffsetY);
            this.groupControl1.Controls.Add(this.editOffsetX);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // btnVertical
            // 
            this.btnVertical.ImageIndex = 6;
            this.btnVertical.ImageList = this.imageCollection1;
            this.btnVertical.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.btnVertical, "btnVertical");
            this.btnVertical.Name = "btnVertical";
            this.btnVertical.Click += new System.EventHandler(this.btnVertical_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "OR2746_Icons_Down.png");
            this.imageCollection1.Images.SetKeyName(1, "OR2746_Icons_Down_Disabled.png");
            this.imageCollection1.Images.SetKeyName(2, "OR2746_icons_Left.png");
            this.imageCollection1.Images.SetKeyName(3, "OR2746_icons_Left_disabled.png");
            this.imageCollection1.Images.SetKeyName(4, "OR2746_icons_Right.png");
            this.imageCollection1.Images.SetKeyName(5, "OR2746_icons_Right_disabled.png");
            this.imageCollection1.Images.SetKeyName(6, "OR2746_Icons_Up.png");
            this.imageCollection1.Images.SetKeyName(7, "OR2746_Icons_Up_Disabled.png");
            this.imageCollection1.Images.SetKeyName(8, "calculator.png");
            // 
            // btnHorizontal
            // 
            this.btnHorizontal.ImageIndex = 2;
            this.btnHorizontal.ImageList = this.imageCollection1;
            this.btnHorizontal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.btnHorizontal, "btnHorizontal");
            this.btnHorizontal.Name = "btnHorizontal";
            this.btnHorizontal.Click += new System.EventHandler(this.btnHorizontal_Click);
            // 
            // editOffsetY
            // 
            resources.ApplyResources(this.editOffsetY, "editOffsetY");
            this.editOffsetY.Name = "editOffsetY";
            this.editOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editOffsetY.Properties.DisplayFormat.FormatString = "f0";
            this.editOffsetY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOffsetY.Properties.EditFormat.FormatString = "f0";
            this.editOffsetY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOffsetY.Properties.Mask.EditMask = resources.GetString("editOffsetY.Properties.Mask.EditMask");
            // 
            // editOffsetX
            // 
            resources.ApplyResources(this.editOffsetX, "editOffsetX");
            this.editOffsetX.Name = "editOffsetX";
            this.editOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editOffsetX.Properties.DisplayFormat.FormatString = "f0";
            this.editOffsetX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOffsetX.Properties.EditFormat.FormatString = "f0";
            this.editOffsetX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOffsetX.Properties.Mask.EditMask = resources.GetString("editOffsetX.Properties.Mask.EditMask");
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelUnitStr3);
            this.groupControl2.Controls.Add(this.labelBearing);
            this.groupControl2.Controls.Add(this.labelUnitStr2);
            this.groupControl2.Controls.Add(this.labelAngle);
            this.groupControl2.Controls.Add(this.labelUnitStr1);
            this.groupControl2.Controls.Add(this.labelHoleLength);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelHoleLengthLabel);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // labelUnitStr3
            // 
            resources.ApplyResources(this.labelUnitStr3, "labelUnitStr3");
            this.labelUnitStr3.Name = "labelUnitStr3";
            // 
            // labelBearing
            // 
            this.labelBearing.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelBearing, "labelBearing");
            this.labelBearing.Name = "labelBearing";
            // 
            // labelUnitStr2
            // 
            resources.ApplyResources(this.labelUnitStr2, "labelUnitStr2");
            this.labelUnitStr2.Name = "labelUnitStr2";
            // 
            // labelAngle
            // 
            this.labelAngle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelAngle, "labelAngle");
            this.labelAngle.Name = "labelAngle";
            // 
            // labelUnitStr1
            // 
            resources.ApplyResources(this.labelUnitStr1, "labelUnitStr1");
            this.labelUnitStr1.Name = "labelUnitStr1";
            // 
            // labelHoleLength
            // 
            this.labelHoleLength.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelHoleLength, "labelHoleLength");
            this.labelHoleLength.Name = "labelHoleLength";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelHoleLengthLabel
            // 
            resources.ApplyResources(this.labelHoleLengthLabel, "labelHoleLengthLabel");
            this.labelHoleLengthLabel.Name = "labelHoleLengthLabel";
            // 
            // btnCalculate
            // 
            this.btnCalculate.ImageIndex = 8;
            this.btnCalculate.ImageList = this.imageCollection1;
            this.btnCalculate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.btnCalculate, "btnCalculate");
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // checkMetric
            // 
            resources.ApplyResources(this.checkMetric, "checkMetric");
            this.checkMetric.Name = "checkMetric";
            this.checkMetric.Properties.Caption = resources.GetString("checkMetric.Properties.Caption");
            this.checkMetric.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkMetric.Properties.RadioGroupIndex = 0;
            this.checkMetric.CheckedChanged += new System.EventHandler(this.checkMetric_CheckedChanged);
            // 
            // checkImperial
            // 
            resources.ApplyResources(this.checkImperial, "checkImperial");
            this.checkImperial.Name = "checkImperial";
            this.checkImperial.Properties.Caption = resources.GetString("checkImperial.Properties.Caption");
            this.checkImperial.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkImperial.Properties.RadioGroupIndex = 0;
            this.checkImperial.TabStop = false;
            this.checkImperial.CheckedChanged += new System.EventHandler(this.checkImperial_CheckedChanged);
            // 
            // frmHoleAngleCalculator
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.checkImperial);
            this.Controls.Add(this.checkMetric);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHoleAngleCalculator";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmHoleAngleCalculator_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHoleAngleCalculator_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkMetric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkImperial.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnVertical;
        private DevExpress.XtraEditors.SimpleButton btnHorizontal;
        private DevExpress.XtraEditors.SpinEdit editOffsetY;
        private DevExpress.XtraEditors.SpinEdit editOffsetX;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelUnitStr3;
        private DevExpress.XtraEditors.LabelControl labelBearing;
        private DevExpress.XtraEditors.LabelControl labelUnitStr2;
        private DevExpress.XtraEditors.LabelControl labelAngle;
        private DevExpress.XtraEditors.LabelControl labelUnitStr1;
        private DevExpress.XtraEditors.LabelControl labelHoleLength;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelHoleLengthLabel;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private DevExpress.XtraEditors.CheckEdit checkMetric;
        private DevExpress.XtraEditors.CheckEdit checkImperial;
    }
}
