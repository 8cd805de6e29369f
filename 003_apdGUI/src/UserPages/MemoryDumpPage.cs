using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraRichEdit;
using Newtonsoft.Json;
using Weldetra.DeveloperExpress.Controls.EventArgs;
using Weldetra.DeveloperExpress.Controls.XtraLayout;
using Weldetra.Framework.BaseObjects;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
using LorraTro.ArcadePcbDebugger.Global;
using Weldetra.DeveloperExpress.Controls;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
	/// <summary>
	/// Displays the memory dump page for MemoryDump objects
	/// </summary>
	public partial class MemoryDumpPage : BaseUserPage
	{
		#region Private Variables
		private MemoryDump m_memoryDump;
		private List<string> m_valueList1;
		private List<string> m_valueList2;
		private UtilityItem m_currentUtility;
		#endregion
		#region Controls
		private System.ComponentModel.IContainer components = null;
		private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl layoutControlMain;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
		private DevExpress.XtraGrid.GridControl gridControlDump;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewDump;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
		private System.Windows.Forms.BindingSource bindingSourceDumpDetails;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.TextEdit textLength;
		private DevExpress.XtraEditors.TextEdit textStartAddress;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private System.Windows.Forms.BindingSource bindingSourceMemoryDump;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.MemoEdit memoEditNotes;
		private DevExpress.XtraEditors.ComboBoxEdit comboSavedDumps;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Timer timer1;
		private DevExpress.XtraEditors.LabelControl labelLastDump;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.TextEdit textSha1;
		private DevExpress.XtraEditors.TextEdit textCrc;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
		private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraEditors.DropDownButton dropDownUtilities;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedGroupDump;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRawDump;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupUtilityOutput;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
		private DevExpress.XtraRichEdit.RichEditControl richEditUtilityOutput;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraEditors.SimpleButton simpleButton7;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraEditors.SimpleButton simpleButton8;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEditGrid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraEditors.TextEdit textEdit6;
		private DevExpress.XtraEditors.TextEdit textEdit7;
		private DevExpress.XtraEditors.SimpleButton simpleButton9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.CheckEdit checkEdit4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
		private DevExpress.XtraEditors.SimpleButton simpleButton10;
		private DevExpress.XtraEditors.SimpleButton simpleButton11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		#endregion
        #region Constructors and Destructors
        /// <summary>
        /// Displays the MemoryDump object page
        /// </summary>
        public MemoryDumpPage()
		{
			InitializeComponent();
			
			// Set to default values
			m_memoryDump = new LorraTro.ArcadePcbDebugger.BusinessObjects.MemoryDump();
			m_valueList1 = new List<string>();
			m_valueList2 = new List<string>();
			m_currentUtility = null;
		}
		#endregion
		#region Public Code
		/// <summary>
		/// Displays the memory dump
		/// </summary>
		/// <param name="p_startAddress">MemoryDump.StartAddress</param>
		/// <param name="p_length">MemoryDump.Length</param>
		/// <param name="p_buffer">Byte buffer from dump</param>
		/// <param name="p_notes">MemoryDump.Notes</param>
		/// <param name="p_saveDump">Save dump to disk</param>
		public void DumpMemory(int p_startAddress, int p_length, Byte[] p_buffer, string p_notes, bool p_saveDump)
		{
			LoadingData = true;
			m_memoryDump.StartingAddress = p_startAddress;
			m_memoryDump.Length = p_length;
			m_memoryDump.DumpNotes = p_notes;
			DumpCurrentMemory(p_saveDump, p_buffer);
			textStartAddress.Text = string.Format(GlobalInfo.ApplicationLocalSettings.MemoryDumpValueFormat, p_startAddress);
			textLength.Text = string.Format(GlobalInfo.ApplicationLocalSettings.MemoryDumpValueFormat, p_length);
			LoadingData = false;
		}
		#endregion
		#region BaseClass Overrides
        
		/// <summary>
		/// Security key
		/// </summary>
		/// <returns>Security key for page</returns>
		public override string GetSecurityKey()
		{
			return "MemoryDumpPage";
		}
		
		/// <summary>
		/// Security Description
		/// </summary>
		/// <returns>Display Title</returns>
		public override string GetSecurityTitle()
		{
			return "Memory Dump";
		}
		
		/// <summary>
		/// Description of permissions
		/// </summary>
		/// <returns>Description of Permissions</returns>
		public override string GetSecurityDescription()
		{
			return "Allows access to the memory dump";
		}
		
		/// <summary>
		/// Category of permissions
		/// </summary>
		/// <returns>Category of permissions</returns>
		public override string GetSecurityCategory()
		{
			return "Memory";
		}
		/// <summary>
        /// Page was created
        /// </summary>
        public override void PageCreated()
		{
            SecurityDefinition.SetUsedSecurityFlags(true, false, false, false, true, true, false);
            base.PageCreated();
			bindingSourceMemoryDump.DataSource = m_memoryDump;
			gridControlDump.DataSource = m_memoryDump.DumpDetails;
			SetStatusPanels();
			gridViewDump.OptionsBehavior.Editable = checkEditGrid.Checked;
        }
		/// <summary>
        /// Page is activated
        /// </summary>
        public override void PageActivated()
		{
			if (PageActivatedOnce == false)
			{
				LoadPageValues();
				PageActivatedOnce = true;
			}
			LoadSaveDumpDropDown();
		}
		/// <summary>
		/// Used to refresh the current page
		/// </summary>
		public override void RefreshCurrentPage()
		{
			base.RefreshCurrentPage();
		}
		/// <summary>
        /// Page is being closed
        /// </summary>
        /// <param name="p_pageClosingArgs">p_pageClosingArgs</param>
		public override void PageClosing(PageClosingEventArg p_pageClosingArgs)
		{
			base.PageClosing(p_pageClosingArgs);
		}
		/// <summary>
        /// Page has been closed
        /// </summary>
        public override void PageClosed()
		{
			base.PageClosed();
		}
		/// <summary>
        /// Is Modified
        /// </summary>
        /// <returns>Boolean value indicating whether the page was modified</returns>
		public override bool IsModified()
		{
			return false;
		}
		/// <summary>
        /// Can multiple copies of this form be open
        /// </summary>
        /// <returns>Allow multiple copies</returns>
		public override bool AllowMultipleCopies()
		{
			return true;
		}
		/// <summary>
        /// Returns the text to display on the calling tab control
        /// </summary>
        /// <returns>Tab text</returns>
		public override string GetTabText()
		{
			return string.Format("Memory Dump ({0:x8}-{1:x8})", m_memoryDump.StartingAddress, m_memoryDump.EndingAddress);
		}
		/// <summary>
        /// Copy the specified record id
        /// </summary>
        /// <param name="p_objectID">p_objectID</param>
        /// <param name="p_copy">p_copy</param>
        /// <param name="p_additionalData">p_additionalData</param>
        public override void Edit(Guid p_objectID, bool p_copy, object p_additionalData)
		{
		}
		/// <summary>
        /// Edit a specific record class
        /// </summary>
        /// <param name="p_objectToEdit">p_objectToEdit</param>
        /// <param name="p_copy">p_copy</param>
        /// <param name="p_additionalData">p_additionalData</param>
        public override void Edit(BaseClass p_objectToEdit, bool p_copy, object p_additionalData)
		{
			if (p_objectToEdit != null)
			{
				m_memoryDump.Assign(p_objectToEdit);
				LoadPageValues();
			}
		}
		/// <summary>
        /// Edit the specified integer id
        /// </summary>
        /// <param name="p_objectID">p_objectID</param>
        /// <param name="p_copy">p_copy</param>
        /// <param name="p_additionalData">p_additionalData</param>
        public override void Edit(int p_objectID, bool p_copy, object p_additionalData)
		{
		}
		/// <summary>
        /// Edit the current record of this class
        /// </summary>
        /// <param name="p_promptUser">p_promptUser</param>
        public override void EditCurrentRecord(bool p_promptUser)
		{
		}
		/// <summary>
        /// Edit a specific record of this class
        /// </summary>
        /// <param name="p_promptUser">p_promptUser</param>
        public override void EditSpecificRecord(bool p_promptUser)
		{
		}
		#endregion
		#region Private Code
		
		/// <summary>
		/// Load the utility menu of the drop-down button
		/// </summary>
		private void SetStatusPanels()
		{
			DXPopupMenu v_popup;
			
			// Set the popup menu for the drop-down button
			if (dropDownUtilities.DropDownControl == null)
			{
				v_popup = new DXPopupMenu();
				dropDownUtilities.DropDownControl = v_popup;
			}
			else
			{
				v_popup = (DXPopupMenu) dropDownUtilities.DropDownControl;
			}
			v_popup.Items.Clear();

			foreach (UtilityItem v_item in GlobalInfo.ApplicationLocalSettings.UtilityList)
			{
				if (v_item.UtilityType.ToLower() != "memorydump")
				{
					continue;
				}
				
				DXMenuItem v_menuItem = new DXMenuItem();
				v_menuItem.Caption = v_item.UtilityName;
				v_menuItem.Tag = v_item;
				v_menuItem.Click += MenuItem_Click;
				v_popup.Items.Add(v_menuItem);
			}
		}
		
		/// <summary>
		/// Display the utility
		/// </summary>
		/// <param name="p_utilityItem"></param>
		private void DisplayUtility(UtilityItem p_utilityItem)
		{
			Process v_process;
			ProcessStartInfo v_startInfo;
			string v_outputData = "";
			String v_commandLineParameters = "";
			string v_fileName = "";
			
			m_currentUtility = p_utilityItem;
			v_fileName = Path.GetTempFileName();
			File.WriteAllBytes(v_fileName, m_memoryDump.GetRawDumpData());
			
			v_commandLineParameters = string.Format(p_utilityItem.CommandLineParameters, "\"" + v_fileName + "\"", string.Format("\u0024{0:X8}", m_memoryDump.StartingAddress), string.Format("\u0024{0:X8}", m_memoryDump.Length));
			
			// Validate
			if (File.Exists(p_utilityItem.PathToUtility) == false)
			{
				OnDisplayError(-1, "Utility '" + p_utilityItem.UtilityName + "'file was not found at: " + p_utilityItem.PathToUtility);
				return;
			}
			
			// Construct process string
			v_startInfo = new ProcessStartInfo { FileName = p_utilityItem.PathToUtility, Arguments = v_commandLineParameters };
            if (p_utilityItem.CaptureOutput == true)
            {
                v_startInfo.RedirectStandardOutput = true;
                v_startInfo.UseShellExecute = false;
            }
			
			// Display
			v_process = Process.Start(v_startInfo);
			
			if (p_utilityItem.CaptureOutput == true)
			{
				v_outputData = v_process.StandardOutput.ReadToEnd();
			}
			
			// Yield execution of the calling application while waiting for the process to exit.
			v_process.WaitForExit();
			
			// Update the display
			if (p_utilityItem.CaptureOutput == true)
			{
				if (p_utilityItem.OutputIsHtml == true)
				{
					richEditUtilityOutput.HtmlText = v_outputData;
				}
				else
				{
					richEditUtilityOutput.Text = v_outputData;
				}
				layoutGroupUtilityOutput.Visibility = LayoutVisibility.Always;
			}
		}
		/// <summary>
		/// Load the values into the page
		/// </summary>
		private void LoadPageValues()
		{
			LoadingData = true;
			textStartAddress.Text = "0x" + m_memoryDump.StartingAddress.ToString("x8").ToUpper();
			textLength.Text = "0x" + m_memoryDump.Length.ToString("x8").ToUpper();
			LoadingData = false;
		}
		/// <summary>
		/// Text box was changed
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void TextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (LoadingData == true)
			{
				return;
			}
			
			// Set value
			TextBoxToObject();
			OnSetTabText();
		}
		/// <summary>
		/// Sets the starting address.
		/// </summary>
		private void TextBoxToObject()
		{
			m_memoryDump.StartingAddress = Convert_ToInt32(textStartAddress.Text);
		}
		/// <summary>
		/// Text box was changed
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void TextBoxLength_TextChanged(object sender, System.EventArgs e)
		{
			if (LoadingData == true)
			{
				return;
			}
			
			// Set value
			TextBoxLengthToObject();
			OnSetTabText();
		}
		/// <summary>
		/// Convert_s to int32.
		/// </summary>
		/// <param name="p_stringValue">The p_string value.</param>
		/// <returns></returns>
		private Int32 Convert_ToInt32(string p_stringValue)
		{
			try
			{
				if (p_stringValue.Trim().StartsWith("0x") == true || p_stringValue.Trim().StartsWith("0X") == true)
				{
					return Convert.ToInt32(p_stringValue.Trim(), 16);
				}
				else
				{
					return Convert.ToInt32(p_stringValue.Trim());
				}
			}
			catch
			{
				return 0;
			}
		}
		/// <summary>
		/// Sets the length.
		/// </summary>
		private void TextBoxLengthToObject()
		{
			m_memoryDump.Length = Convert_ToInt32(textLength.Text);
		}
		/// <summary>
		/// Dump
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void SimpleButton_Click(object sender, System.EventArgs e)
		{
			PushMemory();
		}
		/// <summary>
		/// Pushes the memory.
		/// </summary>
		private void PushMemory()
		{
			try
			{
				Enabled = false;
				DumpCurrentMemory(false, null);
			}
			finally
			{
				Enabled = true;
			}
		}
		/// <summary>
		/// Dumps the current memory.
		/// </summary>
		/// <param name="p_saveDump">if set to <c>true</c> [p_save dump].</param>
		/// <param name="p_buffer">The p_buffer.</param>
		private void DumpCurrentMemory(bool p_saveDump, Byte[] p_buffer)
		{
			LorraTro.ArcadePcbDebugger.BusinessObjects.MemoryDump v_memoryDump = new LorraTro.ArcadePcbDebugger.BusinessObjects.MemoryDump();
			Byte[] v_bufferToUse = null;
			
			// Validate
			if (GlobalInfo.DebuggerInterface == null)
			{
				OnDisplayError("Not connected to a debugger interface");
				return;
			}
			
			// Read in memory
			if (p_buffer == null)
			{
				v_bufferToUse = GlobalInfo.DebuggerInterface.ReadMemory(m_memoryDump.StartingAddress, m_memoryDump.Length, true);
				//No memory was returned
				if (v_bufferToUse == null)
				{
					OnDisplayError(GlobalInfo.DebuggerInterface.LastError);
					return;
				}
			}
			//Memory passed in from the caller
			else
			{
				v_bufferToUse = p_buffer;
			}
			
			// Setup memory dump
			v_memoryDump = GlobalInfo.DebuggerInterface.GetMemoryDump(m_memoryDump.StartingAddress, v_bufferToUse);
			if (v_memoryDump != null)
			{
				m_memoryDump.DumpDetails.Assign(v_memoryDump.DumpDetails);
			}
			
			// Validate the dump and set to the properties
			DisplayValidationValues(v_bufferToUse, v_memoryDump);
			
			//Refresh
			bindingSourceMemoryDump.ResetBindings(false);
			bindingSourceDumpDetails.ResetBindings(false);
			
			// Save as file
			if (p_saveDump == true)
			{
				SaveJsonDump(Path.Combine(GlobalInfo.ApplicationLocalSettings.MemoryDumpPath, string.Format("{0:yyyyMMdd-HHmmss-fff}.dmp", DateTime.Now)));
			}
			
			// Display the raw dump
			tabbedGroupDump.SelectedTabPage = layoutGroupRawDump;
		}
		
		/// <summary>
		/// Sets the byte.
		/// </summary>
		/// <param name="p_byteToSet">The p_byte to set.</param>
		private void Write_Memory(byte p_byteToSet)
		{
			string v_results = "";
			
			// Validate
			if (GlobalInfo.DebuggerInterface == null)
			{
				OnDisplayError("Not connected to a debugger interface");
				return;
			}
			
			// Attempt to write the value
			v_results = GlobalInfo.DebuggerInterface.WriteMemory(m_memoryDump.StartingAddress, m_memoryDump.Length, p_byteToSet);
			if (v_results != "")
			{
				OnDisplayError(v_results);
				return;
			}

			// Display the raw dump
			tabbedGroupDump.SelectedTabPage = layoutGroupRawDump;
		}
		
		/// <summary>
		/// Write the value to every byte of the range
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void WriteButton_Click(object sender, System.EventArgs e)
		{
			byte v_value;
			try
			{
				v_value = Convert.ToByte(textEdit1.Text.Trim(), textEdit1.Text.Trim().StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? 16 : 10);
			}
			catch (Exception ex)
			{
				OnDisplayError(ex);
				return;
			}
			Write_Memory(v_value);
		}
		
		/// <summary>
		/// Display the validation values
		/// </summary>
		/// <param name="p_buffer">The p_buffer.</param>
		/// <param name="p_memoryDump">The p_memory dump.</param>
		private void DisplayValidationValues(byte[] p_buffer, MemoryDump p_memoryDump)
		{
			string v_crcValue = "";
			string v_shaValue = "";
			byte[] v_fullBuffer = null;
			int v_counter = 0;
			
			// To set
			labelLastDump.Text = "";
			textCrc.Text = "";
			
			// Set buffer
			if (p_buffer == null)
			{
				// Validate dump
				if (p_memoryDump.DumpDetails.Count == 0)
				{
					labelLastDump.Text = "(No dump exists to validate)";
					return;
				}
				
				// Setup buffer and read information once
				v_fullBuffer = new Byte[p_memoryDump.Length];
				foreach (MemoryDumpLine v_line in p_memoryDump.DumpDetails)
				{
					foreach (var v_rawByte in v_line.Bytes)
					{
						if (v_counter >= v_fullBuffer.Length)
						{
							break;
						}
						v_fullBuffer[v_counter] = Convert.ToByte(v_rawByte, 16);
						v_counter++;
					}
				}
			}
			//Use buffer that was passed in
			else
			{
				v_fullBuffer = p_buffer;
			}
			
			// Setup the validation data
			v_crcValue = BaseDebuggerInterface.CalculateCrc(v_fullBuffer);
			v_shaValue = BaseDebuggerInterface.CalculateSha1(v_fullBuffer);
			
			// Show the dump was updated
			labelLastDump.Text = string.Format("Last Dump: {0:N0} bytes on {1:F}", v_fullBuffer.Length, DateTime.Now);
			textCrc.Text = v_crcValue;
			textSha1.Text = v_shaValue;
		}
		
		/// <summary>
		/// Save the memory dump.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void SaveButtonJson_Clicked(object sender, System.EventArgs e)
		{
			saveFileDialog.InitialDirectory = GlobalInfo.ApplicationLocalSettings.MemoryDumpPath;
            if (comboSavedDumps.Text.Trim() == "")
            {
                saveFileDialog.FileName = String.Format("{0:yyyyMMdd-HHmmss-fff}.dmp", DateTime.Now);
            }
            else
            {
                saveFileDialog.FileName = comboSavedDumps.Text.Trim();
            }
			saveFileDialog.AddExtension = true;
			saveFileDialog.DefaultExt = "dmp";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				SaveJsonDump(saveFileDialog.FileName);
			}
		}
		/// <summary>
		/// Save the memory dump.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void SaveButtonBinary_Clicked(object sender, System.EventArgs e)
		{
			saveFileDialog.InitialDirectory = GlobalInfo.ApplicationLocalSettings.MemoryDumpPath;
			saveFileDialog.FileName = string.Format("{0:X8}-{1:X8}.txt", m_memoryDump.StartingAddress, m_memoryDump.EndingAddress);
			saveFileDialog.AddExtension = true;
			saveFileDialog.DefaultExt = "txt";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				SaveBinaryDump(saveFileDialog.FileName);
			}
		}
		
		/// <summary>
		/// Save the binary dump
		/// </summary>
		/// <param name="p_fileName"></param>
		private void SaveBinaryDump(string p_fileName)
		{
			Byte[] v_buffer = null;
			
			// Setup buffer
			v_buffer = m_memoryDump.GetRawDumpData();
			
			// Write the file to disk
			File.WriteAllBytes(p_fileName, v_buffer);
			
			// Notify
			OnDisplayStatus("Saved: " + p_fileName);
		}
		/// <summary>
		/// Save the JSON dump.
		/// </summary>
		/// <param name="p_fileName">Name of the p_file.</param>
		private void SaveJsonDump(string p_fileName)
		{
			string v_buffer = "";
			
			// Setup JSON buffer
			v_buffer = BaseSerializers.JsonSerialize(m_memoryDump);
			
			// Write the file to disk
			File.WriteAllText(p_fileName, v_buffer);
			
			// Notify
			OnDisplayStatus("Saved: " + p_fileName);
		}
		
		private void TXT_Address_Start_Enter(object sender, System.EventArgs e)
		{
			textStartAddress.SelectAll();
		}
		private void TXT_Length_Enter(object sender, System.EventArgs e)
		{
			textLength.SelectAll();
		}
		/// <summary>
		/// Display the chosen dump file
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void DisplayDumpFile(object sender, System.EventArgs e)
		{
			if (LoadingData == true)
			{
				return;
			}
			if (comboSavedDumps.Text.Trim() == "")
			{
				return;
			}
			
			LoadRawDumpFile(GlobalInfo.ApplicationLocalSettings.MemoryDumpPath + Path.DirectorySeparatorChar + comboSavedDumps.Text.Trim());
		}
		/// <summary>
		/// Load a saved dump file (JSON) and display it
		/// </summary>
		/// <param name="p_fileName">Full name of the dump file</param>
		private void LoadRawDumpFile(string p_fileName)
		{
			MemoryDump v_memoryDump = null;
			
			// Validate
			if (File.Exists(p_fileName) == false)
			{
				OnDisplayError("Dump file '" + p_fileName + "' was not found");
				return;
			}
			
			try
			{
				v_memoryDump = (MemoryDump) JsonConvert.DeserializeObject(File.ReadAllText(p_fileName), typeof(MemoryDump));
				m_memoryDump.Assign(v_memoryDump);
				
				//Refresh
				bindingSourceMemoryDump.ResetBindings(false);
				gridControlDump.DataSource = m_memoryDump.DumpDetails;
				LoadPageValues();
				DisplayValidationValues(null, m_memoryDump);
				OnSetTabText();
			}
			catch (Exception ex)
			{
				OnDisplayError(ex);
			}
		}
		/// <summary>
		/// The subitems were clicked
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void MenuItem_Click(object sender, System.EventArgs e)
		{
			DXMenuItem v_menuItem = null;
			UtilityItem v_utilityItem = null;
			
			v_menuItem = (DXMenuItem) sender;
			if (v_menuItem == null)
			{
				return;
			}
			if (v_menuItem.Tag == null)
			{
				return;
			}
			v_utilityItem = (UtilityItem) v_menuItem.Tag;
			
			DisplayUtility(v_utilityItem);
		}
		/// <summary>
		/// Load the dropdown: Save Dump
		/// </summary>
		private void LoadSaveDumpDropDown()
		{
			comboSavedDumps.Properties.Items.Clear();
			String[] v_fileArray = Directory.GetFiles(GlobalInfo.ApplicationLocalSettings.MemoryDumpPath, "*.dmp");
			foreach (var v_fileName in v_fileArray)
			{
				comboSavedDumps.Properties.Items.Add(v_fileName.Replace(GlobalInfo.ApplicationLocalSettings.MemoryDumpPath + Path.DirectorySeparatorChar, ""));
			}
			comboSavedDumps.Properties.Items.Insert(0, "");
		}
		#endregion
	}
}
