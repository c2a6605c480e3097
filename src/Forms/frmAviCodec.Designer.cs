namespace QuateLio.Forms
{
	partial class frmAviCodec
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelCodec = new DevExpress.XtraEditors.LabelControl();
			this.comboCodec = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelQuality = new DevExpress.XtraEditors.LabelControl();
			this.editQuality = new System.Windows.Forms.NumericUpDown();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.comboCodec.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editQuality)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCodec
			// 
			this.labelCodec.Location = new System.Drawing.Point(12, 15);
			this.labelCodec.Name = "labelCodec";
			this.labelCodec.Size = new System.Drawing.Size(60, 13);
			this.labelCodec.TabIndex = 0;
			this.labelCodec.Text = "Codec:";
			// 
			// comboCodec
			// 
			this.comboCodec.Location = new System.Drawing.Point(80, 12);
			this.comboCodec.Name = "comboCodec";
			this.comboCodec.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboCodec.Size = new System.Drawing.Size(120, 20);
			this.comboCodec.TabIndex = 1;
			// 
			// labelQuality
			// 
			this.labelQuality.Location = new System.Drawing.Point(12, 43);
			this.labelQuality.Name = "labelQuality";
			this.labelQuality.Size = new System.Drawing.Size(60, 13);
			this.labelQuality.TabIndex = 2;
			this.labelQuality.Text = "Quality:";
			// 
			// editQuality
			// 
			this.editQuality.Location = new System.Drawing.Point(80, 40);
			this.editQuality.Name = "editQuality";
			this.editQuality.Size = new System.Drawing.Size(60, 20);
			this.editQuality.TabIndex = 3;
			this.editQuality.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(44, 75);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(125, 75);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// frmAviCodec
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(212, 110);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.editQuality);
			this.Controls.Add(this.labelQuality);
			this.Controls.Add(this.comboCodec);
			this.Controls.Add(this.labelCodec);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAviCodec";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AVI Codec";
			((System.ComponentModel.ISupportInitialize)(this.comboCodec.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editQuality)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelCodec;
		private DevExpress.XtraEditors.ComboBoxEdit comboCodec;
		private DevExpress.XtraEditors.LabelControl labelQuality;
		private System.Windows.Forms.NumericUpDown editQuality;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
