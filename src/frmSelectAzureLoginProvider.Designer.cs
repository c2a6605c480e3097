namespace QuateLio
{
     partial class frmSelectAzureLoginProvider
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
               this.listProviders = new DevExpress.XtraEditors.ListBoxControl();
               this.btnOK = new DevExpress.XtraEditors.SimpleButton();
               this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
               ((System.ComponentModel.ISupportInitialize)(this.listProviders)).BeginInit();
               this.SuspendLayout();
               // 
               // listProviders
               // 
               this.listProviders.DisplayMember = "Name";
               this.listProviders.Location = new System.Drawing.Point(12, 12);
               this.listProviders.Name = "listProviders";
               this.listProviders.Size = new System.Drawing.Size(260, 160);
               this.listProviders.TabIndex = 0;
               // 
               // btnOK
               // 
               this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
               this.btnOK.Location = new System.Drawing.Point(116, 184);
               this.btnOK.Name = "btnOK";
               this.btnOK.Size = new System.Drawing.Size(75, 23);
               this.btnOK.TabIndex = 1;
               this.btnOK.Text = "OK";
               // 
               // btnCancel
               // 
               this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
               this.btnCancel.Location = new System.Drawing.Point(197, 184);
               this.btnCancel.Name = "btnCancel";
               this.btnCancel.Size = new System.Drawing.Size(75, 23);
               this.btnCancel.TabIndex = 2;
               this.btnCancel.Text = "Cancel";
               // 
               // frmSelectAzureLoginProvider
               // 
               this.AcceptButton = this.btnOK;
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.CancelButton = this.btnCancel;
               this.ClientSize = new System.Drawing.Size(284, 219);
               this.Controls.Add(this.btnCancel);
               this.Controls.Add(this.btnOK);
               this.Controls.Add(this.listProviders);
               this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Name = "frmSelectAzureLoginProvider";
               this.ShowIcon = false;
               this.ShowInTaskbar = false;
               this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
               this.Text = "Sign in with";
               ((System.ComponentModel.ISupportInitialize)(this.listProviders)).EndInit();
               this.ResumeLayout(false);

          }

          #endregion

          private DevExpress.XtraEditors.ListBoxControl listProviders;
          private DevExpress.XtraEditors.SimpleButton btnOK;
          private DevExpress.XtraEditors.SimpleButton btnCancel;
     }
}
