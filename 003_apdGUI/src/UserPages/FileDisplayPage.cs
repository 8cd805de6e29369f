using System;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages {
	
	/// <summary>
	/// A page that shows one file as text, image or PDF, chosen by its extension.
	/// </summary>
	public class FileDisplayPage : BaseUserPage {
		
		private string mFilename;
		
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl lytMain;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraTab.XtraTabControl tabTabs;
		private DevExpress.XtraTab.XtraTabPage tabText;
		private DevExpress.XtraEditors.PanelControl panTextHeader;
		private DevExpress.XtraEditors.FontEdit cboFont;
		private Weldetra.DeveloperExpress.Controls.EditControls.CheckEdit chkWordWrap;
		private MemoEdit txtText;
		private XtraTabPage tabImage;
		private XtraScrollableControl scrImage;
		private PictureEdit imgImage;
		private PanelControl panImageHeader;
		private CheckEdit chkKeepAspectRatio;
		private XtraTabPage tabDocument;
		private PanelControl panDocumentHeader;
		private CheckEdit chkMaximizeDocument;
		private DevExpress.XtraLayout.LayoutControlItem layTabControl;
		private LabelControl lblFile;
		private DevExpress.XtraLayout.LayoutControlItem layLabelFile;
		private DevExpress.XtraPdfViewer.PdfViewer pdfDocument;
		private SpinEdit cboFontSize;

		public FileDisplayPage() {
			InitializeComponent();
			mFilename = "";
		}
		
		public string Filename {
			get {
				return mFilename;
			}

			// Setting the name only updates the tab text; the content is loaded when the page is
			// activated.
			set {
				mFilename = value;
				OnSetTabText();
			}
		}

		public override string GetSecurityKey() {

			// This function returns the security key that was assigned to the user page class in the module configuration.
			return "FileDisplayPage";
		}

		public override string GetSecurityTitle() {

			// This function returns a title that explains what security access is allowed for. This text
			// is used in the security editing interface and is not used by the framework itself on runtime.
			// THIS FUNCTION IS ONLY CALLED WHENEVER DEVELOPERS EXPLICITLY NEED TO UPDATE THE MODULE:COMPONENT
			// REGISTRATION IN THE FRAMEWORK (FOR INSTANCE BY USING THE FRAMEWORK COMPONENTS TOOL).
			return "Apple II File Display";
		}

		public override string GetSecurityDescription() {

			// This function returns a description that explains what the security access is allowed for. This text
			// is used in the security editing interface and is not used by the framework itself on runtime.
			// THIS FUNCTION IS ONLY CALLED WHENEVER DEVELOPERS EXPLICITLY NEED TO UPDATE THE MODULE:COMPONENT
			// REGISTRATION IN THE FRAMEWORK (FOR INSTANCE BY USING THE FRAMEWORK COMPONENTS TOOL).
			return "Used to create, edit and remove Roms used by your Apple-based system.";
		}

		public override string GetSecurityCategory() {

			// This function returns the category that is used in the security interface to help group certain
			// user pages that are related. For instance: all pages that are related to accounting. This text
			// is used in the security editing interface and is not used by the framework itself on runtime.
			// THIS FUNCTION IS ONLY CALLED WHENEVER DEVELOPERS EXPLICITLY NEED TO UPDATE THE MODULE:COMPONENT
			// REGISTRATION IN THE FRAMEWORK (FOR INSTANCE BY USING THE FRAMEWORK COMPONENTS TOOL).
			return "Apple II Roms";
		}

		public override void PageCreated() {
			int vFontSize;

			// Call mother.
			this.SecurityDefinition.SetUsedSecurityFlags(true, false, false, false, true, true, false);
			base.PageCreated();

			// Setup the tabs.
			tabTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

			// LoadingData stops UpdateFont and UpdateFontSize from rebuilding the font while the
			// editors are filled.
			this.LoadingData = true;

			// Fill the font options.
			vFontSize = (int)txtText.Font.Size;
			this.cboFont.EditValue = txtText.Font.Name;
			this.cboFontSize.Value = vFontSize;

			this.LoadingData = false;
		}

		public override void PageActivated() {

			// This function is called when the page is activated as done by the user clicking on a tab that represents this page.
			if(!PageActivatedOnce) {

				// The page is being activated for the first time, so let the mother control add additional event handlers here.
				PageActivatedOnce = true;
			}
			
			// This function is called as the result of the user having clicked on a layout page tab in the main interface to display it for editing.
			// This function will try to load the file in this class variable, and display its contents.
			try {
				
				// Do it event.
				LoadFileContent();
			} catch(Exception ex) {

				// Display error.
				OnDisplayError(ex);
			}
		}

		public override void RefreshCurrentPage() {

			// Call mother.
			base.RefreshCurrentPage();
		}

		public override void PageClosing(Weldetra.DeveloperExpress.Controls.EventArgs.PageClosingEventArg p_pageClosingArgs) {

			// Call mother first.
			base.PageClosing(p_pageClosingArgs);
		}

		public override void PageClosed() {

			// Call mother.
			base.PageClosed();
		}


		/// <summary>
		/// The text editor is read-only, so there is never anything to save.
		/// </summary>
		public override bool IsModified() {

			// Always allow for display:
			return false;
		}

		public override bool AllowMultipleCopies() {

			// Allow this user page multiple times be opened because we want to be able to edit all files.
			return true;
		}

		public override bool IsEditing(object sender, object p_id) {

			// This function returns whether the current page is editing the object whose id is passed in the parameters.
			if(p_id != null && p_id.ToString().ToLower() == mFilename.ToLower()) {
				return true;
			}
			return false;
		}

		public override string GetTabText() {

			// This function returns the text that is placed on the tab that represents this page which
			// is displayed in the application window. THIS FUNCTION REQUIRES AT LEAST UPDATE WHEN THE MODULE'COMPONENT STRUCTURE CHANGES AND IS PART OF THE IMPLEMENTATION.
			return "File: " + Filename + " L";
		}

		public override void Edit(Guid p_objectID, bool p_copy, object p_additionalData) {

			// This function is not used in the first version of the apple II debugger. There's also no specific BOL entity to EDIT which is controlled
			// by this class.

		}

		public override void Edit(BaseClass p_objectToEdit, bool p_copy, object p_additionalData) {

			// This function is not used in the first version of the apple II debugger. There's also no specific BOL entity to EDIT which is controlled
			// by this class.

		}

		public override void Edit(int p_objectID, bool p_copy, object p_additionalData) {

			// This function is not used in the first version of the apple II debugger. There's also no specific BOL entity to EDIT which is controlled
			// by this class.

		}

		public override void EditCurrentRecord(bool p_promptUser) {

			// This function is not used in the first version of the apple II debugger. There's also no specific BOL entity to EDIT which is controlled
			// by this class.
		}

		public override void EditSpecificRecord(bool p_promptUser) {

			// This function is not used in the first version of the apple II debugger. There's also no specific BOL entity to EDIT which is controlled
			// by this class.
		}

		private void LoadFileContent() {
			var vFileInfo = (FileInfo)null;
			var vText = "";

			// Check whether there is a file.
			if(Filename.Trim() == "") {

			} else if(File.Exists(Filename)) {

				// Read the file.
				vFileInfo = new FileInfo(Filename);
				// Integer division rounds the size down, so 1500 bytes shows as 1 KB and anything
				// under 1024 bytes shows as 0.
				lblFile.Text = String.Format("Type: {0}, Size: {1} KB, Last modified: {2}", vFileInfo.Extension, vFileInfo.Length / 1024, vFileInfo.CreationTime);

				// Check for specific data.
				switch(vFileInfo.Extension) {
					case ".htm":
					case ".html":
					case ".bmp":
					case ".jpg":
					// A file without an extension takes the image branch.
					case "":

						// Load image.
						tabTabs.SelectedTabPageIndex = 1;
						imgImage.LoadAsync(Filename);
						RepositionImage();
						break;
					case ".pdf":

						// Load document.
						tabTabs.SelectedTabPageIndex = 2;
						pdfDocument.LoadDocument(Filename);
						RepositionImage();
						break;
					case ".txt":

						// Reload word wrap since the page might not be active.
						txtText.Properties.WordWrap = chkWordWrap.Checked;

						// Load text.
						tabTabs.SelectedTabPageIndex = 0;
						vText = File.ReadAllText(Filename);
						// Line endings are only rewritten when the text holds no
						// Environment.NewLine at all; a lone "\n" is tried before a lone "\r". For
						// example, with CRLF as the newline, "A\nB" becomes "A\r\nB", while a
						// mixed file with at least one CRLF is left as read.
						if(!vText.Contains(Environment.NewLine) && vText.Contains("\n")) {
							vText = vText.Replace("\n", Environment.NewLine);
						} else if(!vText.Contains(Environment.NewLine) && vText.Contains("\r")) {
							vText = vText.Replace("\r", Environment.NewLine);
						}
						txtText.Text = vText;
						break;
					default:
						OnDisplayError("This file type is not supported by the viewer/editor.");
						break;
				}
			} else {

				// Display as a link.
				lblFile.Text = Filename;

				// Check for specific data.
				if(Filename.StartsWith("http://")) {
					tabTabs.SelectedTabPageIndex = 1;
					imgImage.LoadAsync(Filename);
					RepositionImage();
				}
			}
		}

		private void chkImagePosition_CheckedChanged(object sender, EventArgs e) {

			// Reposition the image.
			RepositionImage();
		}

		private void chkKeepAspectRatio_CheckedChanged(object sender, EventArgs e) {

			// Reposition the image.
			RepositionImage();

		}

		/// <summary>
		/// Detaching and reattaching the picture forces a redraw, and resetting Left and Top while
		/// it is detached puts it at the top left of the scroll area.
		/// </summary>
		private void RepositionImage() {

			// Refresh the picture because it doesn't wait its parent to be assigned before it redraws itself.
			imgImage.Parent = null;
			imgImage.Left = 0;
			imgImage.Top = 0;
			imgImage.Parent = scrImage;

			// With an image present it keeps its own pixel size at 100% zoom, so the scroll area
			// scrolls. Otherwise, including while Image is still null, it is stretched to the
			// visible area.
			if(chkKeepAspectRatio.Checked && imgImage.Image != null) {
				imgImage.Width = imgImage.Image.Width;
				imgImage.Height = imgImage.Image.Height;
				imgImage.Properties.SizeMode = PictureSizeMode.Clip;
				imgImage.Properties.ZoomPercent = 100;
			} else {
				imgImage.Width = scrImage.Width;
				imgImage.Height = scrImage.Height;
				imgImage.Properties.SizeMode = PictureSizeMode.Squeeze;
			}

			// The PDF zoom is reapplied on every reposition, so image and document settings both
			// follow any call here.
			if(chkMaximizeDocument.Checked) {
				pdfDocument.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.ActualSize;
			} else {
				pdfDocument.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToWidth;
			}
		}

		private void chkWordWrap_CheckedChanged(object sender, EventArgs e) {

			// Check mode.
			txtText.Properties.WordWrap = chkWordWrap.Checked;
		}

		private void UpdateFont(object sender, EventArgs e) {

			// Replace the font.
			if(this.LoadingData) {

				// Don't update anything while loading data.
			} else {
				// The font is always built from both editors, so either change keeps name and size
				// in step.
				txtText.Font = new System.Drawing.Font(cboFont.EditValue.ToString(), (float)cboFontSize.Value);
			}
		}

		private void UpdateFontSize(object sender, EventArgs e) {

			// Replace the font.
			if(this.LoadingData) {

				// Don't update anything while loading data.
			} else {
				txtText.Font = new System.Drawing.Font(cboFont.EditValue.ToString(), (float)cboFontSize.Value);
			}
		}

		// UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.lytMain = new DevExpress.XtraLayout.LayoutControl();
			this.lblFile = new DevExpress.XtraEditors.LabelControl();
			this.tabTabs = new DevExpress.XtraTab.XtraTabControl();
			this.tabText = new DevExpress.XtraTab.XtraTabPage();
			this.txtText = new DevExpress.XtraEditors.MemoEdit();
			this.panTextHeader = new DevExpress.XtraEditors.PanelControl();
			this.cboFontSize = new DevExpress.XtraEditors.SpinEdit();
			this.cboFont = new DevExpress.XtraEditors.FontEdit();
			this.chkWordWrap = new Weldetra.DeveloperExpress.Controls.EditControls.CheckEdit();
			this.tabImage = new DevExpress.XtraTab.XtraTabPage();
			this.scrImage = new DevExpress.XtraEditors.XtraScrollableControl();
			this.imgImage = new DevExpress.XtraEditors.PictureEdit();
			this.panImageHeader = new DevExpress.XtraEditors.PanelControl();
			this.chkKeepAspectRatio = new DevExpress.XtraEditors.CheckEdit();
			this.tabDocument = new DevExpress.XtraTab.XtraTabPage();
			this.panDocumentHeader = new DevExpress.XtraEditors.PanelControl();
			this.chkMaximizeDocument = new DevExpress.XtraEditors.CheckEdit();
			this.pdfDocument = new DevExpress.XtraPdfViewer.PdfViewer();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layTabControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.layLabelFile = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.lytMain)).BeginInit();
			this.lytMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabTabs)).BeginInit();
			this.tabTabs.SuspendLayout();
			this.tabText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panTextHeader)).BeginInit();
			this.panTextHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboFont.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWordWrap.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).BeginInit();
			this.tabImage.SuspendLayout();
			this.scrImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgImage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panImageHeader)).BeginInit();
			this.panImageHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkKeepAspectRatio.Properties)).BeginInit();
			this.tabDocument.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panDocumentHeader)).BeginInit();
			this.panDocumentHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkMaximizeDocument.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layTabControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layLabelFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboFontSize.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lytMain
			// 
			this.lytMain.Controls.Add(this.lblFile);
			this.lytMain.Controls.Add(this.tabTabs);
			this.lytMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lytMain.Location = new System.Drawing.Point(0, 0);
			this.lytMain.Name = "lytMain";
			this.lytMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(881, 284, 650, 400);
			this.lytMain.Root = this.Root;
			this.lytMain.Size = new System.Drawing.Size(859, 529);
			this.lytMain.TabIndex = 0;
			this.lytMain.Text = "lytMain";
			// 
			// lblFile
			// 
			this.lblFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblFile.Location = new System.Drawing.Point(12, 504);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new System.Drawing.Size(835, 13);
			this.lblFile.StyleController = this.lytMain;
			this.lblFile.TabIndex = 12;
			this.lblFile.Text = "labelControl1";
			// 
			// tabTabs
			// 
			this.tabTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
			this.tabTabs.Location = new System.Drawing.Point(12, 12);
			this.tabTabs.Name = "tabTabs";
			this.tabTabs.SelectedTabPage = this.tabText;
			this.tabTabs.Size = new System.Drawing.Size(835, 488);
			this.tabTabs.TabIndex = 7;
			this.tabTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabText,
            this.tabImage,
            this.tabDocument});
			// 
			// tabText
			// 
			this.tabText.Controls.Add(this.txtText);
			this.tabText.Controls.Add(this.panTextHeader);
			this.tabText.Name = "tabText";
			this.tabText.Size = new System.Drawing.Size(833, 463);
			this.tabText.Text = "tabText";
			// 
			// txtText
			// 
			this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtText.Location = new System.Drawing.Point(0, 0);
			this.txtText.Name = "txtText";
			this.txtText.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtText.Properties.Appearance.Options.UseFont = true;
			this.txtText.Properties.ReadOnly = true;
			this.txtText.Size = new System.Drawing.Size(833, 434);
			this.txtText.TabIndex = 0;
			// 
			// panTextHeader
			// 
			this.panTextHeader.Controls.Add(this.cboFontSize);
			this.panTextHeader.Controls.Add(this.cboFont);
			this.panTextHeader.Controls.Add(this.chkWordWrap);
			this.panTextHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panTextHeader.Location = new System.Drawing.Point(0, 434);
			this.panTextHeader.Name = "panTextHeader";
			this.panTextHeader.Size = new System.Drawing.Size(833, 29);
			this.panTextHeader.TabIndex = 2;
			// 
			// cboFontSize
			// 
			this.cboFontSize.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.cboFontSize.Location = new System.Drawing.Point(282, 5);
			this.cboFontSize.Name = "cboFontSize";
			this.cboFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboFontSize.Properties.IsFloatValue = false;
			this.cboFontSize.Properties.Mask.EditMask = "N00";
			this.cboFontSize.Properties.MaxValue = new decimal(new int[] {
            128,
            0,
            0,
            0});
			this.cboFontSize.Properties.MinValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.cboFontSize.Size = new System.Drawing.Size(100, 20);
			this.cboFontSize.TabIndex = 3;
			this.cboFontSize.EditValueChanged += new System.EventHandler(this.UpdateFontSize);
			// 
			// cboFont
			// 
			this.cboFont.EditValue = "Consolas";
			this.cboFont.Location = new System.Drawing.Point(86, 4);
			this.cboFont.Name = "cboFont";
			this.cboFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboFont.Size = new System.Drawing.Size(190, 20);
			this.cboFont.TabIndex = 2;
			this.cboFont.SelectedIndexChanged += new System.EventHandler(this.UpdateFont);
			// 
			// chkWordWrap
			// 
			this.chkWordWrap.Location = new System.Drawing.Point(5, 5);
			this.chkWordWrap.Name = "chkWordWrap";
			this.chkWordWrap.Options.NormalTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
			this.chkWordWrap.Options.UseGlobalAppearance = false;
			this.chkWordWrap.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.chkWordWrap.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
			this.chkWordWrap.Properties.Appearance.Options.UseBackColor = true;
			this.chkWordWrap.Properties.Appearance.Options.UseForeColor = true;
			this.chkWordWrap.Properties.Caption = "Word wrap";
			this.chkWordWrap.Size = new System.Drawing.Size(75, 19);
			this.chkWordWrap.TabIndex = 1;
			this.chkWordWrap.CheckedChanged += new System.EventHandler(this.chkWordWrap_CheckedChanged);
			// 
			// tabImage
			// 
			this.tabImage.Controls.Add(this.scrImage);
			this.tabImage.Controls.Add(this.panImageHeader);
			this.tabImage.Name = "tabImage";
			this.tabImage.Size = new System.Drawing.Size(833, 463);
			this.tabImage.Text = "tabImage";
			// 
			// scrImage
			// 
			this.scrImage.Controls.Add(this.imgImage);
			this.scrImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrImage.Location = new System.Drawing.Point(0, 0);
			this.scrImage.Name = "scrImage";
			this.scrImage.Size = new System.Drawing.Size(833, 434);
			this.scrImage.TabIndex = 1;
			// 
			// imgImage
			// 
			this.imgImage.Location = new System.Drawing.Point(62, 29);
			this.imgImage.Name = "imgImage";
			this.imgImage.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
			this.imgImage.Properties.AllowScrollViaMouseDrag = true;
			this.imgImage.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
			this.imgImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.imgImage.Size = new System.Drawing.Size(586, 619);
			this.imgImage.TabIndex = 0;
			// 
			// panImageHeader
			// 
			this.panImageHeader.Controls.Add(this.chkKeepAspectRatio);
			this.panImageHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panImageHeader.Location = new System.Drawing.Point(0, 434);
			this.panImageHeader.Name = "panImageHeader";
			this.panImageHeader.Size = new System.Drawing.Size(833, 29);
			this.panImageHeader.TabIndex = 2;
			// 
			// chkKeepAspectRatio
			// 
			this.chkKeepAspectRatio.Location = new System.Drawing.Point(5, 5);
			this.chkKeepAspectRatio.Name = "chkKeepAspectRatio";
			this.chkKeepAspectRatio.Properties.Caption = "Keep aspect ratio";
			this.chkKeepAspectRatio.Size = new System.Drawing.Size(255, 19);
			this.chkKeepAspectRatio.TabIndex = 0;
			this.chkKeepAspectRatio.CheckedChanged += new System.EventHandler(this.chkKeepAspectRatio_CheckedChanged);
			// 
			// tabDocument
			// 
			this.tabDocument.Controls.Add(this.pdfDocument);
			this.tabDocument.Controls.Add(this.panDocumentHeader);
			this.tabDocument.Name = "tabDocument";
			this.tabDocument.Size = new System.Drawing.Size(833, 463);
			this.tabDocument.Text = "tabDocument";
			// 
			// panDocumentHeader
			// 
			this.panDocumentHeader.Controls.Add(this.chkMaximizeDocument);
			this.panDocumentHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panDocumentHeader.Location = new System.Drawing.Point(0, 434);
			this.panDocumentHeader.Name = "panDocumentHeader";
			this.panDocumentHeader.Size = new System.Drawing.Size(833, 29);
			this.panDocumentHeader.TabIndex = 3;
			// 
			// chkMaximizeDocument
			// 
			this.chkMaximizeDocument.Location = new System.Drawing.Point(5, 5);
			this.chkMaximizeDocument.Name = "chkMaximizeDocument";
			this.chkMaximizeDocument.Properties.Caption = "Keep aspect ratio";
			this.chkMaximizeDocument.Size = new System.Drawing.Size(255, 19);
			this.chkMaximizeDocument.TabIndex = 0;
			this.chkMaximizeDocument.CheckedChanged += new System.EventHandler(this.chkImagePosition_CheckedChanged);
			// 
			// pdfDocument
			// 
			this.pdfDocument.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pdfDocument.Location = new System.Drawing.Point(0, 0);
			this.pdfDocument.Name = "pdfDocument";
			this.pdfDocument.Size = new System.Drawing.Size(833, 434);
			this.pdfDocument.TabIndex = 4;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layTabControl,
            this.layLabelFile});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(859, 529);
			this.Root.TextVisible = false;
			// 
			// layTabControl
			// 
			this.layTabControl.Control = this.tabTabs;
			this.layTabControl.Location = new System.Drawing.Point(0, 0);
			this.layTabControl.Name = "layTabControl";
			this.layTabControl.Size = new System.Drawing.Size(839, 492);
			this.layTabControl.TextSize = new System.Drawing.Size(0, 0);
			this.layTabControl.TextVisible = false;
			// 
			// layLabelFile
			// 
			this.layLabelFile.Control = this.lblFile;
			this.layLabelFile.Location = new System.Drawing.Point(0, 492);
			this.layLabelFile.Name = "layLabelFile";
			this.layLabelFile.Size = new System.Drawing.Size(839, 17);
			this.layLabelFile.TextSize = new System.Drawing.Size(0, 0);
			this.layLabelFile.TextVisible = false;
			// 
			// FileDisplayPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lytMain);
			this.Name = "FileDisplayPage";
			this.PageDescription = "File Viewer/Editor";
			this.Size = new System.Drawing.Size(859, 529);
			((System.ComponentModel.ISupportInitialize)(this.lytMain)).EndInit();
			this.lytMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabTabs)).EndInit();
			this.tabTabs.ResumeLayout(false);
			this.tabText.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panTextHeader)).EndInit();
			this.panTextHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboFont.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWordWrap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).EndInit();
			this.tabImage.ResumeLayout(false);
			this.scrImage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgImage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panImageHeader)).EndInit();
			this.panImageHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkKeepAspectRatio.Properties)).EndInit();
			this.tabDocument.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panDocumentHeader)).EndInit();
			this.panDocumentHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkMaximizeDocument.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layTabControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layLabelFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboFontSize.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
