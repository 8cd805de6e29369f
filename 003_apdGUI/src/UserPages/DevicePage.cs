/*
 * A device console page that sends text commands through GlobalInfo.DebuggerInterface, echoes each
 * command and its response into a terminal memo, and binds the interface's own CommandHistory
 * collection to a grid. Single commands arrive from the Send button or the Enter key and all go
 * through SendCommand. A multi-line script in the Command File tab is run line by line. Its delay
 * lines spin in RunCommandFile until the Continue or Abort button changes one of two shared flags.
 * A timer polls a 16-bit status word when the interface is idle and turns its bits into read-only
 * check boxes, while LoadingData keeps handlers inert during rebinding.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.BusinessObjects;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
	public class DevicePage : Weldetra.DeveloperExpress.Controls.BaseUserPage
	{
		/// <summary>
		/// RunCommandFile sets this to true while a script is paused. The Continue button sets it
		/// back to false, which ends the pause loop.
		/// </summary>
		private bool CancelCommandFile = false;
		/// <summary>
		/// The Abort button sets this flag. It ends any pause and makes the script loop break
		/// before sending its next command. Each run resets it to false.
		/// </summary>
		private bool AbortCommandFile = false;

		public DevicePage()
		{
			InitializeComponent();
		}

		#region "Controls pages security methods"

		public override string GetSecurityKey()
		{
			return "DevicePage";
		}

		public override string GetSecurityTitle()
		{
			return "Device";
		}

		public override string GetSecurityDescription()
		{
			return "Allows the user to perform interactive actions with the connected debug device";
		}

		public override string GetSecurityCategory()
		{
			return "General";
		}

		#endregion

		#region "Controls page overloaded methods"

		public override void PageCreated()
		{
			// set the security flags that are supported
			SecurityDefinition.SetUsedSecurityFlags(true, false, false, false, true, true, false);

			base.PageCreated();
		}

		public override void PageActivated()
		{
			// The status timer is started only once, on the first activation that finds an
			// interface. Later activations leave it running or stopped as it is.
			if (!PageActivatedOnce && GlobalInfo.DebuggerInterface != null)
			{
				PageActivatedOnce = true;

				StatusServiceTimer.Start();
			}

			// While this is true, the grid focus and history button handlers return early, so
			// rebinding the grid below cannot trigger them.
			LoadingData = true;

			if (GlobalInfo.DebuggerInterface != null)
			{
				// When the interface reports no status support, the status group is hidden and the
				// timer is disabled so its ticks stop polling.
				if(GlobalInfo.DebuggerInterface.SupportsStatus())
				{
					apgStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					apgStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					StatusServiceTimer.Enabled = false;
				}
				
				// The grid is bound to the interface's live collection, so sends recorded by the
				// interface and Clear History both show up in the grid.
				bsDeviceCommandHistory.DataSource = GlobalInfo.DebuggerInterface.CommandHistory;
			}
			
			LoadingData = false;
		}

		public override void RefreshCurrentPage()
		{
			base.RefreshCurrentPage();
		}

		public override void PageClosing(Weldetra.DeveloperExpress.Controls.EventArgs.PageClosingEventArg p_pageClosingArgs)
		{
			base.PageClosing(p_pageClosingArgs);
		}

		public override void PageClosed()
		{
			base.PageClosed();
		}

		/// <summary>
		/// This page holds no editable record. It reports no unsaved changes, and its Edit
		/// overrides do nothing.
		/// </summary>
		public override bool IsModified()
		{
			return false;
		}

		public override bool AllowMultipleCopies()
		{
			return false;
		}

		public override string GetTabText()
		{
			return "Device";
		}

		public override void Edit(Guid p_objectID, bool p_copy, object p_additionalData)
		{
		}

		public override void Edit(Weldetra.Framework.BaseObjects.BaseClass p_objectToEdit, bool p_copy, object p_additionalData)
		{
		}

		public override void Edit(Int32 p_objectID, bool p_copy, object p_additionalData)
		{
		}

		public override void EditCurrentRecord(bool p_promptUser)
		{
		}

		public override void EditSpecificRecord(bool p_promptUser)
		{
		}

		#endregion

		#region "Page control event fucntions"
		
		private void SendCommandButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The whole page is disabled while the send blocks, so the user cannot start a
				// second send. The finally block re-enables it even if SendCommand throws.
				Enabled = false;
				
				SendCommand(SelectedCommandEdit.Text, SendCommandClearHistory.Checked, true);
			}
			finally
			{
				Enabled = true;
			}
		}

		/// <summary>
		/// Sends one command and appends a "-- Command Sent / -- Response Received" pair to the
		/// terminal. p_SaveCommand adds the text to the combo's dropdown and selects the combo text
		/// afterwards. Whitespace-only input returns before either of these steps.
		/// </summary>
		private void SendCommand(string p_command, Boolean p_clearTerminalBeforeResponse, Boolean p_SaveCommand)
		{
			String response = "";
			ArduinoResponse arduinoResponse = null;
			
			if(p_command.Trim() == "")
			{
				return;
			}

			if (GlobalInfo.DebuggerInterface != null)
			{
				if(p_clearTerminalBeforeResponse)
				{
					ResponseTerminal.Text = "";
				}
				
				response = GlobalInfo.DebuggerInterface.SendCommand("DevicePage", p_command, true);
				arduinoResponse = new ArduinoResponse(response);

				// The separator newline is added only when the terminal already has text, so the
				// first entry starts at the top with no blank line.
				if (ResponseTerminal.Text != "")
				{
					ResponseTerminal.Text += Environment.NewLine;
				}
				ResponseTerminal.Text += "-- Command Sent: " + p_command + Environment.NewLine + "-- Response Received: " + response;

				// Moves the caret to the end and scrolls to it, so the newest response stays in
				// view.
				ResponseTerminal.SelectionStart = ResponseTerminal.Text.Length;
				ResponseTerminal.ScrollToCaret();

				if(p_SaveCommand)
				{					
					// The Contains check keeps each distinct command in the dropdown only once.
					if(!SelectedCommandEdit.Properties.Items.Contains(p_command))
					{
						SelectedCommandEdit.Properties.Items.Add(p_command);
					}
				}
			}

			if(p_SaveCommand)
			{
				// Selecting the text lets the next keystroke replace the previous command. This
				// runs even when no interface is connected.
				SelectedCommandEdit.SelectAll();
			}
		}

		private void SelectedCommandEdit_KeyUp(object sender, KeyEventArgs e)
		{
			// Tab index 0 is the Single Command group, because it comes first in tgpMain's
			// TabPages. Enter pressed on any other tab sends nothing.
			if(e.KeyCode == Keys.Return && tgpMain.SelectedTabPageIndex == 0)
			{
				SendCommand(SelectedCommandEdit.Text, SendCommandClearHistory.Checked, true);
			}
		}
		/// <summary>
		/// This handler is wired to the Clear Terminal button. It empties only the terminal text
		/// and leaves the command history untouched.
		/// </summary>
		private void DeviceCommandHistoryClearButton_Click(object sender, EventArgs e)
		{
			ResponseTerminal.Text = "";
		}


		private void ClearDeviceCommandHistoryButton_Click(object sender, EventArgs e)
		{
			if(LoadingData || GlobalInfo.DebuggerInterface == null)
			{
				return;
			}
			
			// Clears the interface's collection itself, not just the grid's view of it.
			GlobalInfo.DebuggerInterface.CommandHistory.Clear();
		}

		/// <summary>
		/// Returns null when focus is on a non-data row, such as the auto-filter row that the view
		/// shows.
		/// </summary>
		private DeviceCommandHistory GetSelectedDeviceCommandHistoryRow()
		{
			DeviceCommandHistory deviceCommandHistory = null;
			
			if(!DeviceCommandHistoryView.IsDataRow(DeviceCommandHistoryView.FocusedRowHandle))
			{
				return null;
			}
			
			deviceCommandHistory = (DeviceCommandHistory) DeviceCommandHistoryView.GetRow(DeviceCommandHistoryView.FocusedRowHandle);

			if(deviceCommandHistory == null)
			{
				return null;
			}
			
			return deviceCommandHistory;
		}

		private void DeviceCommandHistoryView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			DeviceCommandHistory deviceCommandHistory = null;

			// The response box is cleared first, so no stale text remains when focus moves to a
			// non-data row or during loading.
			ResponseReceivedTextEdit.Text = "";
			
			if (LoadingData || GlobalInfo.DebuggerInterface == null)
			{
				return;
			}
			
			deviceCommandHistory = GetSelectedDeviceCommandHistoryRow();

			if(deviceCommandHistory == null)
			{
				return;
			}
			
			ResponseReceivedTextEdit.Text = deviceCommandHistory.ResponseReceived;
		}

		private void DeviceCommandHistoryExportButton_Click(object sender, EventArgs e)
		{
			String jsonStr = "";
			
			if(LoadingData || GlobalInfo.DebuggerInterface == null)
			{
				return;
			}
			
			// The {0:M-d-yyyy} format puts the current month, day and four-digit year into the
			// default name, without leading zeros.
			SaveDeviceCommandHistoryDialog .FileName = String .Format("Device Command " + "History-{0:M-d-yyyy}.json", DateTime.Now);
			SaveDeviceCommandHistoryDialog .AddExtension = true;
			SaveDeviceCommandHistoryDialog .DefaultExt = "json";
			
			if(SaveDeviceCommandHistoryDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			
			// Serializes the whole collection, regardless of any filter or sort applied in the
			// grid.
			jsonStr = Weldetra.Framework.BaseObjects.BaseSerializers.JsonSerialize(GlobalInfo.DebuggerInterface.CommandHistory);

			System.IO.File.WriteAllText(SaveDeviceCommandHistoryDialog .FileName, jsonStr);
						
			OnDisplayStatus("History exported to " + SaveDeviceCommandHistoryDialog .FileName + ".");
		}

		private void ApplyDeviceCommandHistoryButton_Click(object sender, EventArgs e)
		{
			DeviceCommandHistory deviceCommandHistory = null;
			
			if(LoadingData || GlobalInfo.DebuggerInterface == null)
			{
				return;
			}
			
			deviceCommandHistory = GetSelectedDeviceCommandHistoryRow();

			if(deviceCommandHistory == null)
			{
				return;
			}
			
			// Resending honours the clear-terminal check box. It passes false for saving, so the
			// command is not added to the dropdown and the combo text is not selected.
			SendCommand(deviceCommandHistory.CommandSent, SendCommandClearHistory.Checked, false);
		}
		
		/// <summary>
		/// Shows the Continue and Abort buttons, then keeps pumping messages so their Click
		/// handlers can run. No timer is involved: the loop ends only when Continue clears
		/// CancelCommandFile or Abort sets AbortCommandFile.
		/// </summary>
		private void RunCommandFile()
		{
			apgFileCommand.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			apgRunningTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			
			CancelCommandFile = true;

			while(CancelCommandFile && !AbortCommandFile)
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}
		
		/// <summary>
		/// Runs each line of the Commands memo in order. Every control that could start another
		/// send or edit the script is disabled, and the status timer is paused so its polling does
		/// not interleave with script commands.
		/// </summary>
		private void RunCommandFileButton_Click(object sender, EventArgs e)
		{
			try
			{
				CancelCommandFile = false;
				AbortCommandFile = false;
				RunDeviceCommandHistoryButton .Enabled = false;
				SendCommandClearHistory .Enabled = false;
				SendCommandButton .Enabled = false;
				ClearDeviceCommandHistoryButton .Enabled = false;
				ExportDeviceCommandHistoryButton .Enabled = false;
				SelectedCommandEdit .Enabled = false;
				RunCommandFileButton .Enabled = false;
				LoadDeviceCommandButton .Enabled = false;
				SaveDeviceCommandButton .Enabled = false;
				StatusServiceTimer.Enabled = false;

				if(SendCommandClearHistory .Checked)
				{
					ResponseTerminal.Text = "";
				}

				foreach (string commandText in CommandsToSendMemoEdit .Lines)
				{
					
					// Lines whose trimmed text starts with "//" are skipped, and so are blank
					// lines.
					if (commandText.Trim() .StartsWith("//") || commandText.Trim() == "")
					{
						continue;
					}
					
					// The match is trimmed and case-insensitive, so "  DELAY(1000) " pauses.
					// "delay(500)" does not match and is sent to the device as a command.
					if(commandText.Trim() .ToLower() == "delay(1000)")
					{
						OnDisplayStatus("Pausing for 1 second.");
						RunCommandFile();
					}
					else
					{
						// Pumping messages here lets an Abort click register between commands. An
						// abort made during a pause is caught here, on the next non-delay line.
						System.Windows.Forms.Application.DoEvents();
					
						if(AbortCommandFile)
						{
							OnDisplayStatus("The command file has been aborted.");
							break;
						}
						
						OnDisplayStatus("Sending Command: " + commandText + ".");
						// The line is sent untrimmed, and the terminal is never cleared between
						// script lines. Script lines are not added to the dropdown.
						SendCommand(commandText, false, false);
					}
				}
			}
			finally
			{
				// The finally block restores every control, hides the pause buttons and restarts
				// status polling, whether the loop finished, broke or threw.
				RunCommandFileButton .Enabled = true;
				LoadDeviceCommandButton .Enabled = true;
				SaveDeviceCommandButton .Enabled = true;
				RunDeviceCommandHistoryButton .Enabled = true;
				SendCommandClearHistory .Enabled = true;
				SendCommandButton .Enabled = true;
				ClearDeviceCommandHistoryButton .Enabled = true;
				ExportDeviceCommandHistoryButton .Enabled = true;
				SelectedCommandEdit .Enabled = true;
				apgFileCommand.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				apgRunningTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				StatusServiceTimer.Enabled = true;
				
				OnDisplayStatus("Done executing commands.");
			}
		}
		
		private void LoadDeviceCommandButton_Click(object sender, EventArgs e)
		{
			String fileContents = "";
			
			if (LoadingData || GlobalInfo.DebuggerInterface == null)
			{
				return;
			}
			
			// The dialog starts in the configured script folder, with "*.s" as the initial file
			// name.
			OpenCommandScriptDialog .InitialDirectory = GlobalInfo.ApplicationLocalSettings.CommandScriptPath;
			OpenCommandScriptDialog .FileName = "*.s";
			
			if(OpenCommandScriptDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			
			fileContents = System.IO.File.ReadAllText(OpenCommandScriptDialog .FileName);
			
			// The file's contents replace the memo's text entirely.
			CommandsToSendMemoEdit.Text = fileContents;
		}
		
		private void SaveDeviceCommandButton_Click(object sender, EventArgs e)
		{
			if(LoadingData || GlobalInfo.DebuggerInterface == null)
			{
				return;
			}

			// This reuses the same save dialog as the history export. Each handler sets the
			// extension it needs before showing the dialog.
			SaveDeviceCommandHistoryDialog .InitialDirectory = GlobalInfo.ApplicationLocalSettings.CommandScriptPath;
			SaveDeviceCommandHistoryDialog .FileName = "*.s";
			SaveDeviceCommandHistoryDialog .AddExtension = true;
			SaveDeviceCommandHistoryDialog .DefaultExt = "s";
			
			if (SaveDeviceCommandHistoryDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			
			System.IO.File.WriteAllText(SaveDeviceCommandHistoryDialog .FileName, CommandsToSendMemoEdit.Text);
						
			OnDisplayStatus("Commands saved to " + SaveDeviceCommandHistoryDialog .FileName + ".");
		}

		private void StopCommandFileButton_Click(object sender, EventArgs e)
		{
			CancelCommandFile = false;
		}

		private void AbortCommandFileButton_Click(object sender, EventArgs e)
		{
			AbortCommandFile = true;
		}
		
		private void StatusServiceTimer_Tick(object sender, EventArgs e)
		{
			// The timer is stopped while polling and started again afterwards, so a slow status
			// request cannot overlap the next tick. With a 10 ms interval, the next poll follows
			// almost immediately.
			StatusServiceTimer.Stop();
			
			if(GlobalInfo.DebuggerInterface != null)
			{
				// Polling is skipped while the interface reports Busy, and the timer simply tries
				// again on the next tick.
				if(!GlobalInfo.DebuggerInterface.Busy)
				{
					RefreshDeviceStatus();
				}
			}
			
			StatusServiceTimer.Start();
		}

		private void RefreshDeviceStatus()
		{
			String response = "";
			Int16 statusByte = 0;
			
			// Only an FpgaCatBoxDebugger is polled. For any other interface the tick does nothing.
			if(GlobalInfo.DebuggerInterface is LorraTro.ArcadePcbDebugger.DebuggerInterfaces.FpgaCatBoxDebugger)
			{
				response = GlobalInfo.DebuggerInterface.SendCommand("DevicePage", "AT+STATUS", false);
				
				// The response's ExtendedData is converted to a signed 16-bit value. Bit 15
				// therefore makes it negative, and & 0x8000 still detects that bit after the value
				// is widened to int.
				statusByte = GlobalInfo.DebuggerInterface.ConvertStringToInt16(new FpgaCatBoxResponse(response).ExtendedData);
				
				// Shows the raw response, the decimal value, its binary form and the refresh time.
				// Convert.ToString(short, 2) gives the 16-bit two's complement form for negative
				// values.
				ResponseLabel.Text = string.Format("Command Received: {0}, Int16 Value: {1}, 16-bit Value: {2}, Refreshed: {3}", response, statusByte, Convert.ToString(statusByte, 2), DateTime.Now);
				
				// Each box reads one bit, from bit 15 down to bit 7, except bit 12. For example,
				// 0x4100 (16640) checks P and SCPUP, and -32768 (0x8000) checks only Q.
				Q .Checked = (statusByte & 0x8000) == 0x8000;
				P .Checked = (statusByte & 0x4000) == 0x4000;
				MASTP .Checked = (statusByte & 0x2000) == 0x2000;
				SLAVEP .Checked = (statusByte & 0x0800) == 0x0800;
				SONIDH .Checked = (statusByte & 0x0400) == 0x0400;
				SSOUP .Checked = (statusByte & 0x0200) == 0x0200;
				SCPUP .Checked = (statusByte & 0x0100) == 0x0100;
				SICRP .Checked = (statusByte & 0x0080) == 0x0080;
			}
		}
		#endregion		

		#region "Designer"

		/// <summary>
		/// The container owns the status timer, so disposing it in Dispose also disposes the timer.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl lcMain;
		private DevExpress.XtraLayout.LayoutControlGroup lcgRoot;
		private DevExpress.XtraEditors.SimpleButton SendCommandButton;
		private DevExpress.XtraLayout.LayoutControlItem lciSendCommandButton;
		private DevExpress.XtraLayout.EmptySpaceItem esiSendCommandTop;
		private DevExpress.XtraEditors.MemoEdit ResponseTerminal;
		private DevExpress.XtraEditors.SimpleButton ClearTerminalButton;
		private DevExpress.XtraLayout.LayoutControlItem lciClearTerminalButton;
		private DevExpress.XtraLayout.EmptySpaceItem esiTerminal;
		private DevExpress.XtraEditors.MemoEdit ResponseReceivedTextEdit;
		private DevExpress.XtraLayout.TabbedControlGroup tgpResults;
		private DevExpress.XtraLayout.LayoutControlGroup lcgCommandHistory;
		private DevExpress.XtraLayout.LayoutControlItem lciResponseReceived;
		private DevExpress.XtraLayout.LayoutControlGroup lcgTerminal;
		private DevExpress.XtraLayout.LayoutControlItem lciResponseTerminal;
		private DevExpress.XtraGrid.GridControl DeviceCommandHistoryGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView DeviceCommandHistoryView;
		private DevExpress.XtraLayout.LayoutControlItem lciDeviceCommandHistoryGrid;
		private DevExpress.XtraLayout.SplitterItem siCommandHistory;
		/// <summary>
		/// The designer types this source as DeviceCommandHistoryCollection. PageActivated replaces
		/// it with the interface's CommandHistory.
		/// </summary>
		private System.Windows.Forms.BindingSource bsDeviceCommandHistory;
		private DevExpress.XtraGrid.Columns.GridColumn colCommandSource;
		private DevExpress.XtraGrid.Columns.GridColumn colResponseReceived;
		private DevExpress.XtraGrid.Columns.GridColumn colCommandSent;
		private DevExpress.XtraGrid.Columns.GridColumn colDateSent;
		private DevExpress.XtraGrid.Columns.GridColumn colObjectID;
		private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
		private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
		private DevExpress.XtraGrid.Columns.GridColumn colIsNew;
		private DevExpress.XtraGrid.Columns.GridColumn colIsModified;
		private DevExpress.XtraGrid.Columns.GridColumn colModifiedBy;
		private DevExpress.XtraGrid.Columns.GridColumn colModifiedDate;
		private DevExpress.XtraGrid.Columns.GridColumn colDeletedBy;
		private DevExpress.XtraGrid.Columns.GridColumn colDeletedDate;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
		private DevExpress.XtraGrid.Columns.GridColumn colVersion;
		private DevExpress.XtraGrid.Columns.GridColumn colTag;
		private DevExpress.XtraEditors.SimpleButton ClearDeviceCommandHistoryButton;
		private DevExpress.XtraLayout.LayoutControlItem lciClearDeviceCommandHistoryButton;
		private DevExpress.XtraEditors.SimpleButton ExportDeviceCommandHistoryButton;
		private DevExpress.XtraEditors.SimpleButton RunDeviceCommandHistoryButton;
		private DevExpress.XtraLayout.LayoutControlItem lciExportDeviceCommandHistoryButton;
		private DevExpress.XtraLayout.LayoutControlItem lciRunDeviceCommandHistoryButton;
		private DevExpress.XtraLayout.EmptySpaceItem esiCommandHistoryButtons;
		private DevExpress.XtraLayout.EmptySpaceItem esiCommandHistorySpacer;
		private System.Windows.Forms.SaveFileDialog SaveDeviceCommandHistoryDialog;
		private DevExpress.XtraEditors.CheckEdit SendCommandClearHistory;
		private DevExpress.XtraLayout.LayoutControlItem lciSendCommandClearHistory;
		private DevExpress.XtraEditors.ComboBoxEdit SelectedCommandEdit;
		private DevExpress.XtraEditors.MemoEdit CommandsToSendMemoEdit;
		/// <summary>
		/// The order of this group's tab pages sets the index that SelectedCommandEdit_KeyUp
		/// checks.
		/// </summary>
		private DevExpress.XtraLayout.TabbedControlGroup tgpMain;
		private DevExpress.XtraLayout.LayoutControlGroup lcgCommandFile;
		private DevExpress.XtraLayout.LayoutControlItem lciCommandsToSend;
		private DevExpress.XtraLayout.LayoutControlGroup lcgSendCommand;
		private DevExpress.XtraLayout.LayoutControlItem lciSelectedCommandEdit;
		private DevExpress.XtraLayout.SplitterItem siMain;
		private DevExpress.XtraLayout.EmptySpaceItem esiSendCommandBottom;
		private DevExpress.XtraEditors.SimpleButton SaveDeviceCommandButton;
		private DevExpress.XtraEditors.SimpleButton LoadDeviceCommandButton;
		private DevExpress.XtraEditors.SimpleButton RunCommandFileButton;
		private DevExpress.XtraLayout.LayoutControlItem lciRunCommandFileButton;
		private DevExpress.XtraLayout.LayoutControlItem lciLoadDeviceCommandButton;
		private DevExpress.XtraLayout.LayoutControlItem lciSaveDeviceCommandButton;
		private DevExpress.XtraLayout.EmptySpaceItem esiCommandFile;
		private System.Windows.Forms.OpenFileDialog OpenCommandScriptDialog;
		private DevExpress.XtraEditors.SimpleButton AbortCommandFileButton;
		private DevExpress.XtraEditors.SimpleButton StopCommandFileButton;
		/// <summary>
		/// This item holds the Continue button, and apgRunningTime holds the Abort button. Both
		/// start hidden and are shown only while a script runs.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem apgFileCommand;
		private DevExpress.XtraLayout.LayoutControlItem apgRunningTime;
		private DevExpress.XtraEditors.CheckEdit SICRP;
		private DevExpress.XtraEditors.CheckEdit SCPUP;
		private DevExpress.XtraEditors.CheckEdit SSOUP;
		private DevExpress.XtraEditors.CheckEdit SONIDH;
		private DevExpress.XtraEditors.CheckEdit SLAVEP;
		private DevExpress.XtraEditors.CheckEdit MASTP;
		private DevExpress.XtraEditors.CheckEdit P;
		/// <summary>
		/// The status group starts hidden. PageActivated shows it only when the interface supports
		/// status.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup apgStatus;
		private DevExpress.XtraLayout.LayoutControlItem lciP;
		private DevExpress.XtraLayout.LayoutControlItem lciMASTP;
		private DevExpress.XtraLayout.LayoutControlItem lciSLAVEP;
		private DevExpress.XtraLayout.LayoutControlItem lciSONIDH;
		private DevExpress.XtraLayout.LayoutControlItem lciSSOUP;
		private DevExpress.XtraLayout.LayoutControlItem lciSCPUP;
		private DevExpress.XtraLayout.LayoutControlItem lciSICRP;
		private DevExpress.XtraLayout.EmptySpaceItem esiStatusRight;
		/// <summary>
		/// The designer sets a 10 ms interval. The timer starts in PageActivated, and each tick
		/// stops and restarts it.
		/// </summary>
		private System.Windows.Forms.Timer StatusServiceTimer;
		private DevExpress.XtraEditors.CheckEdit Q;
		private DevExpress.XtraLayout.LayoutControlItem lciQ;
		private DevExpress.XtraEditors.LabelControl ResponseLabel;
		private DevExpress.XtraEditors.LabelControl StatusCaptionLabel;
		private DevExpress.XtraLayout.LayoutControlItem lciStatusLabel;
		private DevExpress.XtraLayout.EmptySpaceItem esiStatusLeft;
		private DevExpress.XtraLayout.EmptySpaceItem esiStatusMiddle;
		private DevExpress.XtraLayout.LayoutControlItem lciResponseLabel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the status group on top, then the Single Command / Command File tabs,
		/// the clear-terminal option, and Terminal / Command History tabs. The history grid sorts
		/// by DateSent ascending, and its editable navigator buttons are hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevicePage));
			this.lcMain = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
			this.ResponseLabel = new DevExpress.XtraEditors.LabelControl();
			this.StatusCaptionLabel = new DevExpress.XtraEditors.LabelControl();
			this.Q = new DevExpress.XtraEditors.CheckEdit();
			this.SICRP = new DevExpress.XtraEditors.CheckEdit();
			this.SCPUP = new DevExpress.XtraEditors.CheckEdit();
			this.SSOUP = new DevExpress.XtraEditors.CheckEdit();
			this.SONIDH = new DevExpress.XtraEditors.CheckEdit();
			this.SLAVEP = new DevExpress.XtraEditors.CheckEdit();
			this.MASTP = new DevExpress.XtraEditors.CheckEdit();
			this.P = new DevExpress.XtraEditors.CheckEdit();
			this.AbortCommandFileButton = new DevExpress.XtraEditors.SimpleButton();
			this.StopCommandFileButton = new DevExpress.XtraEditors.SimpleButton();
			this.SaveDeviceCommandButton = new DevExpress.XtraEditors.SimpleButton();
			this.LoadDeviceCommandButton = new DevExpress.XtraEditors.SimpleButton();
			this.RunCommandFileButton = new DevExpress.XtraEditors.SimpleButton();
			this.CommandsToSendMemoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.SendCommandClearHistory = new DevExpress.XtraEditors.CheckEdit();
			this.ClearDeviceCommandHistoryButton = new DevExpress.XtraEditors.SimpleButton();
			this.DeviceCommandHistoryGrid = new DevExpress.XtraGrid.GridControl();
			this.bsDeviceCommandHistory = new System.Windows.Forms.BindingSource();
			this.DeviceCommandHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCommandSource = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colResponseReceived = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCommandSent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDateSent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObjectID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsNew = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsModified = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModifiedBy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDeletedBy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDeletedDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ResponseReceivedTextEdit = new DevExpress.XtraEditors.MemoEdit();
			this.ClearTerminalButton = new DevExpress.XtraEditors.SimpleButton();
			this.SendCommandButton = new DevExpress.XtraEditors.SimpleButton();
			this.ResponseTerminal = new DevExpress.XtraEditors.MemoEdit();
			this.ExportDeviceCommandHistoryButton = new DevExpress.XtraEditors.SimpleButton();
			this.RunDeviceCommandHistoryButton = new DevExpress.XtraEditors.SimpleButton();
			this.SelectedCommandEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lcgRoot = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tgpResults = new DevExpress.XtraLayout.TabbedControlGroup();
			this.lcgTerminal = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciResponseTerminal = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciClearTerminalButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.esiTerminal = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lcgCommandHistory = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciResponseReceived = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciDeviceCommandHistoryGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.siCommandHistory = new DevExpress.XtraLayout.SplitterItem();
			this.lciClearDeviceCommandHistoryButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciExportDeviceCommandHistoryButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRunDeviceCommandHistoryButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.esiCommandHistoryButtons = new DevExpress.XtraLayout.EmptySpaceItem();
			this.esiCommandHistorySpacer = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciSendCommandClearHistory = new DevExpress.XtraLayout.LayoutControlItem();
			this.tgpMain = new DevExpress.XtraLayout.TabbedControlGroup();
			this.lcgSendCommand = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciSelectedCommandEdit = new DevExpress.XtraLayout.LayoutControlItem();
			this.esiSendCommandBottom = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciSendCommandButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.esiSendCommandTop = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lcgCommandFile = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciCommandsToSend = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRunCommandFileButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciLoadDeviceCommandButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSaveDeviceCommandButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.esiCommandFile = new DevExpress.XtraLayout.EmptySpaceItem();
			this.apgFileCommand = new DevExpress.XtraLayout.LayoutControlItem();
			this.apgRunningTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.siMain = new DevExpress.XtraLayout.SplitterItem();
			this.apgStatus = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciP = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciMASTP = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSLAVEP = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSONIDH = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSSOUP = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSCPUP = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSICRP = new DevExpress.XtraLayout.LayoutControlItem();
			this.esiStatusRight = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciQ = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciStatusLabel = new DevExpress.XtraLayout.LayoutControlItem();
			this.esiStatusLeft = new DevExpress.XtraLayout.EmptySpaceItem();
			this.esiStatusMiddle = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciResponseLabel = new DevExpress.XtraLayout.LayoutControlItem();
			this.SaveDeviceCommandHistoryDialog = new System.Windows.Forms.SaveFileDialog();
			this.OpenCommandScriptDialog = new System.Windows.Forms.OpenFileDialog();
			this.StatusServiceTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
			this.lcMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Q.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SICRP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SCPUP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SSOUP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SONIDH.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SLAVEP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MASTP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.P.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandsToSendMemoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SendCommandClearHistory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DeviceCommandHistoryGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsDeviceCommandHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DeviceCommandHistoryView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ResponseReceivedTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ResponseTerminal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SelectedCommandEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tgpResults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgTerminal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciResponseTerminal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciClearTerminalButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiTerminal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgCommandHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciResponseReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDeviceCommandHistoryGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.siCommandHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciClearDeviceCommandHistoryButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciExportDeviceCommandHistoryButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRunDeviceCommandHistoryButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiCommandHistoryButtons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiCommandHistorySpacer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSendCommandClearHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tgpMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgSendCommand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSelectedCommandEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiSendCommandBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSendCommandButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiSendCommandTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgCommandFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCommandsToSend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRunCommandFileButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciLoadDeviceCommandButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSaveDeviceCommandButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiCommandFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.apgFileCommand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.apgRunningTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.siMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.apgStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciMASTP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSLAVEP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSONIDH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSSOUP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSCPUP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSICRP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiStatusRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciQ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciStatusLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiStatusLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiStatusMiddle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciResponseLabel)).BeginInit();
			this.SuspendLayout();
			// 
			// lcMain
			// 
			this.lcMain.AllowCustomization = false;
			this.lcMain.AllowLayoutDeleting = false;
			this.lcMain.AllowLayoutLoading = false;
			this.lcMain.AllowLayoutSaving = false;
			this.lcMain.Controls.Add(this.ResponseLabel);
			this.lcMain.Controls.Add(this.StatusCaptionLabel);
			this.lcMain.Controls.Add(this.Q);
			this.lcMain.Controls.Add(this.SICRP);
			this.lcMain.Controls.Add(this.SCPUP);
			this.lcMain.Controls.Add(this.SSOUP);
			this.lcMain.Controls.Add(this.SONIDH);
			this.lcMain.Controls.Add(this.SLAVEP);
			this.lcMain.Controls.Add(this.MASTP);
			this.lcMain.Controls.Add(this.P);
			this.lcMain.Controls.Add(this.AbortCommandFileButton);
			this.lcMain.Controls.Add(this.StopCommandFileButton);
			this.lcMain.Controls.Add(this.SaveDeviceCommandButton);
			this.lcMain.Controls.Add(this.LoadDeviceCommandButton);
			this.lcMain.Controls.Add(this.RunCommandFileButton);
			this.lcMain.Controls.Add(this.CommandsToSendMemoEdit);
			this.lcMain.Controls.Add(this.SendCommandClearHistory);
			this.lcMain.Controls.Add(this.ClearDeviceCommandHistoryButton);
			this.lcMain.Controls.Add(this.DeviceCommandHistoryGrid);
			this.lcMain.Controls.Add(this.ResponseReceivedTextEdit);
			this.lcMain.Controls.Add(this.ClearTerminalButton);
			this.lcMain.Controls.Add(this.SendCommandButton);
			this.lcMain.Controls.Add(this.ResponseTerminal);
			this.lcMain.Controls.Add(this.ExportDeviceCommandHistoryButton);
			this.lcMain.Controls.Add(this.RunDeviceCommandHistoryButton);
			this.lcMain.Controls.Add(this.SelectedCommandEdit);
			this.lcMain.CustomLayoutKey = "";
			this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lcMain.Location = new System.Drawing.Point(0, 0);
			this.lcMain.MachineKey = "";
			this.lcMain.Name = "lcMain";
			this.lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(833, 165, 868, 726);
			this.lcMain.Root = this.lcgRoot;
			this.lcMain.Size = new System.Drawing.Size(859, 529);
			this.lcMain.TabIndex = 0;
			this.lcMain.Text = "lcMain";
			this.lcMain.UserKey = "";
			// 
			// ResponseLabel
			// 
			this.ResponseLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.ResponseLabel.Location = new System.Drawing.Point(24, 87);
			this.ResponseLabel.Name = "ResponseLabel";
			this.ResponseLabel.Size = new System.Drawing.Size(811, 13);
			this.ResponseLabel.StyleController = this.lcMain;
			this.ResponseLabel.TabIndex = 30;
			this.ResponseLabel.Text = "-";
			// 
			// StatusCaptionLabel
			// 
			this.StatusCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.StatusCaptionLabel.Location = new System.Drawing.Point(218, 70);
			this.StatusCaptionLabel.Name = "StatusCaptionLabel";
			this.StatusCaptionLabel.Size = new System.Drawing.Size(92, 13);
			this.StatusCaptionLabel.StyleController = this.lcMain;
			this.StatusCaptionLabel.TabIndex = 29;
			this.StatusCaptionLabel.Text = "Status";
			// 
			// Q
			// 
			this.Q.EditValue = true;
			this.Q.Location = new System.Drawing.Point(24, 44);
			this.Q.Name = "Q";
			this.Q.Properties.Caption = "Q";
			this.Q.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
			this.Q.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Red;
			this.Q.Properties.ReadOnly = true;
			this.Q.Size = new System.Drawing.Size(86, 22);
			this.Q.StyleController = this.lcMain;
			this.Q.TabIndex = 28;
			// 
			// SICRP
			// 
			this.SICRP.Location = new System.Drawing.Point(726, 44);
			this.SICRP.Name = "SICRP";
			this.SICRP.Properties.Caption = "SICRP";
			this.SICRP.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
			this.SICRP.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.LightGreen;
			this.SICRP.Properties.ReadOnly = true;
			this.SICRP.Size = new System.Drawing.Size(98, 22);
			this.SICRP.StyleController = this.lcMain;
			this.SICRP.TabIndex = 27;
			// 
			// SCPUP
			// 
			this.SCPUP.Location = new System.Drawing.Point(622, 44);
			this.SCPUP.Name = "SCPUP";
			this.SCPUP.Properties.Caption = "SCPUP";
			this.SCPUP.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
			this.SCPUP.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.LightGreen;
			this.SCPUP.Properties.ReadOnly = true;
			this.SCPUP.Size = new System.Drawing.Size(100, 22);
			this.SCPUP.StyleController = this.lcMain;
			this.SCPUP.TabIndex = 26;
			// 
			// SSOUP
			// 
			this.SSOUP.Location = new System.Drawing.Point(517, 44);
			this.SSOUP.Name = "SSOUP";
			this.SSOUP.Properties.Caption = "SSOUP";
			this.SSOUP.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
			this.SSOUP.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.LightGreen;
			this.SSOUP.Properties.ReadOnly = true;
			this.SSOUP.Size = new System.Drawing.Size(101, 22);
			this.SSOUP.StyleController = this.lcMain;
			this.SSOUP.TabIndex = 25;
			// 
			// SONIDH
			// 
			this.SONIDH.Location = new System.Drawing.Point(404, 44);
			this.SONIDH.Name = "SONIDH";
			this.SONIDH.Properties.Caption = "SONIDH";
			this.SONIDH.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
			this.SONIDH.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.LightGreen;
			this.SONIDH.Properties.ReadOnly = true;
			this.SONIDH.Size = new System.Drawing.Size(109, 22);
			this.SONIDH.StyleController = this.lcMain;
			this.SONIDH.TabIndex = 24;
			// 
			// SLAVEP
			// 
			this.SLAVEP.Location = new System.Drawing.Point(314, 44);
			this.SLAVEP.Name = "SLAVEP";
			this.SLAVEP.Properties.Caption = "SLAVEP";
			this.SLAVEP.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
			this.SLAVEP.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.LightGreen;
			this.SLAVEP.Properties.ReadOnly = true;
			this.SLAVEP.Size = new System.Drawing.Size(86, 22);
			this.SLAVEP.StyleController = this.lcMain;
			this.SLAVEP.TabIndex = 23;
			// 
			// MASTP
			// 
			this.MASTP.Location = new System.Drawing.Point(218, 44);
			this.MASTP.Name = "MASTP";
			this.MASTP.Properties.Caption = "MASTP";
			this.MASTP.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
			this.MASTP.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.LightGreen;
			this.MASTP.Properties.ReadOnly = true;
			this.MASTP.Size = new System.Drawing.Size(92, 22);
			this.MASTP.StyleController = this.lcMain;
			this.MASTP.TabIndex = 22;
			// 
			// P
			// 
			this.P.EditValue = true;
			this.P.Location = new System.Drawing.Point(114, 44);
			this.P.Name = "P";
			this.P.Properties.Caption = "P";
			this.P.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
			this.P.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.LightGreen;
			this.P.Properties.ReadOnly = true;
			this.P.Size = new System.Drawing.Size(100, 22);
			this.P.StyleController = this.lcMain;
			this.P.TabIndex = 21;
			// 
			// AbortCommandFileButton
			// 
			this.AbortCommandFileButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AbortCommandFileButton.ImageOptions.Image")));
			this.AbortCommandFileButton.Location = new System.Drawing.Point(324, 151);
			this.AbortCommandFileButton.Name = "AbortCommandFileButton";
			this.AbortCommandFileButton.Size = new System.Drawing.Size(71, 22);
			this.AbortCommandFileButton.StyleController = this.lcMain;
			this.AbortCommandFileButton.TabIndex = 19;
			this.AbortCommandFileButton.Text = "Abort";
			this.AbortCommandFileButton.Click += new System.EventHandler(this.AbortCommandFileButton_Click);
			// 
			// StopCommandFileButton
			// 
			this.StopCommandFileButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("StopCommandFileButton.ImageOptions.Image")));
			this.StopCommandFileButton.Location = new System.Drawing.Point(249, 151);
			this.StopCommandFileButton.Name = "StopCommandFileButton";
			this.StopCommandFileButton.Size = new System.Drawing.Size(71, 22);
			this.StopCommandFileButton.StyleController = this.lcMain;
			this.StopCommandFileButton.TabIndex = 18;
			this.StopCommandFileButton.Text = "Continue";
			this.StopCommandFileButton.Click += new System.EventHandler(this.StopCommandFileButton_Click);
			// 
			// SaveDeviceCommandButton
			// 
			this.SaveDeviceCommandButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SaveDeviceCommandButton.ImageOptions.Image")));
			this.SaveDeviceCommandButton.Location = new System.Drawing.Point(174, 151);
			this.SaveDeviceCommandButton.Name = "SaveDeviceCommandButton";
			this.SaveDeviceCommandButton.Size = new System.Drawing.Size(71, 22);
			this.SaveDeviceCommandButton.StyleController = this.lcMain;
			this.SaveDeviceCommandButton.TabIndex = 17;
			this.SaveDeviceCommandButton.Text = "Save";
			this.SaveDeviceCommandButton.Click += new System.EventHandler(this.SaveDeviceCommandButton_Click);
			// 
			// LoadDeviceCommandButton
			// 
			this.LoadDeviceCommandButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LoadDeviceCommandButton.ImageOptions.Image")));
			this.LoadDeviceCommandButton.Location = new System.Drawing.Point(99, 151);
			this.LoadDeviceCommandButton.Name = "LoadDeviceCommandButton";
			this.LoadDeviceCommandButton.Size = new System.Drawing.Size(71, 22);
			this.LoadDeviceCommandButton.StyleController = this.lcMain;
			this.LoadDeviceCommandButton.TabIndex = 16;
			this.LoadDeviceCommandButton.Text = "Load";
			this.LoadDeviceCommandButton.Click += new System.EventHandler(this.LoadDeviceCommandButton_Click);
			// 
			// RunCommandFileButton
			// 
			this.RunCommandFileButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RunCommandFileButton.ImageOptions.Image")));
			this.RunCommandFileButton.Location = new System.Drawing.Point(24, 151);
			this.RunCommandFileButton.Name = "RunCommandFileButton";
			this.RunCommandFileButton.Size = new System.Drawing.Size(71, 22);
			this.RunCommandFileButton.StyleController = this.lcMain;
			this.RunCommandFileButton.TabIndex = 15;
			this.RunCommandFileButton.Text = "Run";
			this.RunCommandFileButton.Click += new System.EventHandler(this.RunCommandFileButton_Click);
			// 
			// CommandsToSendMemoEdit
			// 
			this.CommandsToSendMemoEdit.Location = new System.Drawing.Point(24, 193);
			this.CommandsToSendMemoEdit.Name = "CommandsToSendMemoEdit";
			this.CommandsToSendMemoEdit.Size = new System.Drawing.Size(811, 16);
			this.CommandsToSendMemoEdit.StyleController = this.lcMain;
			this.CommandsToSendMemoEdit.TabIndex = 14;
			// 
			// SendCommandClearHistory
			// 
			this.SendCommandClearHistory.EditValue = true;
			this.SendCommandClearHistory.Location = new System.Drawing.Point(12, 237);
			this.SendCommandClearHistory.Name = "SendCommandClearHistory";
			this.SendCommandClearHistory.Properties.Caption = "Clear the terminal before sending a command";
			this.SendCommandClearHistory.Size = new System.Drawing.Size(835, 19);
			this.SendCommandClearHistory.StyleController = this.lcMain;
			this.SendCommandClearHistory.TabIndex = 13;
			// 
			// ClearDeviceCommandHistoryButton
			// 
			this.ClearDeviceCommandHistoryButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ClearDeviceCommandHistoryButton.ImageOptions.Image")));
			this.ClearDeviceCommandHistoryButton.Location = new System.Drawing.Point(24, 460);
			this.ClearDeviceCommandHistoryButton.Name = "ClearDeviceCommandHistoryButton";
			this.ClearDeviceCommandHistoryButton.Size = new System.Drawing.Size(96, 22);
			this.ClearDeviceCommandHistoryButton.StyleController = this.lcMain;
			this.ClearDeviceCommandHistoryButton.TabIndex = 12;
			this.ClearDeviceCommandHistoryButton.Text = "Clear History";
			this.ClearDeviceCommandHistoryButton.Click += new System.EventHandler(this.ClearDeviceCommandHistoryButton_Click);
			// 
			// DeviceCommandHistoryGrid
			// 
			this.DeviceCommandHistoryGrid.DataSource = this.bsDeviceCommandHistory;
			this.DeviceCommandHistoryGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.DeviceCommandHistoryGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.DeviceCommandHistoryGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.DeviceCommandHistoryGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.DeviceCommandHistoryGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.DeviceCommandHistoryGrid.Location = new System.Drawing.Point(24, 272);
			this.DeviceCommandHistoryGrid.MainView = this.DeviceCommandHistoryView;
			this.DeviceCommandHistoryGrid.Name = "DeviceCommandHistoryGrid";
			this.DeviceCommandHistoryGrid.ShowOnlyPredefinedDetails = true;
			this.DeviceCommandHistoryGrid.Size = new System.Drawing.Size(378, 184);
			this.DeviceCommandHistoryGrid.TabIndex = 11;
			this.DeviceCommandHistoryGrid.UseEmbeddedNavigator = true;
			this.DeviceCommandHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.DeviceCommandHistoryView});
			// 
			// bsDeviceCommandHistory
			// 
			this.bsDeviceCommandHistory.DataSource = typeof(LorraTro.ArcadePcbDebugger.BusinessObjects.DeviceCommandHistoryCollection);
			// 
			// DeviceCommandHistoryView
			// 
			this.DeviceCommandHistoryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCommandSource,
			this.colResponseReceived,
			this.colCommandSent,
			this.colDateSent,
			this.colObjectID,
			this.colCreatedBy,
			this.colCreatedDate,
			this.colIsNew,
			this.colIsModified,
			this.colModifiedBy,
			this.colModifiedDate,
			this.colDeletedBy,
			this.colDeletedDate,
			this.colIsDeleted,
			this.colVersion,
			this.colTag});
			this.DeviceCommandHistoryView.GridControl = this.DeviceCommandHistoryGrid;
			this.DeviceCommandHistoryView.Name = "DeviceCommandHistoryView";
			this.DeviceCommandHistoryView.OptionsView.ShowAutoFilterRow = true;
			this.DeviceCommandHistoryView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDateSent, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.DeviceCommandHistoryView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.DeviceCommandHistoryView_FocusedRowChanged);
			// 
			// colCommandSource
			// 
			this.colCommandSource.FieldName = "CommandSource";
			this.colCommandSource.Name = "colCommandSource";
			this.colCommandSource.OptionsColumn.AllowEdit = false;
			// 
			// colResponseReceived
			// 
			this.colResponseReceived.FieldName = "ResponseReceived";
			this.colResponseReceived.Name = "colResponseReceived";
			this.colResponseReceived.OptionsColumn.AllowEdit = false;
			this.colResponseReceived.Visible = true;
			this.colResponseReceived.VisibleIndex = 2;
			this.colResponseReceived.Width = 769;
			// 
			// colCommandSent
			// 
			this.colCommandSent.FieldName = "CommandSent";
			this.colCommandSent.Name = "colCommandSent";
			this.colCommandSent.OptionsColumn.AllowEdit = false;
			this.colCommandSent.Visible = true;
			this.colCommandSent.VisibleIndex = 1;
			this.colCommandSent.Width = 556;
			// 
			// colDateSent
			// 
			this.colDateSent.DisplayFormat.FormatString = "G";
			this.colDateSent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDateSent.FieldName = "DateSent";
			this.colDateSent.Name = "colDateSent";
			this.colDateSent.OptionsColumn.AllowEdit = false;
			this.colDateSent.Visible = true;
			this.colDateSent.VisibleIndex = 0;
			this.colDateSent.Width = 256;
			// 
			// colObjectID
			// 
			this.colObjectID.FieldName = "ObjectID";
			this.colObjectID.Name = "colObjectID";
			this.colObjectID.OptionsColumn.AllowEdit = false;
			// 
			// colCreatedBy
			// 
			this.colCreatedBy.FieldName = "CreatedBy";
			this.colCreatedBy.Name = "colCreatedBy";
			this.colCreatedBy.OptionsColumn.AllowEdit = false;
			// 
			// colCreatedDate
			// 
			this.colCreatedDate.FieldName = "CreatedDate";
			this.colCreatedDate.Name = "colCreatedDate";
			this.colCreatedDate.OptionsColumn.AllowEdit = false;
			// 
			// colIsNew
			// 
			this.colIsNew.FieldName = "IsNew";
			this.colIsNew.Name = "colIsNew";
			this.colIsNew.OptionsColumn.AllowEdit = false;
			this.colIsNew.OptionsColumn.ReadOnly = true;
			// 
			// colIsModified
			// 
			this.colIsModified.FieldName = "IsModified";
			this.colIsModified.Name = "colIsModified";
			this.colIsModified.OptionsColumn.AllowEdit = false;
			this.colIsModified.OptionsColumn.ReadOnly = true;
			// 
			// colModifiedBy
			// 
			this.colModifiedBy.FieldName = "ModifiedBy";
			this.colModifiedBy.Name = "colModifiedBy";
			this.colModifiedBy.OptionsColumn.AllowEdit = false;
			// 
			// colModifiedDate
			// 
			this.colModifiedDate.FieldName = "ModifiedDate";
			this.colModifiedDate.Name = "colModifiedDate";
			this.colModifiedDate.OptionsColumn.AllowEdit = false;
			// 
			// colDeletedBy
			// 
			this.colDeletedBy.FieldName = "DeletedBy";
			this.colDeletedBy.Name = "colDeletedBy";
			this.colDeletedBy.OptionsColumn.AllowEdit = false;
			// 
			// colDeletedDate
			// 
			this.colDeletedDate.FieldName = "DeletedDate";
			this.colDeletedDate.Name = "colDeletedDate";
			this.colDeletedDate.OptionsColumn.AllowEdit = false;
			// 
			// colIsDeleted
			// 
			this.colIsDeleted.FieldName = "IsDeleted";
			this.colIsDeleted.Name = "colIsDeleted";
			this.colIsDeleted.OptionsColumn.AllowEdit = false;
			// 
			// colVersion
			// 
			this.colVersion.FieldName = "Version";
			this.colVersion.Name = "colVersion";
			this.colVersion.OptionsColumn.AllowEdit = false;
			// 
			// colTag
			// 
			this.colTag.FieldName = "Tag";
			this.colTag.Name = "colTag";
			this.colTag.OptionsColumn.AllowEdit = false;
			// 
			// ResponseReceivedTextEdit
			// 
			this.ResponseReceivedTextEdit.Location = new System.Drawing.Point(418, 288);
			this.ResponseReceivedTextEdit.Name = "ResponseReceivedTextEdit";
			this.ResponseReceivedTextEdit.Size = new System.Drawing.Size(417, 194);
			this.ResponseReceivedTextEdit.StyleController = this.lcMain;
			this.ResponseReceivedTextEdit.TabIndex = 10;
			// 
			// ClearTerminalButton
			// 
			this.ClearTerminalButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ClearTerminalButton.ImageOptions.Image")));
			this.ClearTerminalButton.Location = new System.Drawing.Point(24, 460);
			this.ClearTerminalButton.Name = "ClearTerminalButton";
			this.ClearTerminalButton.Size = new System.Drawing.Size(120, 22);
			this.ClearTerminalButton.StyleController = this.lcMain;
			this.ClearTerminalButton.TabIndex = 7;
			this.ClearTerminalButton.Text = "Clear Terminal";
			this.ClearTerminalButton.Click += new System.EventHandler(this.DeviceCommandHistoryClearButton_Click);
			// 
			// SendCommandButton
			// 
			this.SendCommandButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SendCommandButton.ImageOptions.Image")));
			this.SendCommandButton.Location = new System.Drawing.Point(739, 165);
			this.SendCommandButton.Name = "SendCommandButton";
			this.SendCommandButton.Size = new System.Drawing.Size(96, 22);
			this.SendCommandButton.StyleController = this.lcMain;
			this.SendCommandButton.TabIndex = 6;
			this.SendCommandButton.Text = "Send";
			this.SendCommandButton.Click += new System.EventHandler(this.SendCommandButton_Click);
			// 
			// ResponseTerminal
			// 
			this.ResponseTerminal.Location = new System.Drawing.Point(24, 288);
			this.ResponseTerminal.Name = "ResponseTerminal";
			this.ResponseTerminal.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.ResponseTerminal.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ResponseTerminal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.ResponseTerminal.Properties.Appearance.Options.UseBackColor = true;
			this.ResponseTerminal.Properties.Appearance.Options.UseFont = true;
			this.ResponseTerminal.Properties.Appearance.Options.UseForeColor = true;
			this.ResponseTerminal.Size = new System.Drawing.Size(811, 168);
			this.ResponseTerminal.StyleController = this.lcMain;
			this.ResponseTerminal.TabIndex = 5;
			// 
			// ExportDeviceCommandHistoryButton
			// 
			this.ExportDeviceCommandHistoryButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExportDeviceCommandHistoryButton.ImageOptions.Image")));
			this.ExportDeviceCommandHistoryButton.Location = new System.Drawing.Point(124, 460);
			this.ExportDeviceCommandHistoryButton.Name = "ExportDeviceCommandHistoryButton";
			this.ExportDeviceCommandHistoryButton.Size = new System.Drawing.Size(96, 22);
			this.ExportDeviceCommandHistoryButton.StyleController = this.lcMain;
			this.ExportDeviceCommandHistoryButton.TabIndex = 12;
			this.ExportDeviceCommandHistoryButton.Text = "Export";
			this.ExportDeviceCommandHistoryButton.Click += new System.EventHandler(this.DeviceCommandHistoryExportButton_Click);
			// 
			// RunDeviceCommandHistoryButton
			// 
			this.RunDeviceCommandHistoryButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RunDeviceCommandHistoryButton.ImageOptions.Image")));
			this.RunDeviceCommandHistoryButton.Location = new System.Drawing.Point(234, 460);
			this.RunDeviceCommandHistoryButton.Name = "RunDeviceCommandHistoryButton";
			this.RunDeviceCommandHistoryButton.Size = new System.Drawing.Size(146, 22);
			this.RunDeviceCommandHistoryButton.StyleController = this.lcMain;
			this.RunDeviceCommandHistoryButton.TabIndex = 12;
			this.RunDeviceCommandHistoryButton.Text = "Resend Command";
			this.RunDeviceCommandHistoryButton.Click += new System.EventHandler(this.ApplyDeviceCommandHistoryButton_Click);
			// 
			// SelectedCommandEdit
			// 
			this.SelectedCommandEdit.Location = new System.Drawing.Point(24, 167);
			this.SelectedCommandEdit.Name = "SelectedCommandEdit";
			this.SelectedCommandEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.SelectedCommandEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.SelectedCommandEdit.Properties.Appearance.Options.UseBackColor = true;
			this.SelectedCommandEdit.Properties.Appearance.Options.UseForeColor = true;
			this.SelectedCommandEdit.Properties.AutoComplete = false;
			this.SelectedCommandEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.SelectedCommandEdit.Size = new System.Drawing.Size(711, 20);
			this.SelectedCommandEdit.StyleController = this.lcMain;
			this.SelectedCommandEdit.TabIndex = 4;
			this.SelectedCommandEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SelectedCommandEdit_KeyUp);
			// 
			// lcgRoot
			// 
			this.lcgRoot.CustomizationFormText = "Root";
			this.lcgRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.lcgRoot.GroupBordersVisible = false;
			this.lcgRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.tgpResults,
			this.lciSendCommandClearHistory,
			this.tgpMain,
			this.siMain,
			this.apgStatus});
			this.lcgRoot.Name = "Root";
			this.lcgRoot.Size = new System.Drawing.Size(859, 529);
			this.lcgRoot.TextVisible = false;
			// 
			// tgpResults
			// 
			this.tgpResults.Location = new System.Drawing.Point(0, 248);
			this.tgpResults.Name = "tgpResults";
			this.tgpResults.SelectedTabPage = this.lcgTerminal;
			this.tgpResults.Size = new System.Drawing.Size(839, 261);
			this.tgpResults.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lcgTerminal,
			this.lcgCommandHistory});
			this.tgpResults.TextLocation = DevExpress.Utils.Locations.Bottom;
			// 
			// lcgTerminal
			// 
			this.lcgTerminal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lciResponseTerminal,
			this.lciClearTerminalButton,
			this.esiTerminal});
			this.lcgTerminal.Location = new System.Drawing.Point(0, 0);
			this.lcgTerminal.Name = "lcgTerminal";
			this.lcgTerminal.Size = new System.Drawing.Size(815, 214);
			this.lcgTerminal.Text = "Terminal";
			this.lcgTerminal.TextLocation = DevExpress.Utils.Locations.Bottom;
			// 
			// lciResponseTerminal
			// 
			this.lciResponseTerminal.Control = this.ResponseTerminal;
			this.lciResponseTerminal.Location = new System.Drawing.Point(0, 0);
			this.lciResponseTerminal.Name = "lciResponseTerminal";
			this.lciResponseTerminal.Size = new System.Drawing.Size(815, 188);
			this.lciResponseTerminal.Text = "Response";
			this.lciResponseTerminal.TextLocation = DevExpress.Utils.Locations.Top;
			this.lciResponseTerminal.TextSize = new System.Drawing.Size(81, 13);
			// 
			// lciClearTerminalButton
			// 
			this.lciClearTerminalButton.Control = this.ClearTerminalButton;
			this.lciClearTerminalButton.Location = new System.Drawing.Point(0, 188);
			this.lciClearTerminalButton.MaxSize = new System.Drawing.Size(124, 26);
			this.lciClearTerminalButton.MinSize = new System.Drawing.Size(124, 26);
			this.lciClearTerminalButton.Name = "lciClearTerminalButton";
			this.lciClearTerminalButton.Size = new System.Drawing.Size(124, 26);
			this.lciClearTerminalButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciClearTerminalButton.TextSize = new System.Drawing.Size(0, 0);
			this.lciClearTerminalButton.TextVisible = false;
			// 
			// esiTerminal
			// 
			this.esiTerminal.AllowHotTrack = false;
			this.esiTerminal.Location = new System.Drawing.Point(124, 188);
			this.esiTerminal.Name = "esiTerminal";
			this.esiTerminal.Size = new System.Drawing.Size(691, 26);
			this.esiTerminal.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lcgCommandHistory
			// 
			this.lcgCommandHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lciResponseReceived,
			this.lciDeviceCommandHistoryGrid,
			this.siCommandHistory,
			this.lciClearDeviceCommandHistoryButton,
			this.lciExportDeviceCommandHistoryButton,
			this.lciRunDeviceCommandHistoryButton,
			this.esiCommandHistoryButtons,
			this.esiCommandHistorySpacer});
			this.lcgCommandHistory.Location = new System.Drawing.Point(0, 0);
			this.lcgCommandHistory.Name = "lcgCommandHistory";
			this.lcgCommandHistory.Size = new System.Drawing.Size(815, 214);
			this.lcgCommandHistory.Text = "Command History";
			// 
			// lciResponseReceived
			// 
			this.lciResponseReceived.Control = this.ResponseReceivedTextEdit;
			this.lciResponseReceived.Location = new System.Drawing.Point(394, 0);
			this.lciResponseReceived.Name = "lciResponseReceived";
			this.lciResponseReceived.Size = new System.Drawing.Size(421, 214);
			this.lciResponseReceived.Text = "Response";
			this.lciResponseReceived.TextLocation = DevExpress.Utils.Locations.Top;
			this.lciResponseReceived.TextSize = new System.Drawing.Size(81, 13);
			// 
			// lciDeviceCommandHistoryGrid
			// 
			this.lciDeviceCommandHistoryGrid.Control = this.DeviceCommandHistoryGrid;
			this.lciDeviceCommandHistoryGrid.Location = new System.Drawing.Point(0, 0);
			this.lciDeviceCommandHistoryGrid.Name = "lciDeviceCommandHistoryGrid";
			this.lciDeviceCommandHistoryGrid.Size = new System.Drawing.Size(382, 188);
			this.lciDeviceCommandHistoryGrid.TextSize = new System.Drawing.Size(0, 0);
			this.lciDeviceCommandHistoryGrid.TextVisible = false;
			// 
			// siCommandHistory
			// 
			this.siCommandHistory.AllowHotTrack = true;
			this.siCommandHistory.Location = new System.Drawing.Point(382, 0);
			this.siCommandHistory.Name = "siCommandHistory";
			this.siCommandHistory.Size = new System.Drawing.Size(12, 214);
			// 
			// lciClearDeviceCommandHistoryButton
			// 
			this.lciClearDeviceCommandHistoryButton.Control = this.ClearDeviceCommandHistoryButton;
			this.lciClearDeviceCommandHistoryButton.Location = new System.Drawing.Point(0, 188);
			this.lciClearDeviceCommandHistoryButton.MaxSize = new System.Drawing.Size(100, 26);
			this.lciClearDeviceCommandHistoryButton.MinSize = new System.Drawing.Size(100, 26);
			this.lciClearDeviceCommandHistoryButton.Name = "lciClearDeviceCommandHistoryButton";
			this.lciClearDeviceCommandHistoryButton.Size = new System.Drawing.Size(100, 26);
			this.lciClearDeviceCommandHistoryButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciClearDeviceCommandHistoryButton.TextSize = new System.Drawing.Size(0, 0);
			this.lciClearDeviceCommandHistoryButton.TextVisible = false;
			// 
			// lciExportDeviceCommandHistoryButton
			// 
			this.lciExportDeviceCommandHistoryButton.Control = this.ExportDeviceCommandHistoryButton;
			this.lciExportDeviceCommandHistoryButton.CustomizationFormText = "lciClearDeviceCommandHistoryButton";
			this.lciExportDeviceCommandHistoryButton.Location = new System.Drawing.Point(100, 188);
			this.lciExportDeviceCommandHistoryButton.MaxSize = new System.Drawing.Size(100, 26);
			this.lciExportDeviceCommandHistoryButton.MinSize = new System.Drawing.Size(100, 26);
			this.lciExportDeviceCommandHistoryButton.Name = "lciExportDeviceCommandHistoryButton";
			this.lciExportDeviceCommandHistoryButton.Size = new System.Drawing.Size(100, 26);
			this.lciExportDeviceCommandHistoryButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciExportDeviceCommandHistoryButton.Text = "lciClearDeviceCommandHistoryButton";
			this.lciExportDeviceCommandHistoryButton.TextSize = new System.Drawing.Size(0, 0);
			this.lciExportDeviceCommandHistoryButton.TextVisible = false;
			// 
			// lciRunDeviceCommandHistoryButton
			// 
			this.lciRunDeviceCommandHistoryButton.Control = this.RunDeviceCommandHistoryButton;
			this.lciRunDeviceCommandHistoryButton.CustomizationFormText = "lciClearDeviceCommandHistoryButton";
			this.lciRunDeviceCommandHistoryButton.Location = new System.Drawing.Point(210, 188);
			this.lciRunDeviceCommandHistoryButton.MaxSize = new System.Drawing.Size(150, 26);
			this.lciRunDeviceCommandHistoryButton.MinSize = new System.Drawing.Size(150, 26);
			this.lciRunDeviceCommandHistoryButton.Name = "lciRunDeviceCommandHistoryButton";
			this.lciRunDeviceCommandHistoryButton.Size = new System.Drawing.Size(150, 26);
			this.lciRunDeviceCommandHistoryButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciRunDeviceCommandHistoryButton.Text = "lciClearDeviceCommandHistoryButton";
			this.lciRunDeviceCommandHistoryButton.TextSize = new System.Drawing.Size(0, 0);
			this.lciRunDeviceCommandHistoryButton.TextVisible = false;
			// 
			// esiCommandHistoryButtons
			// 
			this.esiCommandHistoryButtons.AllowHotTrack = false;
			this.esiCommandHistoryButtons.Location = new System.Drawing.Point(360, 188);
			this.esiCommandHistoryButtons.Name = "esiCommandHistoryButtons";
			this.esiCommandHistoryButtons.Size = new System.Drawing.Size(22, 26);
			this.esiCommandHistoryButtons.TextSize = new System.Drawing.Size(0, 0);
			// 
			// esiCommandHistorySpacer
			// 
			this.esiCommandHistorySpacer.AllowHotTrack = false;
			this.esiCommandHistorySpacer.Location = new System.Drawing.Point(200, 188);
			this.esiCommandHistorySpacer.Name = "esiCommandHistorySpacer";
			this.esiCommandHistorySpacer.Size = new System.Drawing.Size(10, 26);
			this.esiCommandHistorySpacer.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lciSendCommandClearHistory
			// 
			this.lciSendCommandClearHistory.Control = this.SendCommandClearHistory;
			this.lciSendCommandClearHistory.Location = new System.Drawing.Point(0, 225);
			this.lciSendCommandClearHistory.Name = "lciSendCommandClearHistory";
			this.lciSendCommandClearHistory.Size = new System.Drawing.Size(839, 23);
			this.lciSendCommandClearHistory.TextSize = new System.Drawing.Size(0, 0);
			this.lciSendCommandClearHistory.TextVisible = false;
			// 
			// tgpMain
			// 
			this.tgpMain.Location = new System.Drawing.Point(0, 104);
			this.tgpMain.Name = "tgpMain";
			this.tgpMain.SelectedTabPage = this.lcgSendCommand;
			this.tgpMain.Size = new System.Drawing.Size(839, 109);
			this.tgpMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lcgSendCommand,
			this.lcgCommandFile});
			// 
			// lcgSendCommand
			// 
			this.lcgSendCommand.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lciSelectedCommandEdit,
			this.esiSendCommandBottom,
			this.lciSendCommandButton,
			this.esiSendCommandTop});
			this.lcgSendCommand.Location = new System.Drawing.Point(0, 0);
			this.lcgSendCommand.Name = "lcgSendCommand";
			this.lcgSendCommand.Size = new System.Drawing.Size(815, 62);
			this.lcgSendCommand.Text = "Single Command";
			// 
			// lciSelectedCommandEdit
			// 
			this.lciSelectedCommandEdit.Control = this.SelectedCommandEdit;
			this.lciSelectedCommandEdit.Location = new System.Drawing.Point(0, 0);
			this.lciSelectedCommandEdit.Name = "lciSelectedCommandEdit";
			this.lciSelectedCommandEdit.Size = new System.Drawing.Size(715, 40);
			this.lciSelectedCommandEdit.Text = "Command";
			this.lciSelectedCommandEdit.TextLocation = DevExpress.Utils.Locations.Top;
			this.lciSelectedCommandEdit.TextSize = new System.Drawing.Size(81, 13);
			// 
			// esiSendCommandBottom
			// 
			this.esiSendCommandBottom.AllowHotTrack = false;
			this.esiSendCommandBottom.Location = new System.Drawing.Point(0, 40);
			this.esiSendCommandBottom.Name = "esiSendCommandBottom";
			this.esiSendCommandBottom.Size = new System.Drawing.Size(815, 22);
			this.esiSendCommandBottom.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lciSendCommandButton
			// 
			this.lciSendCommandButton.Control = this.SendCommandButton;
			this.lciSendCommandButton.Location = new System.Drawing.Point(715, 14);
			this.lciSendCommandButton.MaxSize = new System.Drawing.Size(100, 26);
			this.lciSendCommandButton.MinSize = new System.Drawing.Size(100, 26);
			this.lciSendCommandButton.Name = "lciSendCommandButton";
			this.lciSendCommandButton.Size = new System.Drawing.Size(100, 26);
			this.lciSendCommandButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciSendCommandButton.TextSize = new System.Drawing.Size(0, 0);
			this.lciSendCommandButton.TextVisible = false;
			// 
			// esiSendCommandTop
			// 
			this.esiSendCommandTop.AllowHotTrack = false;
			this.esiSendCommandTop.Location = new System.Drawing.Point(715, 0);
			this.esiSendCommandTop.Name = "esiSendCommandTop";
			this.esiSendCommandTop.Size = new System.Drawing.Size(100, 14);
			this.esiSendCommandTop.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lcgCommandFile
			// 
			this.lcgCommandFile.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lciCommandsToSend,
			this.lciRunCommandFileButton,
			this.lciLoadDeviceCommandButton,
			this.lciSaveDeviceCommandButton,
			this.esiCommandFile,
			this.apgFileCommand,
			this.apgRunningTime});
			this.lcgCommandFile.Location = new System.Drawing.Point(0, 0);
			this.lcgCommandFile.Name = "lcgCommandFile";
			this.lcgCommandFile.Size = new System.Drawing.Size(815, 62);
			this.lcgCommandFile.Text = "Command File";
			// 
			// lciCommandsToSend
			// 
			this.lciCommandsToSend.Control = this.CommandsToSendMemoEdit;
			this.lciCommandsToSend.Location = new System.Drawing.Point(0, 26);
			this.lciCommandsToSend.Name = "lciCommandsToSend";
			this.lciCommandsToSend.Size = new System.Drawing.Size(815, 36);
			this.lciCommandsToSend.Text = "Commands";
			this.lciCommandsToSend.TextLocation = DevExpress.Utils.Locations.Top;
			this.lciCommandsToSend.TextSize = new System.Drawing.Size(81, 13);
			// 
			// lciRunCommandFileButton
			// 
			this.lciRunCommandFileButton.Control = this.RunCommandFileButton;
			this.lciRunCommandFileButton.Location = new System.Drawing.Point(0, 0);
			this.lciRunCommandFileButton.MaxSize = new System.Drawing.Size(75, 26);
			this.lciRunCommandFileButton.MinSize = new System.Drawing.Size(75, 26);
			this.lciRunCommandFileButton.Name = "lciRunCommandFileButton";
			this.lciRunCommandFileButton.Size = new System.Drawing.Size(75, 26);
			this.lciRunCommandFileButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciRunCommandFileButton.TextSize = new System.Drawing.Size(0, 0);
			this.lciRunCommandFileButton.TextVisible = false;
			// 
			// lciLoadDeviceCommandButton
			// 
			this.lciLoadDeviceCommandButton.Control = this.LoadDeviceCommandButton;
			this.lciLoadDeviceCommandButton.Location = new System.Drawing.Point(75, 0);
			this.lciLoadDeviceCommandButton.MaxSize = new System.Drawing.Size(75, 26);
			this.lciLoadDeviceCommandButton.MinSize = new System.Drawing.Size(75, 26);
			this.lciLoadDeviceCommandButton.Name = "lciLoadDeviceCommandButton";
			this.lciLoadDeviceCommandButton.Size = new System.Drawing.Size(75, 26);
			this.lciLoadDeviceCommandButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciLoadDeviceCommandButton.TextSize = new System.Drawing.Size(0, 0);
			this.lciLoadDeviceCommandButton.TextVisible = false;
			// 
			// lciSaveDeviceCommandButton
			// 
			this.lciSaveDeviceCommandButton.Control = this.SaveDeviceCommandButton;
			this.lciSaveDeviceCommandButton.Location = new System.Drawing.Point(150, 0);
			this.lciSaveDeviceCommandButton.MaxSize = new System.Drawing.Size(75, 26);
			this.lciSaveDeviceCommandButton.MinSize = new System.Drawing.Size(75, 26);
			this.lciSaveDeviceCommandButton.Name = "lciSaveDeviceCommandButton";
			this.lciSaveDeviceCommandButton.Size = new System.Drawing.Size(75, 26);
			this.lciSaveDeviceCommandButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciSaveDeviceCommandButton.TextSize = new System.Drawing.Size(0, 0);
			this.lciSaveDeviceCommandButton.TextVisible = false;
			// 
			// esiCommandFile
			// 
			this.esiCommandFile.AllowHotTrack = false;
			this.esiCommandFile.Location = new System.Drawing.Point(375, 0);
			this.esiCommandFile.Name = "esiCommandFile";
			this.esiCommandFile.Size = new System.Drawing.Size(440, 26);
			this.esiCommandFile.TextSize = new System.Drawing.Size(0, 0);
			// 
			// apgFileCommand
			// 
			this.apgFileCommand.Control = this.StopCommandFileButton;
			this.apgFileCommand.Location = new System.Drawing.Point(225, 0);
			this.apgFileCommand.MaxSize = new System.Drawing.Size(75, 26);
			this.apgFileCommand.MinSize = new System.Drawing.Size(75, 26);
			this.apgFileCommand.Name = "apgFileCommand";
			this.apgFileCommand.Size = new System.Drawing.Size(75, 26);
			this.apgFileCommand.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.apgFileCommand.TextSize = new System.Drawing.Size(0, 0);
			this.apgFileCommand.TextVisible = false;
			this.apgFileCommand.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// apgRunningTime
			// 
			this.apgRunningTime.Control = this.AbortCommandFileButton;
			this.apgRunningTime.Location = new System.Drawing.Point(300, 0);
			this.apgRunningTime.MaxSize = new System.Drawing.Size(75, 26);
			this.apgRunningTime.MinSize = new System.Drawing.Size(75, 26);
			this.apgRunningTime.Name = "apgRunningTime";
			this.apgRunningTime.Size = new System.Drawing.Size(75, 26);
			this.apgRunningTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.apgRunningTime.TextSize = new System.Drawing.Size(0, 0);
			this.apgRunningTime.TextVisible = false;
			this.apgRunningTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// siMain
			// 
			this.siMain.AllowHotTrack = true;
			this.siMain.Location = new System.Drawing.Point(0, 213);
			this.siMain.Name = "siMain";
			this.siMain.Size = new System.Drawing.Size(839, 12);
			// 
			// apgStatus
			// 
			this.apgStatus.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lciP,
			this.lciMASTP,
			this.lciSLAVEP,
			this.lciSONIDH,
			this.lciSSOUP,
			this.lciSCPUP,
			this.lciSICRP,
			this.esiStatusRight,
			this.lciQ,
			this.lciStatusLabel,
			this.esiStatusLeft,
			this.esiStatusMiddle,
			this.lciResponseLabel});
			this.apgStatus.Location = new System.Drawing.Point(0, 0);
			this.apgStatus.Name = "apgStatus";
			this.apgStatus.Size = new System.Drawing.Size(839, 104);
			this.apgStatus.Text = "Device Status";
			this.apgStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// lciP
			// 
			this.lciP.Control = this.P;
			this.lciP.Location = new System.Drawing.Point(90, 0);
			this.lciP.Name = "lciP";
			this.lciP.Size = new System.Drawing.Size(104, 26);
			this.lciP.TextSize = new System.Drawing.Size(0, 0);
			this.lciP.TextVisible = false;
			// 
			// lciMASTP
			// 
			this.lciMASTP.Control = this.MASTP;
			this.lciMASTP.Location = new System.Drawing.Point(194, 0);
			this.lciMASTP.Name = "lciMASTP";
			this.lciMASTP.Size = new System.Drawing.Size(96, 26);
			this.lciMASTP.TextSize = new System.Drawing.Size(0, 0);
			this.lciMASTP.TextVisible = false;
			// 
			// lciSLAVEP
			// 
			this.lciSLAVEP.Control = this.SLAVEP;
			this.lciSLAVEP.Location = new System.Drawing.Point(290, 0);
			this.lciSLAVEP.Name = "lciSLAVEP";
			this.lciSLAVEP.Size = new System.Drawing.Size(90, 26);
			this.lciSLAVEP.TextSize = new System.Drawing.Size(0, 0);
			this.lciSLAVEP.TextVisible = false;
			// 
			// lciSONIDH
			// 
			this.lciSONIDH.Control = this.SONIDH;
			this.lciSONIDH.Location = new System.Drawing.Point(380, 0);
			this.lciSONIDH.Name = "lciSONIDH";
			this.lciSONIDH.Size = new System.Drawing.Size(113, 26);
			this.lciSONIDH.TextSize = new System.Drawing.Size(0, 0);
			this.lciSONIDH.TextVisible = false;
			// 
			// lciSSOUP
			// 
			this.lciSSOUP.Control = this.SSOUP;
			this.lciSSOUP.Location = new System.Drawing.Point(493, 0);
			this.lciSSOUP.Name = "lciSSOUP";
			this.lciSSOUP.Size = new System.Drawing.Size(105, 26);
			this.lciSSOUP.TextSize = new System.Drawing.Size(0, 0);
			this.lciSSOUP.TextVisible = false;
			// 
			// lciSCPUP
			// 
			this.lciSCPUP.Control = this.SCPUP;
			this.lciSCPUP.Location = new System.Drawing.Point(598, 0);
			this.lciSCPUP.Name = "lciSCPUP";
			this.lciSCPUP.Size = new System.Drawing.Size(104, 26);
			this.lciSCPUP.TextSize = new System.Drawing.Size(0, 0);
			this.lciSCPUP.TextVisible = false;
			// 
			// lciSICRP
			// 
			this.lciSICRP.Control = this.SICRP;
			this.lciSICRP.Location = new System.Drawing.Point(702, 0);
			this.lciSICRP.Name = "lciSICRP";
			this.lciSICRP.Size = new System.Drawing.Size(102, 26);
			this.lciSICRP.TextSize = new System.Drawing.Size(0, 0);
			this.lciSICRP.TextVisible = false;
			// 
			// esiStatusRight
			// 
			this.esiStatusRight.AllowHotTrack = false;
			this.esiStatusRight.Location = new System.Drawing.Point(804, 0);
			this.esiStatusRight.Name = "esiStatusRight";
			this.esiStatusRight.Size = new System.Drawing.Size(11, 26);
			this.esiStatusRight.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lciQ
			// 
			this.lciQ.Control = this.Q;
			this.lciQ.Location = new System.Drawing.Point(0, 0);
			this.lciQ.Name = "lciQ";
			this.lciQ.Size = new System.Drawing.Size(90, 26);
			this.lciQ.TextSize = new System.Drawing.Size(0, 0);
			this.lciQ.TextVisible = false;
			// 
			// lciStatusLabel
			// 
			this.lciStatusLabel.Control = this.StatusCaptionLabel;
			this.lciStatusLabel.Location = new System.Drawing.Point(194, 26);
			this.lciStatusLabel.Name = "lciStatusLabel";
			this.lciStatusLabel.Size = new System.Drawing.Size(96, 17);
			this.lciStatusLabel.TextSize = new System.Drawing.Size(0, 0);
			this.lciStatusLabel.TextVisible = false;
			// 
			// esiStatusLeft
			// 
			this.esiStatusLeft.AllowHotTrack = false;
			this.esiStatusLeft.Location = new System.Drawing.Point(0, 26);
			this.esiStatusLeft.Name = "esiStatusLeft";
			this.esiStatusLeft.Size = new System.Drawing.Size(194, 17);
			this.esiStatusLeft.TextSize = new System.Drawing.Size(0, 0);
			// 
			// esiStatusMiddle
			// 
			this.esiStatusMiddle.AllowHotTrack = false;
			this.esiStatusMiddle.Location = new System.Drawing.Point(290, 26);
			this.esiStatusMiddle.Name = "esiStatusMiddle";
			this.esiStatusMiddle.Size = new System.Drawing.Size(525, 17);
			this.esiStatusMiddle.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lciResponseLabel
			// 
			this.lciResponseLabel.Control = this.ResponseLabel;
			this.lciResponseLabel.Location = new System.Drawing.Point(0, 43);
			this.lciResponseLabel.Name = "lciResponseLabel";
			this.lciResponseLabel.Size = new System.Drawing.Size(815, 17);
			this.lciResponseLabel.TextSize = new System.Drawing.Size(0, 0);
			this.lciResponseLabel.TextVisible = false;
			// 
			// OpenCommandScriptDialog
			// 
			this.OpenCommandScriptDialog.FileName = "OpenCommandScriptDialog";
			// 
			// StatusServiceTimer
			// 
			this.StatusServiceTimer.Interval = 10;
			this.StatusServiceTimer.Tick += new System.EventHandler(this.StatusServiceTimer_Tick);
			// 
			// DevicePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lcMain);
			this.Name = "DevicePage";
			this.PageDescription = "Device";
			this.Size = new System.Drawing.Size(859, 529);
			((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
			this.lcMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Q.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SICRP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SCPUP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SSOUP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SONIDH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SLAVEP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MASTP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.P.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandsToSendMemoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SendCommandClearHistory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DeviceCommandHistoryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsDeviceCommandHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DeviceCommandHistoryView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ResponseReceivedTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ResponseTerminal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SelectedCommandEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tgpResults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgTerminal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciResponseTerminal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciClearTerminalButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiTerminal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgCommandHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciResponseReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDeviceCommandHistoryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.siCommandHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciClearDeviceCommandHistoryButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciExportDeviceCommandHistoryButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRunDeviceCommandHistoryButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiCommandHistoryButtons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiCommandHistorySpacer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSendCommandClearHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tgpMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgSendCommand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSelectedCommandEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiSendCommandBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSendCommandButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiSendCommandTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgCommandFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCommandsToSend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRunCommandFileButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciLoadDeviceCommandButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSaveDeviceCommandButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiCommandFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.apgFileCommand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.apgRunningTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.siMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.apgStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciMASTP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSLAVEP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSONIDH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSSOUP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSCPUP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSICRP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiStatusRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciQ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciStatusLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiStatusLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.esiStatusMiddle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciResponseLabel)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
