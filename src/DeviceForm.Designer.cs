namespace MathCurve
{
    partial class DeviceForm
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

        private void InitializeComponent()
        {
            this.btDeviceAdd = new System.Windows.Forms.Button();
            this.labMode = new System.Windows.Forms.Label();
            this.labAmplitude = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.txtAmplitude = new System.Windows.Forms.TextBox();
            this.btDeviceModify = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.txtID = new System.Windows.Forms.TextBox();
            this.labID = new System.Windows.Forms.Label();
            this.btDeviceRemove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btDeviceAdd
            // 
            this.btDeviceAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDeviceAdd.Location = new System.Drawing.Point(323, 126);
            this.btDeviceAdd.Margin = new System.Windows.Forms.Padding(6);
            this.btDeviceAdd.Name = "btDeviceAdd";
            this.btDeviceAdd.Size = new System.Drawing.Size(93, 37);
            this.btDeviceAdd.TabIndex = 0;
            this.btDeviceAdd.Text = "Add";
            this.btDeviceAdd.UseVisualStyleBackColor = true;
            this.btDeviceAdd.Click += new System.EventHandler(this.btDeviceAdd_Click);
            // 
            // labMode
            // 
            this.labMode.AutoSize = true;
            this.labMode.Location = new System.Drawing.Point(44, 52);
            this.labMode.Name = "labMode";
            this.labMode.Size = new System.Drawing.Size(63, 22);
            this.labMode.TabIndex = 1;
            this.labMode.Text = "Mode:";
            // 
            // labAmplitude
            // 
            this.labAmplitude.AutoSize = true;
            this.labAmplitude.Location = new System.Drawing.Point(7, 90);
            this.labAmplitude.Name = "labAmplitude";
            this.labAmplitude.Size = new System.Drawing.Size(100, 22);
            this.labAmplitude.TabIndex = 2;
            this.labAmplitude.Text = "Amplitude:";
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] {
            "Sin",
            "Trangle"});
            this.cmbMode.Location = new System.Drawing.Point(113, 49);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(172, 30);
            this.cmbMode.TabIndex = 3;
            // 
            // txtAmplitude
            // 
            this.txtAmplitude.Location = new System.Drawing.Point(113, 86);
            this.txtAmplitude.Name = "txtAmplitude";
            this.txtAmplitude.Size = new System.Drawing.Size(171, 29);
            this.txtAmplitude.TabIndex = 4;
            this.txtAmplitude.Text = "1000";
            this.txtAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btDeviceModify
            // 
            this.btDeviceModify.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDeviceModify.Location = new System.Drawing.Point(218, 126);
            this.btDeviceModify.Margin = new System.Windows.Forms.Padding(6);
            this.btDeviceModify.Name = "btDeviceModify";
            this.btDeviceModify.Size = new System.Drawing.Size(93, 37);
            this.btDeviceModify.TabIndex = 5;
            this.btDeviceModify.Text = "Modify";
            this.btDeviceModify.UseVisualStyleBackColor = true;
            this.btDeviceModify.Click += new System.EventHandler(this.btDeviceModify_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(11, 126);
            this.btCancel.Margin = new System.Windows.Forms.Padding(6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(93, 37);
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(112, 14);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(172, 29);
            this.txtID.TabIndex = 8;
            this.txtID.Text = "1";
            this.txtID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Location = new System.Drawing.Point(71, 17);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(35, 22);
            this.labID.TabIndex = 7;
            this.labID.Text = "ID:";
            // 
            // btDeviceRemove
            // 
            this.btDeviceRemove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btDeviceRemove.Location = new System.Drawing.Point(113, 126);
            this.btDeviceRemove.Margin = new System.Windows.Forms.Padding(6);
            this.btDeviceRemove.Name = "btDeviceRemove";
            this.btDeviceRemove.Size = new System.Drawing.Size(93, 37);
            this.btDeviceRemove.TabIndex = 9;
            this.btDeviceRemove.Text = "Remove";
            this.btDeviceRemove.UseVisualStyleBackColor = true;
            this.btDeviceRemove.Click += new System.EventHandler(this.btDeviceRemove_Click);
            // 
            // DeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 176);
            this.Controls.Add(this.btDeviceRemove);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.labID);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btDeviceModify);
            this.Controls.Add(this.txtAmplitude);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.labAmplitude);
            this.Controls.Add(this.labMode);
            this.Controls.Add(this.btDeviceAdd);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DeviceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DeviceForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btDeviceAdd;
        private System.Windows.Forms.Label labMode;
        private System.Windows.Forms.Label labAmplitude;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.TextBox txtAmplitude;
        private System.Windows.Forms.Button btDeviceModify;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label labID;
        private System.Windows.Forms.Button btDeviceRemove;
        private Project.XMLProject _project;
    }
}
