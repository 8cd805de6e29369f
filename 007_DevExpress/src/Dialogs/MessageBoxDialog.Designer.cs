using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors;

namespace Weldetra.DeveloperExpress.Dialogs
{
    public partial class MessageBoxDialog : XtraForm
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal DevExpress.XtraEditors.LabelControl ExtendedInformationLabel;
        internal DevExpress.XtraEditors.PanelControl ButtonsPanelControl;
        internal DevExpress.XtraEditors.PanelControl IconPanelControl;
        internal DevExpress.XtraEditors.SimpleButton Button1;
        internal DevExpress.XtraEditors.SimpleButton Button3;
        internal DevExpress.XtraEditors.SimpleButton Button2;
        internal DevExpress.XtraEditors.XtraScrollableControl XtraScrollableControl1;
        internal DevExpress.XtraEditors.LabelControl MessageLabel;
        internal DevExpress.XtraEditors.SimpleButton DetailsButton;
        internal DevExpress.XtraEditors.SimpleButton CopyButton;
        internal ImageList ImageList1;
        internal DevExpress.XtraEditors.PictureEdit PictureEdit1;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1;
        internal DevExpress.XtraEditors.XtraScrollableControl XtraScrollableControl2;
        internal CheckEdit ActionCheckEdit;
        internal DevExpress.XtraEditors.PanelControl CheckBoxOptionPanelControl;



        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageBoxDialog));
            ExtendedInformationLabel = new DevExpress.XtraEditors.LabelControl();
            ButtonsPanelControl = new DevExpress.XtraEditors.PanelControl();
            DetailsButton = new DevExpress.XtraEditors.SimpleButton();
            CopyButton = new DevExpress.XtraEditors.SimpleButton();
            ImageList1 = new System.Windows.Forms.ImageList();
            Button1 = new DevExpress.XtraEditors.SimpleButton();
            Button3 = new DevExpress.XtraEditors.SimpleButton();
            Button2 = new DevExpress.XtraEditors.SimpleButton();
            IconPanelControl = new DevExpress.XtraEditors.PanelControl();
            PictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            XtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            MessageLabel = new DevExpress.XtraEditors.LabelControl();
            SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            CheckBoxOptionPanelControl = new DevExpress.XtraEditors.PanelControl();
            ActionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            XtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)ButtonsPanelControl).BeginInit();
            ButtonsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)IconPanelControl).BeginInit();
            IconPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureEdit1.Properties).BeginInit();
            XtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).BeginInit();
            SplitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CheckBoxOptionPanelControl).BeginInit();
            CheckBoxOptionPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ActionCheckEdit.Properties).BeginInit();
            XtraScrollableControl2.SuspendLayout();
            SuspendLayout();
            // 
            // ExtendedInformationLabel
            // 
            ExtendedInformationLabel.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ExtendedInformationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ExtendedInformationLabel.Dock = DockStyle.Top;
            ExtendedInformationLabel.Location = new Point(0, 0);
            ExtendedInformationLabel.Name = "ExtendedInformationLabel";
            ExtendedInformationLabel.Padding = new Padding(5, 5, 0, 0);
            ExtendedInformationLabel.Size = new Size(0, 21);
            ExtendedInformationLabel.TabIndex = 0;
            ExtendedInformationLabel.Text = "LabelControl2";
            // 
            // ButtonsPanelControl
            // 
            ButtonsPanelControl.Controls.Add(DetailsButton);
            ButtonsPanelControl.Controls.Add(CopyButton);
            ButtonsPanelControl.Controls.Add(Button1);
            ButtonsPanelControl.Controls.Add(Button3);
            ButtonsPanelControl.Controls.Add(Button2);
            ButtonsPanelControl.Dock = DockStyle.Bottom;
            ButtonsPanelControl.Location = new Point(0, 360);
            ButtonsPanelControl.Name = "ButtonsPanelControl";
            ButtonsPanelControl.Size = new Size(529, 37);
            ButtonsPanelControl.TabIndex = 0;
            // 
            // DetailsButton
            // 
            DetailsButton.Location = new Point(51, 5);
            DetailsButton.Name = "DetailsButton";
            DetailsButton.Size = new Size(75, 23);
            DetailsButton.TabIndex = 1;
            DetailsButton.TabStop = false;
            DetailsButton.Text = "More Details";
            DetailsButton.ToolTip = "There is more information related to this message.";
            DetailsButton.Click += new System.EventHandler(DetailsButton_Click);
            // 
            // CopyButton
            // 
            CopyButton.ImageIndex = 0;
            CopyButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            CopyButton.ImageList = ImageList1;
            CopyButton.Location = new Point(12, 5);
            CopyButton.Name = "CopyButton";
            CopyButton.Size = new Size(33, 23);
            CopyButton.TabIndex = 0;
            CopyButton.TabStop = false;
            CopyButton.ToolTip = "Copy this message and all its details to the clipboard";
            CopyButton.Click += new System.EventHandler(CopyButton_Click);
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "copy.ico");
            this.ImageList1.Images.SetKeyName(1, "info.ico");
            this.ImageList1.Images.SetKeyName(2, "Warning.ico");
            this.ImageList1.Images.SetKeyName(3, "question.ico");
            this.ImageList1.Images.SetKeyName(4, "error.ico");
            // 
            // Button1
            // 
            Button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Button1.Location = new Point(276, 5);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 2;
            // 
            // Button3
            // 
            Button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Button3.Location = new Point(438, 5);
            Button3.Name = "Button3";
            Button3.Size = new Size(75, 23);
            Button3.TabIndex = 4;
            // 
            // Button2
            // 
            Button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Button2.Location = new Point(357, 5);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 3;
            // 
            // IconPanelControl
            // 
            IconPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            IconPanelControl.Controls.Add(PictureEdit1);
            IconPanelControl.Dock = DockStyle.Left;
            IconPanelControl.Location = new Point(0, 0);
            IconPanelControl.Name = "IconPanelControl";
            IconPanelControl.Size = new Size(52, 360);
            IconPanelControl.TabIndex = 0;
            // 
            // PictureEdit1
            // 
            PictureEdit1.Location = new Point(10, 12);
            PictureEdit1.Name = "PictureEdit1";
            PictureEdit1.Properties.AllowFocused = false;
            PictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            PictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            PictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            PictureEdit1.Properties.ReadOnly = true;
            PictureEdit1.Properties.ShowMenu = false;
            PictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            PictureEdit1.Size = new Size(32, 32);
            PictureEdit1.TabIndex = 0;
            // 
            // XtraScrollableControl1
            // 
            XtraScrollableControl1.Controls.Add(MessageLabel);
            XtraScrollableControl1.Dock = DockStyle.Fill;
            XtraScrollableControl1.Location = new Point(52, 0);
            XtraScrollableControl1.Name = "XtraScrollableControl1";
            XtraScrollableControl1.Size = new Size(477, 331);
            XtraScrollableControl1.TabIndex = 1;
            // 
            // MessageLabel
            // 
            MessageLabel.AllowHtmlString = true;
            MessageLabel.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MessageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            MessageLabel.Dock = DockStyle.Top;
            MessageLabel.Location = new Point(0, 0);
            MessageLabel.Name = "MessageLabel";
            MessageLabel.Padding = new Padding(5, 18, 5, 0);
            MessageLabel.Size = new Size(477, 34);
            MessageLabel.TabIndex = 0;
            MessageLabel.Text = "Message Text Here";
            // 
            // SplitContainerControl1
            // 
            SplitContainerControl1.Dock = DockStyle.Fill;
            SplitContainerControl1.Horizontal = false;
            SplitContainerControl1.Location = new Point(0, 0);
            SplitContainerControl1.Name = "SplitContainerControl1";
            SplitContainerControl1.Panel1.Controls.Add(XtraScrollableControl1);
            SplitContainerControl1.Panel1.Controls.Add(CheckBoxOptionPanelControl);
            SplitContainerControl1.Panel1.Controls.Add(IconPanelControl);
            SplitContainerControl1.Panel1.Controls.Add(ButtonsPanelControl);
            SplitContainerControl1.Panel1.Text = "Panel1";
            SplitContainerControl1.Panel2.Controls.Add(XtraScrollableControl2);
            SplitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            SplitContainerControl1.Size = new Size(529, 397);
            SplitContainerControl1.SplitterPosition = 296;
            SplitContainerControl1.TabIndex = 1;
            SplitContainerControl1.Text = "SplitContainerControl1";
            // 
            // CheckBoxOptionPanelControl
            // 
            CheckBoxOptionPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            CheckBoxOptionPanelControl.Controls.Add(ActionCheckEdit);
            CheckBoxOptionPanelControl.Dock = DockStyle.Bottom;
            CheckBoxOptionPanelControl.Location = new Point(52, 331);
            CheckBoxOptionPanelControl.Name = "CheckBoxOptionPanelControl";
            CheckBoxOptionPanelControl.Size = new Size(477, 29);
            CheckBoxOptionPanelControl.TabIndex = 2;
            CheckBoxOptionPanelControl.Visible = false;
            // 
            // ActionCheckEdit
            // 
            ActionCheckEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            ActionCheckEdit.Location = new Point(11, 5);
            ActionCheckEdit.Name = "ActionCheckEdit";
            ActionCheckEdit.Properties.Caption = "Always do this";
            ActionCheckEdit.Size = new Size(455, 19);
            ActionCheckEdit.TabIndex = 3;
            // 
            // XtraScrollableControl2
            // 
            XtraScrollableControl2.Controls.Add(ExtendedInformationLabel);
            XtraScrollableControl2.Dock = DockStyle.Fill;
            XtraScrollableControl2.Location = new Point(0, 0);
            XtraScrollableControl2.Name = "XtraScrollableControl2";
            XtraScrollableControl2.Size = new Size(0, 0);
            XtraScrollableControl2.TabIndex = 0;
            // 
            // MessageBoxDialog
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(529, 397);
            Controls.Add(SplitContainerControl1);
            Name = "MessageBoxDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Message";
            TopMost = true;
            Load += new System.EventHandler(MessageBoxDialog_Load);
            ((System.ComponentModel.ISupportInitialize)ButtonsPanelControl).EndInit();
            ButtonsPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)IconPanelControl).EndInit();
            IconPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureEdit1.Properties).EndInit();
            XtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).EndInit();
            SplitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CheckBoxOptionPanelControl).EndInit();
            CheckBoxOptionPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ActionCheckEdit.Properties).EndInit();
            XtraScrollableControl2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }


}
