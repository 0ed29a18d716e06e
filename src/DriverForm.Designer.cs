namespace MathCurve
{
    partial class DriverForm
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
            this.btCancel = new System.Windows.Forms.Button();
            this.btDriverRemove = new System.Windows.Forms.Button();
            this.btDriverInstall = new System.Windows.Forms.Button();
            this.btDeviceNew = new System.Windows.Forms.Button();
            this.labDescription = new System.Windows.Forms.Label();
            this.labDriverProperty = new System.Windows.Forms.Label();
            this.txtDriverProperty = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Location = new System.Drawing.Point(354, 84);
            this.btCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(108, 42);
            this.btCancel.TabIndex = 87;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btDriverRemove
            // 
            this.btDriverRemove.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDriverRemove.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDriverRemove.Location = new System.Drawing.Point(122, 84);
            this.btDriverRemove.Margin = new System.Windows.Forms.Padding(4);
            this.btDriverRemove.Name = "btDriverRemove";
            this.btDriverRemove.Size = new System.Drawing.Size(108, 42);
            this.btDriverRemove.TabIndex = 86;
            this.btDriverRemove.Text = "Remove";
            this.btDriverRemove.Click += new System.EventHandler(this.btDriverRemove_Click);
            // 
            // btDriverInstall
            // 
            this.btDriverInstall.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDriverInstall.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDriverInstall.Location = new System.Drawing.Point(6, 84);
            this.btDriverInstall.Margin = new System.Windows.Forms.Padding(4);
            this.btDriverInstall.Name = "btDriverInstall";
            this.btDriverInstall.Size = new System.Drawing.Size(108, 42);
            this.btDriverInstall.TabIndex = 85;
            this.btDriverInstall.Text = "Install";
            this.btDriverInstall.Click += new System.EventHandler(this.btDriverInstall_Click);
            // 
            // btDeviceNew
            // 
            this.btDeviceNew.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDeviceNew.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDeviceNew.Location = new System.Drawing.Point(238, 84);
            this.btDeviceNew.Margin = new System.Windows.Forms.Padding(4);
            this.btDeviceNew.Name = "btDeviceNew";
            this.btDeviceNew.Size = new System.Drawing.Size(108, 42);
            this.btDeviceNew.TabIndex = 84;
            this.btDeviceNew.Text = "+ Device";
            this.btDeviceNew.Click += new System.EventHandler(this.btDeviceNew_Click);
            // 
            // labDescription
            // 
            this.labDescription.AutoSize = true;
            this.labDescription.Location = new System.Drawing.Point(12, 9);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(456, 22);
            this.labDescription.TabIndex = 88;
            this.labDescription.Text = "Math curve driver : You can add the sin, trangle curve.";
            // 
            // labDriverProperty
            // 
            this.labDriverProperty.AutoSize = true;
            this.labDriverProperty.Location = new System.Drawing.Point(13, 42);
            this.labDriverProperty.Name = "labDriverProperty";
            this.labDriverProperty.Size = new System.Drawing.Size(135, 22);
            this.labDriverProperty.TabIndex = 89;
            this.labDriverProperty.Text = "Driver property";
            // 
            // txtDriverProperty
            // 
            this.txtDriverProperty.Location = new System.Drawing.Point(154, 42);
            this.txtDriverProperty.Name = "txtDriverProperty";
            this.txtDriverProperty.Size = new System.Drawing.Size(186, 29);
            this.txtDriverProperty.TabIndex = 90;
            this.txtDriverProperty.Text = "Demo";
            // 
            // DriverForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 136);
            this.Controls.Add(this.txtDriverProperty);
            this.Controls.Add(this.labDriverProperty);
            this.Controls.Add(this.labDescription);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btDriverRemove);
            this.Controls.Add(this.btDriverInstall);
            this.Controls.Add(this.btDeviceNew);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DriverForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DriverForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Button btCancel;
        public System.Windows.Forms.Button btDriverRemove;
        public System.Windows.Forms.Button btDriverInstall;
        public System.Windows.Forms.Button btDeviceNew;
        private System.Windows.Forms.Label labDescription;
        private System.Windows.Forms.Label labDriverProperty;
        private System.Windows.Forms.TextBox txtDriverProperty;
        private Project.XMLProject _project;
    }
}
