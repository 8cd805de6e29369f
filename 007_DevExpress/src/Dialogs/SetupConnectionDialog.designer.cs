namespace Weldetra.DeveloperExpress.Dialogs
{
	public partial class SetupConnectionDialog : DevExpress.XtraEditors.XtraForm
	{
		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
        internal DevExpress.XtraEditors.PanelControl Panel1;
        internal DevExpress.XtraEditors.LabelControl TitleLabel;
        internal DevExpress.XtraEditors.PanelControl Panel2;
        private Weldetra.DeveloperExpress.Controls.ConnectionsEditorControl ConnectionsControl;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupConnectionDialog));
            this.Panel1 = new DevExpress.XtraEditors.PanelControl();
            this.TitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.Panel2 = new DevExpress.XtraEditors.PanelControl();
            this.ConnectionsControl = new Weldetra.DeveloperExpress.Controls.ConnectionsEditorControl();
            ((System.ComponentModel.ISupportInitialize)this.Panel1).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Panel2).BeginInit();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            //
            //Panel1
            //
            this.Panel1.Controls.Add(this.TitleLabel);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(486, 48);
            this.Panel1.TabIndex = 0;
            //
            //TitleLabel
            //
            this.TitleLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TitleLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TitleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.Location = new System.Drawing.Point(2, 2);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(482, 32);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "You do not currently have a connection setup to connect to the server.  Please s" + "etup your connection.";
            //
            //Panel2
            //
            this.Panel2.Controls.Add(this.ConnectionsControl);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 48);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(486, 376);
            this.Panel2.TabIndex = 0;
            //
            //ConnectionsControl
            //
            this.ConnectionsControl.Connections = (Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptionsCollection)resources.GetObject("ConnectionsControl.Connections");
            this.ConnectionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectionsControl.EditorMode = Weldetra.DeveloperExpress.Controls.ConnectionsEditorControl.EditorModes.Dialog;
            this.ConnectionsControl.Location = new System.Drawing.Point(2, 2);
            this.ConnectionsControl.Name = "ConnectionsControl";
            this.ConnectionsControl.Size = new System.Drawing.Size(482, 372);
            this.ConnectionsControl.TabIndex = 0;
            this.ConnectionsControl.ConnectionChanged += ConnectionsChanged;
            //
            //SetupConnectionDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 424);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "SetupConnectionDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup Connection";
            //
            //SetupConnectionDialog
            //
            this.Load += SetupConnectionDialog_Load;
            ((System.ComponentModel.ISupportInitialize)this.Panel1).EndInit();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.Panel2).EndInit();
            this.Panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
