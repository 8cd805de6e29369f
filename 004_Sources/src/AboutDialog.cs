/*
 * An about box whose constructor builds its controls, then fills two labels from the running
 * application's product name and version. OK is the accept button and carries DialogResult.OK, so
 * Enter or a click closes a modal showing with OK.
 */
namespace LorraTro.ArcadePcbDebugger {
  using System;
  using System.Windows.Forms;

  using DevExpress.XtraEditors;

  /// <summary>
  /// Shows the name and the version of the program
  /// </summary>
  public class AboutDialog : XtraForm {
    private System.ComponentModel.IContainer components = null;
    private LabelControl lblProduct;
    private LabelControl lblVersion;
    private SimpleButton btnOk;

    public AboutDialog() {
      InitializeComponent();

      // Set after InitializeComponent, which is what creates the labels.
      lblProduct.Text = Application.ProductName;
      lblVersion.Text = string.Format("Version {0}", Application.ProductVersion);
    }

    /// <summary>
    /// properly dispose of the global resources used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.lblProduct = new DevExpress.XtraEditors.LabelControl();
      this.lblVersion = new DevExpress.XtraEditors.LabelControl();
      this.btnOk = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      // 
      // lblProduct
      // 
      this.lblProduct.Location = new System.Drawing.Point(12, 12);
      this.lblProduct.Name = "lblProduct";
      this.lblProduct.Size = new System.Drawing.Size(260, 13);
      this.lblProduct.TabIndex = 0;
      // 
      // lblVersion
      // 
      this.lblVersion.Location = new System.Drawing.Point(12, 34);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(260, 13);
      this.lblVersion.TabIndex = 1;
      // 
      // btnOk
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(197, 60);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 2;
      this.btnOk.Text = "OK";
      // 
      // AboutDialog
      // 
      this.AcceptButton = this.btnOk;
      this.ClientSize = new System.Drawing.Size(284, 95);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.lblProduct);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AboutDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "About";
      this.ResumeLayout(false);
    }
  }
}
