namespace LorraTro.ArcadePcbDebugger.GUI.PropertyPages
{
    partial class ProjectPropertyPage
    {
        /// <summary> 
        /// Required designer variable.
        /// 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// 
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// 
        /// </summary>
        private void InitializeComponent ()
        {
            this.P_Controles = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
            this.CHK_ConfirmScripts = new DevExpress.XtraEditors.CheckEdit();
            this.CHK_AutoAddMemoryMaps = new DevExpress.XtraEditors.CheckEdit();
            this.CHK_AutoAddRoms = new DevExpress.XtraEditors.CheckEdit();
            this.LGroup_Global = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LItem_AutoAddDevices = new DevExpress.XtraLayout.LayoutControlItem();
            this.LItem_AutoAddMemoryMap = new DevExpress.XtraLayout.LayoutControlItem();
            this.LItemS_Revisar = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lItem_Blank2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LItem_ConfirmScripts = new DevExpress.XtraLayout.LayoutControlItem();
            this.XRG_ReferenceViewer = new DevExpress.XtraEditors.RadioGroup();
            this.LItem_ReferenceViewer = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.P_Controles)).BeginInit();
            this.P_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_ConfirmScripts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_AutoAddMemoryMaps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_AutoAddRoms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LGroup_Global)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItem_AutoAddDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItem_AutoAddMemoryMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItemS_Revisar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lItem_Blank2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItem_ConfirmScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRG_ReferenceViewer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItem_ReferenceViewer)).BeginInit();
            this.SuspendLayout();
            // 
            // P_Controles
            // 
            this.P_Controles.Controls.Add(this.XRG_ReferenceViewer);
            this.P_Controles.Controls.Add(this.CHK_ConfirmScripts);
            this.P_Controles.Controls.Add(this.CHK_AutoAddMemoryMaps);
            this.P_Controles.Controls.Add(this.CHK_AutoAddRoms);
            this.P_Controles.CustomLayoutKey = "";
            this.P_Controles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Controles.Location = new System.Drawing.Point(0, 0);
            this.P_Controles.MachineKey = "";
            this.P_Controles.Name = "P_Controles";
            this.P_Controles.Root = this.LGroup_Global;
            this.P_Controles.Size = new System.Drawing.Size(942, 576);
            this.P_Controles.TabIndex = 0;
            this.P_Controles.Text = "P_Controles";
            this.P_Controles.UserKey = "";
            // 
            // CHK_ConfirmScripts
            // 
            this.CHK_ConfirmScripts.Location = new System.Drawing.Point(12, 58);
            this.CHK_ConfirmScripts.Name = "CHK_ConfirmScripts";
            this.CHK_ConfirmScripts.Properties.Caption = "Confirmar la ejecución de los #xxxscripts";
            this.CHK_ConfirmScripts.Size = new System.Drawing.Size(492, 19);
            this.CHK_ConfirmScripts.StyleController = this.P_Controles;
            this.CHK_ConfirmScripts.TabIndex = 5;
            this.CHK_ConfirmScripts.CheckedChanged += new System.EventHandler(this.CHK_ConfirmScripts_CheckedChanged);
            // 
            // CHK_AutoAddMemoryMaps
            // 
            this.CHK_AutoAddMemoryMaps.Location = new System.Drawing.Point(12, 35);
            this.CHK_AutoAddMemoryMaps.Name = "CHK_AutoAddMemoryMaps";
            this.CHK_AutoAddMemoryMaps.Properties.Caption = "Añadir automáticamente los mapas de memoria";
            this.CHK_AutoAddMemoryMaps.Size = new System.Drawing.Size(492, 19);
            this.CHK_AutoAddMemoryMaps.StyleController = this.P_Controles;
            this.CHK_AutoAddMemoryMaps.TabIndex = 4;
            this.CHK_AutoAddMemoryMaps.CheckedChanged += new System.EventHandler(this.CHK_AutoAddMemoryMaps_CheckedChanged);
            // 
            // CHK_AutoAddRoms
            // 
            this.CHK_AutoAddRoms.Location = new System.Drawing.Point(12, 12);
            this.CHK_AutoAddRoms.Name = "CHK_AutoAddRoms";
            this.CHK_AutoAddRoms.Properties.Caption = "Añadir automáticamente las ROMs/EPROMs";
            this.CHK_AutoAddRoms.Size = new System.Drawing.Size(492, 19);
            this.CHK_AutoAddRoms.StyleController = this.P_Controles;
            this.CHK_AutoAddRoms.TabIndex = 1;
            this.CHK_AutoAddRoms.CheckedChanged += new System.EventHandler(this.CHK_AutoAddRoms_CheckedChanged);
            // 
            // LGroup_Global
            // 
            this.LGroup_Global.CustomizationFormText = "LGroup_Root";
            this.LGroup_Global.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LGroup_Global.GroupBordersVisible = false;
            this.LGroup_Global.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LItem_AutoAddDevices,
            this.LItem_AutoAddMemoryMap,
            this.LItemS_Revisar,
            this.lItem_Blank2,
            this.LItem_ConfirmScripts,
            this.LItem_ReferenceViewer});
            this.LGroup_Global.Name = "LGroup_Global";
            this.LGroup_Global.Size = new System.Drawing.Size(942, 576);
            this.LGroup_Global.TextVisible = false;
            // 
            // LItem_AutoAddDevices
            // 
            this.LItem_AutoAddDevices.Control = this.CHK_AutoAddRoms;
            this.LItem_AutoAddDevices.Location = new System.Drawing.Point(0, 0);
            this.LItem_AutoAddDevices.Name = "LItem_AutoAddDevices";
            this.LItem_AutoAddDevices.Size = new System.Drawing.Size(496, 23);
            this.LItem_AutoAddDevices.TextSize = new System.Drawing.Size(0, 0);
            this.LItem_AutoAddDevices.TextVisible = false;
            // 
            // LItem_AutoAddMemoryMap
            // 
            this.LItem_AutoAddMemoryMap.Control = this.CHK_AutoAddMemoryMaps;
            this.LItem_AutoAddMemoryMap.Location = new System.Drawing.Point(0, 23);
            this.LItem_AutoAddMemoryMap.Name = "LItem_AutoAddMemoryMap";
            this.LItem_AutoAddMemoryMap.Size = new System.Drawing.Size(496, 23);
            this.LItem_AutoAddMemoryMap.TextSize = new System.Drawing.Size(0, 0);
            this.LItem_AutoAddMemoryMap.TextVisible = false;
            // 
            // LItemS_Revisar
            // 
            this.LItemS_Revisar.AllowHotTrack = false;
            this.LItemS_Revisar.Location = new System.Drawing.Point(0, 129);
            this.LItemS_Revisar.Name = "LItemS_Revisar";
            this.LItemS_Revisar.Size = new System.Drawing.Size(496, 427);
            this.LItemS_Revisar.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lItem_Blank2
            // 
            this.lItem_Blank2.AllowHotTrack = false;
            this.lItem_Blank2.CustomizationFormText = "lItem_Blank2";
            this.lItem_Blank2.Location = new System.Drawing.Point(496, 0);
            this.lItem_Blank2.Name = "lItem_Blank2";
            this.lItem_Blank2.Size = new System.Drawing.Size(426, 556);
            this.lItem_Blank2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LItem_ConfirmScripts
            // 
            this.LItem_ConfirmScripts.Control = this.CHK_ConfirmScripts;
            this.LItem_ConfirmScripts.Location = new System.Drawing.Point(0, 46);
            this.LItem_ConfirmScripts.Name = "LItem_ConfirmScripts";
            this.LItem_ConfirmScripts.Size = new System.Drawing.Size(496, 23);
            this.LItem_ConfirmScripts.TextSize = new System.Drawing.Size(0, 0);
            this.LItem_ConfirmScripts.TextVisible = false;
            // 
            // XRG_ReferenceViewer
            // 
            this.XRG_ReferenceViewer.Location = new System.Drawing.Point(12, 97);
            this.XRG_ReferenceViewer.Name = "XRG_ReferenceViewer";
            this.XRG_ReferenceViewer.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "El visor integrado de PDF"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "El visor externo de PDF")});
            this.XRG_ReferenceViewer.Size = new System.Drawing.Size(492, 40);
            this.XRG_ReferenceViewer.StyleController = this.P_Controles;
            this.XRG_ReferenceViewer.TabIndex = 6;
            this.XRG_ReferenceViewer.SelectedIndexChanged += new System.EventHandler(this.XRG_ReferenceViewer_SelectedIndexChanged);
            // 
            // LItem_ReferenceViewer
            // 
            this.LItem_ReferenceViewer.Control = this.XRG_ReferenceViewer;
            this.LItem_ReferenceViewer.Location = new System.Drawing.Point(0, 69);
            this.LItem_ReferenceViewer.Name = "LItem_ReferenceViewer";
            this.LItem_ReferenceViewer.Size = new System.Drawing.Size(496, 60);
            this.LItem_ReferenceViewer.Text = "Al visualizar el Datasheet/Manual:";
            this.LItem_ReferenceViewer.TextLocation = DevExpress.Utils.Locations.Top;
            this.LItem_ReferenceViewer.TextSize = new System.Drawing.Size(153, 13);
            // 
            // ProjectPropertyPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Controles);
            this.Name = "ProjectPropertyPage";
            this.Size = new System.Drawing.Size(942, 576);
            ((System.ComponentModel.ISupportInitialize)(this.P_Controles)).EndInit();
            this.P_Controles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CHK_ConfirmScripts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_AutoAddMemoryMaps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_AutoAddRoms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LGroup_Global)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItem_AutoAddDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItem_AutoAddMemoryMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItemS_Revisar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lItem_Blank2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItem_ConfirmScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRG_ReferenceViewer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LItem_ReferenceViewer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl P_Controles;
        private DevExpress.XtraLayout.LayoutControlGroup LGroup_Global;
        private DevExpress.XtraLayout.EmptySpaceItem lItem_Blank2;
        private DevExpress.XtraEditors.CheckEdit CHK_AutoAddRoms;
        private DevExpress.XtraEditors.CheckEdit CHK_AutoAddMemoryMaps;
        private DevExpress.XtraLayout.LayoutControlItem LItem_AutoAddDevices;
        private DevExpress.XtraLayout.LayoutControlItem LItem_AutoAddMemoryMap;
        private DevExpress.XtraLayout.EmptySpaceItem LItemS_Revisar;
        private DevExpress.XtraEditors.CheckEdit CHK_ConfirmScripts;
        private DevExpress.XtraLayout.LayoutControlItem LItem_ConfirmScripts;
        private DevExpress.XtraEditors.RadioGroup XRG_ReferenceViewer;
        private DevExpress.XtraLayout.LayoutControlItem LItem_ReferenceViewer;
    }
}
