using DevExpress.XtraLayout.Customization.Controls;
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Controls.XtraLayout
{
    partial class LayoutCustomizationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LayoutCustomizationForm()
        {
            InitializeComponent();
        }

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
            buttonsPanel1 = new DevExpress.XtraLayout.Customization.Controls.ButtonsPanel();
            hiddenItemsList1 = new DevExpress.XtraLayout.Customization.Controls.HiddenItemsList();
            customizationPropertyGrid1 = new CustomizationPropertyGrid();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            HiddenItemsTabPage = new DevExpress.XtraTab.XtraTabPage();
            PropertiesTabPage = new DevExpress.XtraTab.XtraTabPage();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            layoutTreeView1 = new DevExpress.XtraLayout.Customization.Controls.LayoutTreeView();
            ((System.ComponentModel.ISupportInitialize)hiddenItemsList1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            HiddenItemsTabPage.SuspendLayout();
            PropertiesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonsPanel1
            // 
            buttonsPanel1.Dock = DockStyle.Top;
            buttonsPanel1.Location = new System.Drawing.Point(0, 0);
            buttonsPanel1.Name = "buttonsPanel1";
            buttonsPanel1.Size = new System.Drawing.Size(497, 27);
            // 
            // hiddenItemsList1
            // 
            hiddenItemsList1.Dock = DockStyle.Fill;
            hiddenItemsList1.Location = new System.Drawing.Point(0, 0);
            hiddenItemsList1.Name = "hiddenItemsList1";
            hiddenItemsList1.Size = new System.Drawing.Size(491, 378);
            // 
            // customizationPropertyGrid1
            // 
            customizationPropertyGrid1.Dock = DockStyle.Fill;
            customizationPropertyGrid1.Location = new System.Drawing.Point(0, 0);
            customizationPropertyGrid1.Name = "customizationPropertyGrid1";
            customizationPropertyGrid1.Size = new System.Drawing.Size(227, 374);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            xtraTabControl1.Location = new System.Drawing.Point(0, 27);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = HiddenItemsTabPage;
            xtraTabControl1.Size = new System.Drawing.Size(497, 406);
            xtraTabControl1.TabIndex = 3;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { HiddenItemsTabPage, PropertiesTabPage });
            // 
            // HiddenItemsTabPage
            // 
            HiddenItemsTabPage.Controls.Add(hiddenItemsList1);
            HiddenItemsTabPage.Name = "HiddenItemsTabPage";
            HiddenItemsTabPage.Size = new System.Drawing.Size(491, 378);
            HiddenItemsTabPage.Text = "Hidden Items";
            // 
            // PropertiesTabPage
            // 
            PropertiesTabPage.Controls.Add(splitContainerControl1);
            PropertiesTabPage.Name = "PropertiesTabPage";
            PropertiesTabPage.Size = new System.Drawing.Size(491, 378);
            PropertiesTabPage.Text = "Layout";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            splitContainerControl1.Panel1.Controls.Add(layoutTreeView1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            splitContainerControl1.Panel2.Controls.Add(customizationPropertyGrid1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(491, 378);
            splitContainerControl1.SplitterPosition = 255;
            splitContainerControl1.TabIndex = 1;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutTreeView1
            // 
            layoutTreeView1.Dock = DockStyle.Fill;
            layoutTreeView1.Location = new System.Drawing.Point(0, 0);
            layoutTreeView1.Name = "layoutTreeView1";
            layoutTreeView1.Role = DevExpress.XtraLayout.Customization.Controls.TreeViewRoles.Selectable;
            layoutTreeView1.ShowHiddenItemsInTreeView = true;
            layoutTreeView1.Size = new System.Drawing.Size(251, 374);
            // 
            // LayoutCustomizationForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(497, 433);
            Controls.Add(xtraTabControl1);
            Controls.Add(buttonsPanel1);
            MinimumSize = new System.Drawing.Size(513, 96);
            Name = "LayoutCustomizationForm";
            Text = "Customize Layout";
            ((System.ComponentModel.ISupportInitialize)hiddenItemsList1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            HiddenItemsTabPage.ResumeLayout(false);
            PropertiesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.Customization.Controls.ButtonsPanel buttonsPanel1;
        private DevExpress.XtraLayout.Customization.Controls.HiddenItemsList hiddenItemsList1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage HiddenItemsTabPage;
        private DevExpress.XtraTab.XtraTabPage PropertiesTabPage;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.Customization.Controls.LayoutTreeView layoutTreeView1;
        private CustomizationPropertyGrid customizationPropertyGrid1;
    }
}
