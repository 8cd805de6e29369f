namespace LorraTro.ArcadePcbDebugger.GUI.PropertyPages
{
   partial class TesterPropertyPage
   {
      private System.ComponentModel.IContainer components = null;

      private void InitializeComponent()
      {
         DevExpress.Utils.SuperToolTip baudRateSuperToolTip = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem baudRateToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem baudRateToolTipItem = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip portNameSuperToolTip = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem portNameToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem portNameToolTipItem = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem portNameToolTipSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem portNameToolTipFooter = new DevExpress.Utils.ToolTipTitleItem();
         this.layoutControl = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
         this.ComPortBaudRateComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
         this.ComPortNameComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
         this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
         this.ComPortNameLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.ComPortBaudRateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
         this.layoutControl.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ComPortBaudRateComboBox.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ComPortNameComboBox.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ComPortNameLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ComPortBaudRateLayoutItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
         this.SuspendLayout();
         // 
         // layoutControl
         // 
         this.layoutControl.Controls.Add(this.ComPortBaudRateComboBox);
         this.layoutControl.Controls.Add(this.ComPortNameComboBox);
         this.layoutControl.CustomLayoutKey = "";
         this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this.layoutControl.Location = new System.Drawing.Point(0, 0);
         this.layoutControl.MachineKey = "";
         this.layoutControl.Name = "layoutControl";
         this.layoutControl.Root = this.Root;
         this.layoutControl.Size = new System.Drawing.Size(942, 576);
         this.layoutControl.TabIndex = 0;
         this.layoutControl.Text = "layoutControl";
         this.layoutControl.UserKey = "";
         // 
         // ComPortBaudRateComboBox
         // 
         this.ComPortBaudRateComboBox.Location = new System.Drawing.Point(69, 36);
         this.ComPortBaudRateComboBox.Name = "ComPortBaudRateComboBox";
         this.ComPortBaudRateComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.ComPortBaudRateComboBox.Properties.Items.AddRange(new object[] {
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000"});
         this.ComPortBaudRateComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.ComPortBaudRateComboBox.Size = new System.Drawing.Size(137, 20);
         this.ComPortBaudRateComboBox.StyleController = this.layoutControl;
         baudRateToolTipTitle.Text = "[baud rate label]";
         baudRateToolTipItem.LeftIndent = 6;
         baudRateToolTipItem.Text = "[baud rate hint]";
         baudRateSuperToolTip.Items.Add(baudRateToolTipTitle);
         baudRateSuperToolTip.Items.Add(baudRateToolTipItem);
         this.ComPortBaudRateComboBox.SuperTip = baudRateSuperToolTip;
         this.ComPortBaudRateComboBox.TabIndex = 1;
         this.ComPortBaudRateComboBox.SelectedIndexChanged += new System.EventHandler(this.ComPortBaudRateComboBox_SelectedIndexChanged);
         // 
         // ComPortNameComboBox
         // 
         this.ComPortNameComboBox.Location = new System.Drawing.Point(69, 12);
         this.ComPortNameComboBox.Name = "ComPortNameComboBox";
         this.ComPortNameComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.ComPortNameComboBox.Properties.Sorted = true;
         this.ComPortNameComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.ComPortNameComboBox.Size = new System.Drawing.Size(137, 20);
         this.ComPortNameComboBox.StyleController = this.layoutControl;
         portNameToolTipTitle.Text = "[port label]";
         portNameToolTipItem.LeftIndent = 6;
         portNameToolTipItem.Text = "[port hint]";
         portNameToolTipFooter.LeftIndent = 6;
         portNameToolTipFooter.Text = "[port note]";
         portNameSuperToolTip.Items.Add(portNameToolTipTitle);
         portNameSuperToolTip.Items.Add(portNameToolTipItem);
         portNameSuperToolTip.Items.Add(portNameToolTipSeparator);
         portNameSuperToolTip.Items.Add(portNameToolTipFooter);
         this.ComPortNameComboBox.SuperTip = portNameSuperToolTip;
         this.ComPortNameComboBox.TabIndex = 2;
         this.ComPortNameComboBox.SelectedIndexChanged += new System.EventHandler(this.ComPortNameComboBox_SelectedIndexChanged);
         // 
         // Root
         // 
         this.Root.CustomizationFormText = "Root";
         this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
         this.Root.GroupBordersVisible = false;
         this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ComPortNameLayoutItem,
            this.ComPortBaudRateLayoutItem,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
         this.Root.Name = "Root";
         this.Root.Size = new System.Drawing.Size(942, 576);
         this.Root.TextVisible = false;
         // 
         // ComPortNameLayoutItem
         // 
         this.ComPortNameLayoutItem.Control = this.ComPortNameComboBox;
         this.ComPortNameLayoutItem.Location = new System.Drawing.Point(0, 0);
         this.ComPortNameLayoutItem.Name = "ComPortNameLayoutItem";
         this.ComPortNameLayoutItem.Size = new System.Drawing.Size(198, 24);
         this.ComPortNameLayoutItem.Text = "[port]";
         this.ComPortNameLayoutItem.TextSize = new System.Drawing.Size(54, 13);
         // 
         // ComPortBaudRateLayoutItem
         // 
         this.ComPortBaudRateLayoutItem.Control = this.ComPortBaudRateComboBox;
         this.ComPortBaudRateLayoutItem.Location = new System.Drawing.Point(0, 24);
         this.ComPortBaudRateLayoutItem.Name = "ComPortBaudRateLayoutItem";
         this.ComPortBaudRateLayoutItem.Size = new System.Drawing.Size(198, 24);
         this.ComPortBaudRateLayoutItem.Text = "[baud rate label]";
         this.ComPortBaudRateLayoutItem.TextSize = new System.Drawing.Size(54, 13);
         // 
         // emptySpaceItem1
         // 
         this.emptySpaceItem1.AllowHotTrack = false;
         this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
         this.emptySpaceItem1.Name = "emptySpaceItem1";
         this.emptySpaceItem1.Size = new System.Drawing.Size(922, 508);
         this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
         // 
         // emptySpaceItem2
         // 
         this.emptySpaceItem2.AllowHotTrack = false;
         this.emptySpaceItem2.Location = new System.Drawing.Point(198, 0);
         this.emptySpaceItem2.Name = "emptySpaceItem2";
         this.emptySpaceItem2.Size = new System.Drawing.Size(724, 48);
         this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
         // 
         // TesterPropertyPage
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.layoutControl);
         this.Name = "TesterPropertyPage";
         this.Size = new System.Drawing.Size(942, 576);
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
         this.layoutControl.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ComPortBaudRateComboBox.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ComPortNameComboBox.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ComPortNameLayoutItem)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ComPortBaudRateLayoutItem)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
         this.ResumeLayout(false);
      }

      private DevExpress.XtraLayout.LayoutControlGroup Root;
      private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl layoutControl;
      private DevExpress.XtraEditors.ComboBoxEdit ComPortBaudRateComboBox;
      private DevExpress.XtraEditors.ComboBoxEdit ComPortNameComboBox;
      private DevExpress.XtraLayout.LayoutControlItem ComPortNameLayoutItem;
      private DevExpress.XtraLayout.LayoutControlItem ComPortBaudRateLayoutItem;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
   }
}
