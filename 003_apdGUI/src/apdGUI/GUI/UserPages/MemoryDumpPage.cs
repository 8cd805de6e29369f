/*
 * Drives a memory-dump page whose grid view tD0hUgoZEE shows MemoryDumpLine rows taken from the
 * dump object Qtsh8qWaKf. When the focused row or column changes, the page marks the focused byte
 * in that line's HighlightBytes and shows its address and its value in hex, decimal and binary.
 * The text of i5WsZQwjCB lists byte values to colour. The timer asLhGdxlGG parses that text into
 * WpvhLralmS and v9ShnIpbxi, and gridView_CustomDrawCell reads both lists on every repaint. The
 * write handlers send single bytes, counting patterns, edited cells or the whole dump through
 * GlobalInfo.DebuggerInterface.WriteMemory and treat a non-empty returned string as an error
 * message. Other handlers load a dump from a JSON file, or load raw bytes from a file into the
 * current dump.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.Framework.BaseObjects;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.BusinessObjects;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    /// <summary>
    /// Page for memory dump.
    /// </summary>
    public partial class MemoryDumpPage: BaseUserPage
    {
        #region Private Methods ============================================

        // Loads MemoryDump from a file.
        private void LoadFromFile(string FileName)
        {
            // The page keeps its own Qtsh8qWaKf object and fills it through Assign, so the
            // bindings below only need a reset rather than a new data source.
            MemoryDump tmpDump = null;
            string failMessage = "";
            string jsonString = "";

            // Make sure the file exists.
            if (!File.Exists(FileName))
            {
                // Reports a missing file with two localized fragments around the file name and
                // returns before the current dump is touched.
                OnDisplayError(Language.gls(579) + FileName + Language.gls(580));
                return;
            }

            // Open the file.
            jsonString = File.ReadAllText(FileName);

            // Try to deserialize.
            try
            {
                // Deserialize.
                tmpDump = (MemoryDump)JsonConvert.DeserializeObject(
                    jsonString, typeof(MemoryDump));

                // Assign data.
                Qtsh8qWaKf.Assign(tmpDump);

                // Load data.
                s8QhV28MSm.ResetBindings(false);
                // ResetBindings(false) makes the bound controls reread their values from the newly
                // assigned dump without treating the list schema as changed.
                cIehgv0CmN.ResetBindings(false);
                // Plain ToString on the integer address and length gives decimal text in these
                // boxes.
                NIwhMPix5K.Text = Qtsh8qWaKf.StartingAddress.ToString();
                OvahdwKyL1.Text = Qtsh8qWaKf.Length.ToString();

                // Update highlighted items.
                editHighlightAddresses_TextChanged(null, tmpDump);
            }
            catch (Exception ex)
            {
                // Malformed JSON, or a failure in Assign or in rebinding, is reported here instead
                // of escaping to the menu handler.
                OnDisplayError(ex);
            }
        }

        #endregion

        #region Events =====================================================

        // Highlight timer tick.
        private void tmrHighlight_Tick(object sender, EventArgs e)
        {
            // Highlighing timer.
            asLhGdxlGG.Stop();
            // Both lists are rebuilt from scratch on each tick, so entries deleted from the text
            // disappear. WpvhLralmS receives every accepted value, while v9ShnIpbxi receives only
            // the prefixed ones.
            WpvhLralmS.Clear();
            v9ShnIpbxi.Clear();
            // Example: the text "3F, A0," splits into "3F" and " A0". RemoveEmptyEntries drops the
            // empty piece after the trailing comma, and each piece is trimmed below.
            string[] values = i5WsZQwjCB.Text.
                Split(new char[] { ',' },
                      StringSplitOptions.RemoveEmptyEntries);
            foreach (string value in values)
            {
                // A two-character entry that does not start with the prefix returned by
                // Language.gls(590) is a plain value such as "3F". A two-character entry that does
                // start with the prefix is ignored.
                if (value.Trim().Length == 2 && 
                    !value.Trim().StartsWith(Language.gls(590)))
                {
                    WpvhLralmS.Add(value.Trim());
                }
                else if (value.Trim().Length == 3)
                {
                    // A three-character entry that starts with the prefix has the prefix stripped
                    // and is stored in both lists. Entries of any other length, such as "F" or
                    // "ABCD", are skipped.
                    if (value.Trim().StartsWith(Language.gls(590)))
                    {
                        WpvhLralmS.Add(value.Trim().Substring(1));
                        v9ShnIpbxi.Add(value.Trim().Substring(1));
                    }
                }
            }
            // Invalidate forces a repaint so gridView_CustomDrawCell applies colours from the
            // rebuilt lists.
            tD0hUgoZEE.Invalidate();
        }

        // Restarts the highlight timer.
        private void editAddress_TextChanged(object sender, EventArgs e)
        {
            // Stop followed by Start restarts the interval, so the highlight text is reparsed only
            // once typing has paused for a full timer period.
            asLhGdxlGG.Stop();
            asLhGdxlGG.Start();
        }

        // Gets called before a cell is drawn.
        private void gridView_CustomDrawCell(object sender,
            RowCellCustomDrawEventArgs e)
        {
            // Columns whose field names match Language.gls(598) or Language.gls(614) are never
            // coloured.
            if (e.Column.FieldName == Language.gls(598) || 
                e.Column.FieldName == Language.gls(614))
            {
                return;
            }

            // Make sure its valid value.
            if (e.CellValue == null)
            {
                // Cells without a value keep their default appearance.
                return;
            }

            // Highlight the value.
            if (WpvhLralmS.Contains<object>(e.CellValue) &&
               !v9ShnIpbxi.Contains<object>(e.CellValue))
            {
                // The colour depends on the value's first position in WpvhLralmS. Positions 0, 4
                // and 8 give Sienna. Positions 3, 6 and 9 give Gainsboro, because the modulo-4
                // test runs first. Position 2 or 10 gives Bisque, and positions 1, 5 and 7 give
                // CadetBlue.
                if (WpvhLralmS.IndexOf(
                    e.CellValue.ToString()) % 4 == 0)
                {
                    e.Appearance.BackColor = Color.Sienna;
                }
                else if (WpvhLralmS.IndexOf(
                    e.CellValue.ToString()) % 3 == 0)
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                }
                else if (WpvhLralmS.IndexOf(
                    e.CellValue.ToString()) % 2 == 0)
                {
                    e.Appearance.BackColor = Color.Bisque;
                }
                else
                {
                    e.Appearance.BackColor = Color.CadetBlue;
                }
            }
            else if (!v9ShnIpbxi.Contains<object>(e.CellValue) &&
                v9ShnIpbxi.Count > 0)
            {
                // Once any prefixed entry exists, every value in neither list turns Fuchsia.
                // Values in v9ShnIpbxi fall through to Transparent, so prefixed values stand out
                // by staying uncoloured.
                e.Appearance.BackColor = Color.Fuchsia;
            }
            else
            {
                // Reached for values listed in v9ShnIpbxi, and for every unlisted value while
                // v9ShnIpbxi is empty.
                e.Appearance.BackColor = Color.Transparent;
            }
        }

        // Gets called when focused column changed in the grid.
        private void gridView_FocusedColumnChanged(object sender,
            FocusedColumnChangedEventArgs e)
        {
            // Marks the byte under the new focused column in the focused row and fills the detail
            // boxes for that byte. Marks in other rows are cleared by gridView_FocusedRowChanged
            // when focus leaves them.
            MemoryDumpLine tmpLine = null;
            int tmpAddress = 0;

            // Make sure its a data row.
            if (!tD0hUgoZEE.IsDataRow(tD0hUgoZEE.FocusedRowHandle))
            {
                // Group rows and other non-data handles carry no MemoryDumpLine.
                return;
            }

            // Get MemoryDumpLine object.
            tmpLine = (MemoryDumpLine)
                tD0hUgoZEE.GetRow(tD0hUgoZEE.FocusedRowHandle);

            // Make sure its not null.
            if (tmpLine == null)
            {
                return;
            }

            // Clear all highlighted.
            for (int i = 0 ; i < tmpLine.HighlightBytes.Length ; i++)
            {
                // All marks in this row are cleared before one is set, so at most one byte per row
                // stays marked.
                tmpLine.HighlightBytes[i] = "";
            }

            // Make sure its a valid byte position.
            if (e.FocusedColumn.VisibleIndex >= 1 &&
                e.FocusedColumn.VisibleIndex <= tmpLine.HighlightBytes.Length)
            {
                // Get address.
                tmpAddress = Convert.ToInt32(tmpLine.Address, 16) +
                    e.FocusedColumn.VisibleIndex - 1;

                // Update controls.
                tmpLine.HighlightBytes[e.FocusedColumn.VisibleIndex - 1] =
                    Language.gls(1102);
                // Visible index 1 maps to byte 0, so the address is the row's hex Address plus the
                // index minus one. Example: Address "1F00" with visible index 3 gives 0x1F02,
                // which is 7938. The same number fills both placeholders of the Language.gls(640)
                // format.
                eyQsKQRuw3.Text = string.Format(Language.gls(640),
                    tmpAddress, tmpAddress);
                ncGs4WTZyJ.Text =
                    tmpLine.Bytes[e.FocusedColumn.VisibleIndex - 1];
                // Convert.ToByte with base 16 throws if the cell text is not valid hex or exceeds
                // FF. Example: "A5" becomes "165".
                tvUs1olbAu.Text =
                    Convert.ToString(Convert.ToByte(
                        tmpLine.Bytes[e.FocusedColumn.VisibleIndex - 1], 16),
                        10);
                // Base-2 text drops leading zeros, and PadLeft restores eight digits. Example:
                // "05" gives "101", which becomes "00000101".
                Lv5s0vcfPd.Text =
                    Convert.ToString(Convert.ToByte(
                        tmpLine.Bytes[e.FocusedColumn.VisibleIndex - 1], 16), 
                        2).PadLeft(8, '0');
            }

            // Calculate ASCII.
            tmpLine.CalculateAsciiValue();

            // Refresh.
            qwvhHoej2p.RefreshDataSource();
        }

        // Gets called when row and column changed.
        private void gridView_FocusedRowChanged(object sender,
            FocusedRowChangedEventArgs e)
        {
            // Works in two phases. It first clears the marks on the row losing focus and
            // recomputes that row's ASCII text, then marks the byte under the current focused
            // column in the row gaining focus.
            MemoryDumpLine tmpLine = null;
            int tmpAddress = 0;

            // Make sure its a data row.
            if (!tD0hUgoZEE.IsDataRow(e.PrevFocusedRowHandle))
            {
                // When the previous handle is not a data row, returning here also skips marking
                // the newly focused row.
                return;
            }

            // Remove the previously highlighted row.
            tmpLine = (MemoryDumpLine)
                tD0hUgoZEE.GetRow(e.PrevFocusedRowHandle);

            // Make sure its not null.
            if (tmpLine == null)
            {
                return;
            }

            // Clear all highlighted.
            for (int i = 0 ; i < tmpLine.HighlightBytes.Length ; i++)
            {
                // Clears the row that lost focus, so it stops showing a marked byte.
                tmpLine.HighlightBytes[i] = "";
            }

            // Calculate ASCII.
            tmpLine.CalculateAsciiValue();

            // Make sure its a data handle.
            if (!tD0hUgoZEE.IsDataRow(e.FocusedRowHandle))
            {
                // The new handle can be a non-data row, even though the previous one was a data
                // row.
                return;
            }

            // Get information for the highlighted row.
            tmpLine = (MemoryDumpLine)
                tD0hUgoZEE.GetRow(e.FocusedRowHandle);

            // Make sure its not null.
            if (tmpLine == null)
            {
                return;
            }

            // Clear all highlighted.
            for (int i = 0 ; i < tmpLine.HighlightBytes.Length ; i++)
            {
                // The new row is cleared before it is marked, so stale marks from earlier visits
                // do not remain.
                tmpLine.HighlightBytes[i] = "";
            }

            // Highlight.
            if (tD0hUgoZEE.FocusedColumn.VisibleIndex >= 1 &&
                tD0hUgoZEE.FocusedColumn.VisibleIndex <= tmpLine.HighlightBytes.Length) 
            {
                // Get address.
                tmpAddress = Convert.ToInt32(tmpLine.Address, 16) +
                    tD0hUgoZEE.FocusedColumn.VisibleIndex - 1;

                // Update controls.
                tmpLine.HighlightBytes[tD0hUgoZEE.FocusedColumn.VisibleIndex - 1] = Language.gls(1102);
                // Fills the same detail boxes as gridView_FocusedColumnChanged, using the grid's
                // current focused column because this event carries no column.
                eyQsKQRuw3.Text = string.Format(Language.gls(640),
                    tmpAddress, tmpAddress);
                ncGs4WTZyJ.Text =
                    tmpLine.Bytes[tD0hUgoZEE.FocusedColumn.VisibleIndex - 1];
                tvUs1olbAu.Text =
                    Convert.ToString(Convert.ToByte(
                        tmpLine.Bytes[tD0hUgoZEE.FocusedColumn.VisibleIndex - 1], 16),
                        10);
                Lv5s0vcfPd.Text =
                    Convert.ToString(Convert.ToByte(
                        tmpLine.Bytes[tD0hUgoZEE.FocusedColumn.VisibleIndex - 1], 16), 
                        2).PadLeft(8, '0');
            }

            // Calculate ASCII.
            tmpLine.CalculateAsciiValue();

            // Refresh.
            qwvhHoej2p.RefreshDataSource();
        }

        // Add value to highlight.
        private void btnAddHighlightValue_Click(object sender, EventArgs e)
        {
            // Toggles the focused byte's value in the highlight text. An already listed value is
            // removed, and any other value is appended.
            MemoryDumpLine tmpLine = null;
            string tmpValue = "";

            // Make sure it valid row.
            if (!tD0hUgoZEE.IsDataRow(tD0hUgoZEE.FocusedRowHandle))
            {
                return;
            }

            // Get selected row.
            tmpLine = (MemoryDumpLine)
                tD0hUgoZEE.GetRow(tD0hUgoZEE.FocusedRowHandle);

            // Make sure its not null.
            if (tmpLine == null)
            {
                return;
            }

            // Add value.
            if (tD0hUgoZEE.FocusedColumn.VisibleIndex >= 1 &&
                tD0hUgoZEE.FocusedColumn.VisibleIndex <= tmpLine.Bytes.Length)
            {
                // Get value.
                tmpValue = tmpLine.Bytes[tD0hUgoZEE.FocusedColumn.VisibleIndex - 1];

                // Check if highlited or no.
                if (WpvhLralmS.Contains(tmpValue))
                {
                    // Removing a listed value updates both lists at once and rebuilds the text
                    // from the remaining entries. List.Remove deletes only the first occurrence.
                    // Example: text "3F" and "A0" with focus on "3F" leaves just "A0".
                    WpvhLralmS.Remove(tmpValue);
                    v9ShnIpbxi.Remove(tmpValue);
                    i5WsZQwjCB.Text = "";
                    foreach (var o in WpvhLralmS)
                    {
                        if (i5WsZQwjCB.Text != "")
                        {
                            i5WsZQwjCB.Text += Language.gls(628);
                        }
                        if (v9ShnIpbxi.Contains(o))
                        {
                            // Entries still in v9ShnIpbxi get their prefix back, so the next parse
                            // classifies them the same way.
                            i5WsZQwjCB.Text += Language.gls(590) + o;
                        }
                        else
                        {
                            i5WsZQwjCB.Text += o;
                        }
                    }
                }
                else
                {
                    // Appending changes only the text. The value enters WpvhLralmS only when
                    // tmrHighlight_Tick next parses the text.
                    if (i5WsZQwjCB.Text != "")
                    {
                        i5WsZQwjCB.Text += Language.gls(628);
                    }
                    i5WsZQwjCB.Text += tmpValue;
                }
            }
        }

        // Clear highlighted items.
        private void btnClearHighlights_Click(object sender, ButtonPressedEventArgs e)
        {
            // The lists keep their contents until the next parse of the emptied text.
            i5WsZQwjCB.Text = "";
        }

        // Deletes the selected memory dump region.
        private void DeleteMemoryDumpRegion_Event(object sender, EventArgs e)
        {
            // Check if loading.
            if (LoadingData)
            {
                // Ignores selection events raised while the page is filling its controls.
                return;
            }

            // Check if user entered text.
            if (npahfHofOc.Text.Trim() == "")
            {
                return;
            }

            // Confirm.
            if (!GlobalInfo.AskUser(Name,
                Language.gls(1014),
                Language.gls(1062)))
            {
                return;
            }

            // Delete the item.
            try
            {
                // The file path is MemoryDumpPath, then the separator from Language.gls(1050),
                // then the trimmed entry text. A failing delete leaves the combo list unchanged,
                // because the exception skips the next two lines.
                File.Delete(GlobalInfo.ApplicationLocalSettings.MemoryDumpPath + Language.gls(1050) +
                    npahfHofOc.Text.Trim());
                npahfHofOc.Properties.Items.Remove(npahfHofOc.Text);
                // SelectedIndex -1 leaves no entry selected after removal.
                npahfHofOc.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                OnDisplayError(ex);
            }
        }

        // Return key refreshes the memory dump.
        private void editAddressWrite_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Return has the same value as Keys.Enter, so either Enter key triggers the
            // refresh.
            if (e.KeyCode == Keys.Return)
            {
                RefreshMemoryDump();
            }
        }

        // Clears the screen.
        private void btnClearScreen_Click(object sender, EventArgs e)
        {
            // Confirm.
            if (!GlobalInfo.AskUser(Name,
                Language.gls(1086),
                Language.gls(1124)))
            {
                return;
            }

            // The dump is emptied first so that FillCombo and CreateTable rebuild their controls
            // from the cleared state.
            Qtsh8qWaKf.Clear();
            FillCombo();
            CreateTable();
        }

        // Saves the help document.
        private void btnHelp_Click(object sender, EventArgs e)
        {
            ujWsX8XcR9.SaveDocument();
        }

        // Opens the utility page.
        private void btnOpenUtilityPage_Click(object sender, EventArgs e)
        {
            // Nothing happens when no utility item is set in IrFhD61xFt.
            if (IrFhD61xFt != null)
            {
                OpenUtilityItem(IrFhD61xFt);
            }
        }

        // Gets a value from the text box.
        private byte getWriteValue()
        {
            int myIntValue = 0;

            try
            {
                // Text starting with "0x" or "$" is parsed as hex, and anything else as decimal.
                // Convert.ToInt32 with base 16 accepts the "0x" prefix itself, so only "$" is
                // stripped. Example: "$1F" and "0x1F" both give 31.
                if (nv1sRHng37.Text.StartsWith("0x") ||
                    nv1sRHng37.Text.StartsWith("$"))
                {
                    myIntValue = Convert.ToInt32(nv1sRHng37.Text.StartsWith("$") ?
                        nv1sRHng37.Text.Substring(1) : nv1sRHng37.Text, 16);
                }
                else
                {
                    myIntValue = Convert.ToInt32(nv1sRHng37.Text);
                }
            }
            catch
            {
                throw;
            }

            // Values outside 0 to 255 make Convert.ToByte throw an OverflowException. Example:
            // "300" is rejected here, and the exception reaches the caller just like a parse
            // error.
            return Convert.ToByte(myIntValue);
        }

        // Writes a single byte.
        private void btnWriteSingleByte_Click(object sender, EventArgs e)
        {
            string returnResults = "";
            int writeAddress = 0;
            int writeLength = 0;
            byte writeValue = 0;

            // Make sure we are connected.
            if (GlobalInfo.DebuggerInterface == null)
            {
                // Without a debugger connection no write is attempted.
                OnDisplayError(Language.gls(587));
                return;
            }

            // Get write value.
            try
            {
                // Invalid value text is reported, and no write happens.
                writeValue = getWriteValue();
            }
            catch (Exception ex)
            {
                OnDisplayError(ex);
                return;
            }

            // Write.
            if (string.IsNullOrEmpty(MDTslFcxu9.Text))
            {
                // An empty address box falls back to the dump's starting address.
                writeAddress = Qtsh8qWaKf.StartingAddress;
            }
            else
            {
                writeAddress = ParseHexValue(MDTslFcxu9.Text);
            }
            if (string.IsNullOrEmpty(Q3jsqqQU35.Text))
            {
                // An empty length box falls back to the whole dump length, so a single value is
                // sent for that many bytes.
                writeLength = Qtsh8qWaKf.Length;
            }
            else
            {
                writeLength = ParseHexValue(Q3jsqqQU35.Text);
            }
            // WriteMemory returns an empty string on success, and any other text is shown as the
            // error.
            returnResults = GlobalInfo.DebuggerInterface.WriteMemory(writeAddress,
                writeLength, (int)writeValue);

            // Handle the results.
            if (returnResults != "")
            {
                OnDisplayError(returnResults);
            }
            else
            {
                // Refresh.
                if (VaIsFQvQTC.Checked)
                {
                    // The optional follow-up steps run only after a successful write.
                    RefreshMemoryDump();
                }

                // Check if auto increase or no.
                if (Ek3sWp0BWg.Checked)
                {
                    IncreaseMemoryDumpAddressSingleByte();
                }

                // Check if auto increase value or no.
                if (wj9sV6iX3j.Checked)
                {
                    IncreaseSingleByteValue();
                }
            }
        }

        // Increase memory dump address.
        private void IncreaseMemoryDumpAddressSingleByte()
        {
            int tmpValue = 0;
            int tmpLength = 0;

            // Make sure its valid value.
            if (string.IsNullOrEmpty(MDTslFcxu9.Text))
            {
                // Without an explicit address there is nothing to advance.
                return;
            }

            // Get the step.
            if (string.IsNullOrEmpty(Q3jsqqQU35.Text))
            {
                // The step defaults to 1 here, while the write itself defaults to the dump length
                // when the length box is empty.
                tmpLength = 1;
            }
            else
            {
                tmpLength = ParseHexValue(Q3jsqqQU35.Text);
            }
            tmpValue = ParseHexValue(MDTslFcxu9.Text);

            // Increase.
            tmpValue += tmpLength;
            // Wraps back to the start only when the new address passes start plus length. Example:
            // start 0x1000 and length 0x100 accept 0x1100 itself, while 0x1101 wraps to 0x1000.
            if (tmpValue > Qtsh8qWaKf.StartingAddress + Qtsh8qWaKf.Length)
            {
                tmpValue = Qtsh8qWaKf.StartingAddress;
            }
            // The new address is written back through the Language.gls(666) format, so the next
            // write uses it.
            MDTslFcxu9.Text = string.Format(Language.gls(666),
                tmpValue);
        }

        // Increase single byte value.
        private void IncreaseSingleByteValue()
        {
            int tmpValue = 0;

            // Make sure its valid value.
            if (string.IsNullOrEmpty(nv1sRHng37.Text))
            {
                return;
            }
            else
            {
                // Reuses the same "0x", "$" or decimal parsing as the write itself.
                tmpValue = getWriteValue();
            }

            // Increase.
            tmpValue++;
            // Wraps after the largest byte value. Example: 255 increments to 256 and becomes 0.
            if (tmpValue > 0xFF)
            {
                tmpValue = 0x00;
            }
            nv1sRHng37.Text = string.Format(Language.gls(679),
                tmpValue);
        }

        // Auto write memory region.
        private void btnAutoWriteMemory_Click(object sender, EventArgs e)
        {
            // Writes a counting pattern across the region instead of one repeated value.
            string returnResults = "";
            int writeValue = 0;
            int writeAddress = 0;
            int writeLength = 0;

            // Make sure we are connected.
            if (GlobalInfo.DebuggerInterface == null)
            {
                OnDisplayError(Language.gls(587));
                return;
            }

            // The page is disabled inside the try block, so the finally block re-enables it after
            // errors and after the early return below.
            try
            {
                // Disable page and enable on finish.
                Enabled = false;

                // Get values to write.
                if (string.IsNullOrEmpty(MDTslFcxu9.Text))
                {
                    writeAddress = Qtsh8qWaKf.StartingAddress;
                }
                else
                {
                    writeAddress = ParseHexValue(MDTslFcxu9.Text);
                }
                if (string.IsNullOrEmpty(Q3jsqqQU35.Text))
                {
                    writeLength = Qtsh8qWaKf.Length;
                }
                else
                {
                    writeLength = ParseHexValue(Q3jsqqQU35.Text);
                }

                // Create values to write.
                byte[] writeData = new byte[writeLength];
                // The pattern restarts at 0 on every click. Example: 258 bytes give 0 through 255,
                // followed by 0 and 1.
                for (int i = 0 ; i < writeLength ; i++)
                {
                    writeData[i] = Convert.ToByte(writeValue);
                    writeValue++;
                    if (writeValue > 0xFF)
                    {
                        writeValue = 0;
                    }
                }

                // Write.
                returnResults = GlobalInfo.DebuggerInterface.WriteMemory(writeAddress,
                    writeLength, writeData);

                // Handle the results.
                if (returnResults != "")
                {
                    OnDisplayError(returnResults);
                    // This return skips the refresh and the address advance, but the finally block
                    // still runs.
                    return;
                }
            }
            finally
            {
                // Enable page.
                Enabled = true;
            }

            // Refresh.
            if (VaIsFQvQTC.Checked)
            {
                RefreshMemoryDump();
            }

            // Check if auto increase or no.
            if (Ek3sWp0BWg.Checked)
            {
                // The single-byte value box is not advanced here, because this write uses its own
                // pattern.
                IncreaseMemoryDumpAddressSingleByte();
            }
        }

        // Enable grid editing.
        private void chkAllowEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The grid accepts in-cell edits only while N39sBs3Aeb is checked.
            tD0hUgoZEE.OptionsBehavior.Editable = N39sBs3Aeb.Checked;
        }

        // Gets called when cell value changed by user.
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            MemoryDumpLine tmpLine = null;
            string jsonString = "";
            int writeAddress = 0;
            int writeValue = 0;

            // Check if not valid.
            if (GlobalInfo.DebuggerInterface == null || !OLSsdg117L.Checked)
            {
                // Edits are sent to the target only when connected and when OLSsdg117L is checked.
                // Otherwise the change stays in the grid alone.
                return;
            }

            // Make sure its a valid row.
            if (!tD0hUgoZEE.IsDataRow(tD0hUgoZEE.FocusedRowHandle))
            {
                return;
            }

            // Write.
            tmpLine = (MemoryDumpLine)
                tD0hUgoZEE.GetRow(tD0hUgoZEE.FocusedRowHandle);
            if (tmpLine == null)
            {
                return;
            }
            // Uses the column's absolute index minus 2, not the visible index minus 1 used by the
            // focus handlers. Example: Address "2000" with absolute index 5 gives 0x2003.
            writeAddress = Convert.ToInt32(tmpLine.Address, 16) + e.Column.AbsoluteIndex - 2;
            // The edited text is read as hex. For a null value the text passed is null, and
            // Convert.ToInt32 returns 0 for a null string.
            writeValue = Convert.ToInt32(e.Value?.ToString(), 16);
            // Writes exactly one byte at the computed address.
            jsonString = GlobalInfo.DebuggerInterface.WriteMemory(writeAddress, 1, writeValue);
            if (jsonString != "")
            {
                // The target's error text is shown, and no status line is written.
                OnDisplayError(jsonString);
            }
            else
                OnDisplayStatus(string.Format(Language.gls(714), writeValue, writeAddress));
        }

        // Writes the memory dump back to the target.
        private void btnAutoWrite_Click(object sender, EventArgs e)
        {
            string returnResults = "";
            byte[] writeData = null;

            // Make sure we are connected.
            if (GlobalInfo.DebuggerInterface == null)
            {
                OnDisplayError(Language.gls(587));
                return;
            }

            // Send the data.
            writeData = Qtsh8qWaKf.GetRawDumpData();
            // The length comes from the raw array, so the whole dump is written starting at its
            // own starting address.
            returnResults = GlobalInfo.DebuggerInterface.WriteMemory(
                Qtsh8qWaKf.StartingAddress, writeData.Length, writeData);

            // Handle the results.
            if (returnResults != "")
            {
                // On success the status line shows the current time through the Language.gls(731)
                // format.
                OnDisplayError(returnResults);
            }
            else
                OnDisplayStatus(string.Format(Language.gls(731), DateTime.Now));
        }

        // Load from file menu.
        private void miLoadFromFile_Click(object sender, EventArgs e)
        {
            // Open file for reading.
            ag5o9sDB0A.Filter = Language.gls(730);
            // Cancelling the dialog leaves the current dump untouched.
            if (ag5o9sDB0A.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Load.
            LoadFromFile(ag5o9sDB0A.FileName);
        }

        // Load from file for writing.
        private void miLoadFileForWriting_Click(object sender, EventArgs e)
        {
            // Reads raw bytes for the current starting address and asks for confirmation when the
            // file size differs from the dump length.
            MemoryDump tmpDump = new MemoryDump();
            byte[] tmpData = null;

            // Open file for reading.
            ag5o9sDB0A.Filter = Language.gls(796);
            if (ag5o9sDB0A.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Load raw data from the file.
            try
            {
                // Example: a 512-byte file against a 256-byte dump triggers the Language.gls(884)
                // question, which is given both sizes.
                tmpData = File.ReadAllBytes(ag5o9sDB0A.FileName);
                if (tmpData.Length > Qtsh8qWaKf.Length)
                {
                    if (!GlobalInfo.AskUser(Name,
                        Language.gls(1260),
                        string.Format(Language.gls(884),
                        tmpData.Length, Qtsh8qWaKf.Length)))
                    {
                        // Declining the question leaves the dump unchanged.
                        return;
                    }
                }
                else if (tmpData.Length < Qtsh8qWaKf.Length)
                {
                    if (!GlobalInfo.AskUser(Name,
                        Language.gls(1260),
                        string.Format(Language.gls(1060),
                        tmpData.Length, Qtsh8qWaKf.Length)))
                    {
                        return;
                    }
                }
                // The target builds a dump from the raw bytes at the current starting address, and
                // only its DumpDetails are copied into the page's dump.
                tmpDump = GlobalInfo.DebuggerInterface.GetMemoryDump(
                    Qtsh8qWaKf.StartingAddress, tmpData);
                if (tmpDump != null)
                {
                    this.Qtsh8qWaKf.DumpDetails.Assign(tmpDump.DumpDetails);
                }
                // The length always takes the file's byte count, even when no dump came back.
                this.Qtsh8qWaKf.Length = tmpData.Length;
            }
            catch (Exception ex)
            {
                // Read failures and failures from the debugger call are reported, not thrown.
                OnDisplayError(ex);
            }
        }

        #endregion

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // rRxhP9v5Ab is released only on an explicit dispose, and the base class then releases
            // its own resources.
            if (disposing && rRxhP9v5Ab != null)
            {
                rRxhP9v5Ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
