namespace Weldetra.DeveloperExpress.Dialogs
{
	partial class EditTextTemplateDialog
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.snapControl1 = new DevExpress.Snap.SnapControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cmdOKButton = new DevExpress.XtraEditors.SimpleButton();
			this.cmdCancelButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// snapControl1
			// 
			this.snapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.snapControl1.Location = new System.Drawing.Point(0, 0);
			this.snapControl1.Name = "snapControl1";
			this.snapControl1.Size = new System.Drawing.Size(784, 527);
			this.snapControl1.TabIndex = 0;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.cmdOKButton);
			this.panelControl1.Controls.Add(this.cmdCancelButton);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 527);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(784, 34);
			this.panelControl1.TabIndex = 1;
			// 
			// cmdOKButton
			// 
			this.cmdOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOKButton.Location = new System.Drawing.Point(623, 5);
			this.cmdOKButton.Name = "cmdOKButton";
			this.cmdOKButton.Size = new System.Drawing.Size(75, 23);
			this.cmdOKButton.TabIndex = 0;
			this.cmdOKButton.Text = "&OK";
			// 
			// cmdCancelButton
			// 
			this.cmdCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelButton.Location = new System.Drawing.Point(704, 5);
			this.cmdCancelButton.Name = "cmdCancelButton";
			this.cmdCancelButton.Size = new System.Drawing.Size(75, 23);
			this.cmdCancelButton.TabIndex = 1;
			this.cmdCancelButton.Text = "&Cancel";
			// 
			// EditTextTemplateDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancelButton;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.snapControl1);
			this.Controls.Add(this.panelControl1);
			this.Name = "EditTextTemplateDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit Template";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditTextTemplateDialog_FormClosing);
			this.Load += new System.EventHandler(this.EditTextTemplateDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.Snap.SnapControl snapControl1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton cmdOKButton;
		private DevExpress.XtraEditors.SimpleButton cmdCancelButton;
	}
}
