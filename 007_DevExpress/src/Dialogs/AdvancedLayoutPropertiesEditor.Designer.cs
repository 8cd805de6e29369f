namespace Weldetra.DeveloperExpress.Dialogs {

    partial class AdvancedLayoutPropertiesEditor
    {

        private System.ComponentModel.IContainer components;

        internal DevExpress.XtraEditors.PanelControl PanelControl1;

        internal DevExpress.XtraEditors.SimpleButton cmdCancelButton;

        internal DevExpress.XtraEditors.SimpleButton cmdOKButton;

        internal DevExpress.XtraVerticalGrid.PropertyGridControl PropertyGridControl1;

        internal DevExpress.XtraVerticalGrid.PropertyDescriptionControl PropertyDescriptionControl1;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmdCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
            this.PropertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.PropertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
            this.PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PropertyGridControl1)).BeginInit();
            this.SuspendLayout();
            //
            // PanelControl1
            //
            this.PanelControl1.Controls.Add(this.cmdCancelButton);
            this.PanelControl1.Controls.Add(this.cmdOKButton);
            this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelControl1.Location = new System.Drawing.Point(0, 419);
            this.PanelControl1.Name = "PanelControl1";
            this.PanelControl1.Size = new System.Drawing.Size(473, 34);
            this.PanelControl1.TabIndex = 0;
            //
            // cmdCancelButton
            //
            this.cmdCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelButton.Location = new System.Drawing.Point(393, 5);
            this.cmdCancelButton.Name = "cmdCancelButton";
            this.cmdCancelButton.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelButton.TabIndex = 1;
            this.cmdCancelButton.Text = "&Cancel";
            //
            // cmdOKButton
            //
            this.cmdOKButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOKButton.Location = new System.Drawing.Point(312, 5);
            this.cmdOKButton.Name = "cmdOKButton";
            this.cmdOKButton.Size = new System.Drawing.Size(75, 23);
            this.cmdOKButton.TabIndex = 0;
            this.cmdOKButton.Text = "&OK";
            //
            // PropertyGridControl1
            //
            this.PropertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyGridControl1.Location = new System.Drawing.Point(0, 0);
            this.PropertyGridControl1.Name = "PropertyGridControl1";
            this.PropertyGridControl1.Size = new System.Drawing.Size(473, 343);
            this.PropertyGridControl1.TabIndex = 2;
            this.PropertyGridControl1.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.ExplorerBar;
            //
            // PropertyDescriptionControl1
            //
            this.PropertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PropertyDescriptionControl1.Location = new System.Drawing.Point(0, 343);
            this.PropertyDescriptionControl1.Name = "PropertyDescriptionControl1";
            this.PropertyDescriptionControl1.PropertyGrid = this.PropertyGridControl1;
            this.PropertyDescriptionControl1.Size = new System.Drawing.Size(473, 76);
            this.PropertyDescriptionControl1.TabIndex = 3;
            this.PropertyDescriptionControl1.TabStop = false;
            //
            // AdvancedLayoutPropertiesEditor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelButton;
            this.ClientSize = new System.Drawing.Size(473, 453);
            this.Controls.Add(this.PropertyGridControl1);
            this.Controls.Add(this.PropertyDescriptionControl1);
            this.Controls.Add(this.PanelControl1);
            this.Name = "AdvancedLayoutPropertiesEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Layout Properties";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AdvancedLayoutPropertiesEditor_FormClosed);
            this.Load += new System.EventHandler(this.AdvancedLayoutPropertiesEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
            this.PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PropertyGridControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
