/*
 * Connects DevExpress editors to the metadata attributes of the BaseClass object behind their
 * binding, drives focus colors, tooltips and key handling, and renders Snap layouts to text or
 * HTML. CheckBinding reads the attributes of the bound property and writes the results into the
 * shared Warp10ControlOptions. The event helpers later read that same options instance: the
 * Required flag picks the required color set, and ToolTipDisplayed limits the automatic tooltip to
 * the first entry. The document generators load a Snap layout from bytes, bind a DataSet and
 * export it. The HTML path can also pass the body through InlineStyles, which turns class
 * references into style attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.IO;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.Snap;
using DevExpress.Snap.Core.API;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.Attributes;

namespace Weldetra.DeveloperExpress.Controls.EditControls
{
    using EventArgs = System.EventArgs;

    /// <summary>
    /// Every method is static, and the per-control state lives in the Warp10ControlOptions instance
    /// that the caller passes in. Global defaults come from GlobalOptions and GlobalAppearance.
    /// </summary>
    public class Warp10ControlHelper {
        /// <summary>
        /// Applies attribute metadata only when three conditions hold: the control has exactly one
        /// data binding, that binding's source is a BindingSource, and its Current item is a
        /// BaseClass. If any condition fails, nothing changes and BindingsChecked stays false, so a
        /// later call can try again, for example once the binding source has a current item.
        /// </summary>
        public static void CheckBinding(BaseControl p_control, Warp10ControlOptions p_options)
        {
            BindingSource v_bindingSource;
            BaseClass v_Object = null;
            String v_propertyName = "";
            Object v_dataSource = null;
            DisplayAttribute v_DisplayAttribute = null;
            StringLengthAttribute v_StringLengthAttribute = null;
            ExtendedRangeAttribute v_ExtendedRangeAttribute = null;
            DataTypeAttribute v_DataTypeAttribute = null;
            FormattingAttribute v_FormattingAttribute = null;

            ToolTipTitleItem v_item1;
            ToolTipItem v_item2;
            ToolTipItem v_item3;
            ToolTipSeparatorItem v_item4;
            // These defaults are always overwritten by one of the two branches below.
            bool v_setRequiredAutomatically = true;
            bool v_setToolTipAutomatically = true;
            bool v_setLimitsAutomatically = true;

            if (p_options == null || p_control == null)
            {
                return;
            }

            // Once a bound object has been processed, later calls return here, so the tooltip,
            // lengths and limits are applied only once per options instance.
            if (p_options.BindingsChecked)
            {
                return;
            }

            // When UseGlobalOptions is on, all three automatic behaviors come from GlobalOptions
            // and the per-control switches are ignored.
            if (p_options.UseGlobalOptions)
            {
                v_setRequiredAutomatically = GlobalOptions.SetRequiredAutomatically;
                v_setToolTipAutomatically = GlobalOptions.SetToolTipsAutomatically;
                v_setLimitsAutomatically = GlobalOptions.SetLimitsAutomatically;
            }
            else
            {
                v_setRequiredAutomatically = p_options.SetRequiredAutomatically;
                v_setToolTipAutomatically = p_options.SetToolTipAutomatically;
                v_setLimitsAutomatically = p_options.SetLimitsAutomatically;
            }

            //Determine if the control is bound
            if (p_control.DataBindings.Count == 1)
            {
                if (p_control.DataBindings[0].DataSource is BindingSource)
                {
                    v_dataSource = (BindingSource)p_control.DataBindings[0].DataSource;
                    v_bindingSource = (BindingSource)p_control.DataBindings[0].DataSource;

                    if (v_bindingSource.Current is BaseClass)
                    {
                        // The flag is set as soon as a BaseClass item is found, even if none of
                        // the attributes below turn out to be present.
                        p_options.BindingsChecked = true;
                        // BindingField is the property name on the bound item, and it is the key
                        // for every attribute lookup below.
                        v_propertyName = p_control.DataBindings[0].BindingMemberInfo.BindingField;
                        v_Object = (BaseClass)v_bindingSource.Current;

                        //Check if the Required attribute is set
                        if (v_Object.HasAttribute(v_propertyName, "System.ComponentModel.DataAnnotations.RequiredAttribute") && v_setRequiredAutomatically)
                        {
                            // Required is only ever switched on here, never cleared. Calling
                            // SetControlColors with false applies the unfocused required colors
                            // right away, before the control is first entered.
                            p_options.Required = true;
                            SetControlColors(p_control, p_options, false);
                        }

                        //Set up tool tip and length info
                        v_DisplayAttribute = (DisplayAttribute)v_Object.GetAttribute(v_propertyName, "System.ComponentModel.DataAnnotations.DisplayAttribute");
                        // Each lookup passes the attribute's full type name as a string. The
                        // sections below treat a null result as meaning the attribute is absent.
                        v_StringLengthAttribute = (StringLengthAttribute)v_Object.GetAttribute(v_propertyName, "System.ComponentModel.DataAnnotations.StringLengthAttribute");
                        v_ExtendedRangeAttribute = (ExtendedRangeAttribute)v_Object.GetAttribute(v_propertyName, "Weldetra.Framework.BaseObjects.Attributes.ExtendedRangeAttribute");
                        v_DataTypeAttribute = (DataTypeAttribute)v_Object.GetAttribute(v_propertyName, "System.ComponentModel.DataAnnotations.DataTypeAttribute");
                        v_FormattingAttribute = (FormattingAttribute)v_Object.GetAttribute(v_propertyName, "Weldetra.Framework.BaseObjects.Attributes.FormattingAttribute");

                        //Check if this control has been assigned a tool tip already
                        if (p_control.SuperTip == null && v_setToolTipAutomatically)
                        {
                            // The tooltip is built only when none exists, so a SuperTip assigned
                            // elsewhere is left untouched. HTML text is enabled so the <br> tags
                            // appended below render as line breaks.
                            p_control.SuperTip = new SuperToolTip();
                            p_control.SuperTip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;

                            if (v_DisplayAttribute != null)
                            {
                                // The Display attribute supplies a title (Name) followed by an
                                // indented description line.
                                v_item1 = new ToolTipTitleItem();
                                v_item1.Text = v_DisplayAttribute.Name;
                                p_control.SuperTip.Items.Add(v_item1);
                                v_item2 = new ToolTipItem();
                                v_item2.LeftIndent = 8;
                                v_item2.Text = v_DisplayAttribute.Description;
                                p_control.SuperTip.Items.Add(v_item2);
                            }

                            // The separator and the status title are added whether or not a
                            // Display attribute exists. This means every generated tooltip at
                            // least states whether the field is required.
                            v_item4 = new ToolTipSeparatorItem();
                            v_item3 = new ToolTipTitleItem();
                            v_item3.LeftIndent = 6;

                            // Required reflects either the attribute check above or a value
                            // already set on the options before this call.
                            if (p_options.Required)
                            {
                                v_item3.Text = "This is Required.";
                            }
                            else
                            {
                                v_item3.Text = "This is optional.";
                            }

                            if (v_StringLengthAttribute != null)
                            {
                                // Example: with MaximumLength 50 on an optional field, the status
                                // text becomes "This is optional.<br>Maximum number of characters
                                // allowed is 50".
                                v_item3.Text += String.Format("<br>Maximum number of characters allowed is {0}", v_StringLengthAttribute.MaximumLength);
                            }

                            if (v_ExtendedRangeAttribute != null)
                            {
                                if (v_DataTypeAttribute != null)
                                {
                                    // Currency ranges use the current culture's currency format
                                    // (C). Other DataType values use the #,# grouping format, so
                                    // 1500 shows as 1,500 under a culture whose group separator is
                                    // a comma.
                                    if (v_DataTypeAttribute.DataType == DataType.Currency)
                                    {
                                        v_item3.Text += String.Format("<br>Value must be between {0:C} and {1:C}", v_ExtendedRangeAttribute.Minimum, v_ExtendedRangeAttribute.Maximum);
                                    }
                                    else
                                    {
                                        v_item3.Text += String.Format("<br>Value must be between {0:#,#} and {1:#,#}", v_ExtendedRangeAttribute.Minimum, v_ExtendedRangeAttribute.Maximum);
                                    }
                                }
                                else
                                {
                                    // Without a DataType attribute, the bounds are shown with
                                    // their default string conversion.
                                    v_item3.Text += String.Format("<br>Value must be between {0} and {1}", v_ExtendedRangeAttribute.Minimum, v_ExtendedRangeAttribute.Maximum);
                                }
                            }

                            // The separator and status line always come last, after the optional
                            // Display items.
                            p_control.SuperTip.Items.Add(v_item4);
                            p_control.SuperTip.Items.Add(v_item3);
                        }

                        //Check if Max Length should be set
                        if (v_setLimitsAutomatically && v_StringLengthAttribute != null)
                        {
                            // The type tests run in order, and only the first matching branch sets
                            // MaxLength. Controls of any other type get the length only in the
                            // tooltip text.
                            if (p_control is TextEdit)
                            {
                                ((TextEdit)p_control).Properties.MaxLength = v_StringLengthAttribute.MaximumLength;
                            }
                            else if (p_control is MemoEdit)
                            {
                                ((MemoEdit)p_control).Properties.MaxLength = v_StringLengthAttribute.MaximumLength;
                            }
                            else if (p_control is ComboBoxEdit)
                            {
                                ((ComboBoxEdit)p_control).Properties.MaxLength = v_StringLengthAttribute.MaximumLength;
                            }
                            else if (p_control is ButtonEdit)
                            {
                                ((ButtonEdit)p_control).Properties.MaxLength = v_StringLengthAttribute.MaximumLength;
                            }
                        }

                        //Check formatting
                        if (v_FormattingAttribute != null)
                        {
                            // The attribute's FormattingType is mapped to the control's own
                            // FormatTypes enum by member name. The names must match exactly,
                            // because Enum.Parse throws ArgumentException for a name it cannot
                            // find.
                            if (p_control is TextEdit)
                            {
                                ((TextEdit)p_control).FormatType = (TextEdit.FormatTypes)Enum.Parse(typeof(TextEdit.FormatTypes), v_FormattingAttribute.FormattingType.ToString());
                            }
                            else if (p_control is ButtonEdit)
                            {
                                ((ButtonEdit)p_control).FormatType = (ButtonEdit.FormatTypes)Enum.Parse(typeof(ButtonEdit.FormatTypes), v_FormattingAttribute.FormattingType.ToString());
                            }
                        }

                        //Check if Min and Max should be set for the Spinner
                        if (v_setLimitsAutomatically && v_ExtendedRangeAttribute != null)
                        {
                            // Range limits are enforced only on a SpinEdit. The attribute's
                            // Maximum, Minimum and Increment become the spinner's MaxValue,
                            // MinValue and step. For other controls the range appears only in the
                            // tooltip.
                            if (p_control is SpinEdit)
                            {
                                ((SpinEdit)p_control).Properties.MaxValue = (decimal)v_ExtendedRangeAttribute.Maximum;
                                ((SpinEdit)p_control).Properties.MinValue = (decimal)v_ExtendedRangeAttribute.Minimum;
                                ((SpinEdit)p_control).Properties.Increment = (decimal)v_ExtendedRangeAttribute.Increment;
                            }
                        }


                    }
                }
            }
        }
        /// <summary>
        /// Uses the same gating and BindingsChecked rules as the BaseControl overload, but for a
        /// rich edit control only the Required attribute is applied. No tooltip, length, formatting
        /// or range is set.
        /// </summary>
        public static void CheckBinding(RichEditControl p_control, Warp10ControlOptions p_options)
        {
            BindingSource v_bindingSource;
            BaseClass v_Object = null;
            String v_propertyName = "";
            Object v_dataSource = null;
            DisplayAttribute v_DisplayAttribute = null;
            StringLengthAttribute v_StringLengthAttribute = null;
            ExtendedRangeAttribute v_ExtendedRangeAttribute = null;
            DataTypeAttribute v_DataTypeAttribute = null;
            FormattingAttribute v_FormattingAttribute = null;

            ToolTipTitleItem v_item1;
            ToolTipTitleItem v_item2;
            ToolTipItem v_item3;
            ToolTipSeparatorItem v_item4;
            bool v_setRequiredAutomatically = true;
            bool v_setToolTipAutomatically = true;
            bool v_setLimitsAutomatically = true;

            if (p_options == null || p_control == null)
            {
                return;
            }

            if (p_options.BindingsChecked)
            {
                return;
            }

            if (p_options.UseGlobalOptions)
            {
                v_setRequiredAutomatically = GlobalOptions.SetRequiredAutomatically;
                v_setToolTipAutomatically = GlobalOptions.SetToolTipsAutomatically;
                v_setLimitsAutomatically = GlobalOptions.SetLimitsAutomatically;
            }
            else
            {
                v_setRequiredAutomatically = p_options.SetRequiredAutomatically;
                v_setToolTipAutomatically = p_options.SetToolTipAutomatically;
                v_setLimitsAutomatically = p_options.SetLimitsAutomatically;
            }

            //Determine if the control is bound
            if (p_control.DataBindings.Count == 1)
            {
                if (p_control.DataBindings[0].DataSource is BindingSource)
                {
                    v_dataSource = (BindingSource)p_control.DataBindings[0].DataSource;
                    v_bindingSource = (BindingSource)p_control.DataBindings[0].DataSource;

                    if (v_bindingSource.Current is BaseClass)
                    {
                        p_options.BindingsChecked = true;
                        v_propertyName = p_control.DataBindings[0].BindingMemberInfo.BindingField;
                        v_Object = (BaseClass)v_bindingSource.Current;

                        //Check if the Required attribute is set
                        if (v_Object.HasAttribute(v_propertyName, "System.ComponentModel.DataAnnotations.RequiredAttribute") && v_setRequiredAutomatically)
                        {
                            p_options.Required = true;
                            SetControlColors(p_control, p_options, false);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Chooses one of four color pairs: focused (p_isEnter) or unfocused, crossed with required
        /// or optional. The pair comes from the options or, when UseGlobalAppearance is on, from
        /// GlobalAppearance. Example: with UseGlobalAppearance false, Required true and p_isEnter
        /// true, the control gets RequiredHighlightColor as its background and
        /// RequiredHighlightTextColor as its text color.
        /// </summary>
        public static void SetControlColors(BaseControl p_control, Warp10ControlOptions p_options, bool p_isEnter)
        {
            if (p_options == null || p_control == null)
            {
                return;
            }

            if (p_isEnter)
            {
                if (p_options.UseGlobalAppearance == false)
                {
                    if (p_options.Required)
                    {
                        p_control.BackColor = p_options.RequiredHighlightColor;
                        p_control.ForeColor = p_options.RequiredHighlightTextColor;
                    }
                    else
                    {
                        p_control.BackColor = p_options.HighlightColor;
                        p_control.ForeColor = p_options.HighlightTextColor;
                    }
                }
                else
                {
                    if (p_options.Required)
                    {
                        // In the global branches, both the background and the text color are read
                        // from each GlobalAppearance entry's ForeColor property. Each entry
                        // therefore carries a single color in ForeColor.
                        p_control.BackColor = GlobalAppearance.EditorRequiredHighlightColor.ForeColor;
                        p_control.ForeColor = GlobalAppearance.EditorRequiredHighlightTextColor.ForeColor;
                    }
                    else
                    {
                        p_control.BackColor = GlobalAppearance.EditorHighlightColor.ForeColor;
                        p_control.ForeColor = GlobalAppearance.EditorHighlightTextColor.ForeColor;
                    }
                }
            }
            else
            {
                if (p_options.UseGlobalAppearance == false)
                {
                    if (p_options.Required)
                    {
                        p_control.BackColor = p_options.RequiredNormalColor;
                        p_control.ForeColor = p_options.RequiredNormalTextColor;
                    }
                    else
                    {
                        p_control.BackColor = p_options.NormalColor;
                        p_control.ForeColor = p_options.NormalTextColor;
                    }
                }
                else
                {
                    if (p_options.Required)
                    {
                        p_control.BackColor = GlobalAppearance.EditorRequiredNormalColor.ForeColor;
                        p_control.ForeColor = GlobalAppearance.EditorRequiredNormalTextColor.ForeColor;
                    }
                    else
                    {
                        p_control.BackColor = GlobalAppearance.EditorNormalColor.ForeColor;
                        p_control.ForeColor = GlobalAppearance.EditorNormalTextColor.ForeColor;
                    }
                }
            }
        }
        /// <summary>
        /// Makes the same four-way choice as the BaseControl overload. For the rich edit control
        /// the background is written to Views.SimpleView.BackColor, while the text color still goes
        /// to the control's ForeColor.
        /// </summary>
        public static void SetControlColors(RichEditControl p_control, Warp10ControlOptions p_options, bool p_isEnter)
        {
            if (p_options == null || p_control == null)
            {
                return;
            }

            if (p_isEnter)
            {
                if (p_options.UseGlobalAppearance == false)
                {
                    if (p_options.Required)
                    {
                        p_control.Views.SimpleView.BackColor = p_options.RequiredHighlightColor;
                        p_control.ForeColor = p_options.RequiredHighlightTextColor;
                    }
                    else
                    {
                        p_control.Views.SimpleView.BackColor = p_options.HighlightColor;
                        p_control.ForeColor = p_options.HighlightTextColor;
                    }
                }
                else
                {
                    if (p_options.Required)
                    {
                        p_control.Views.SimpleView.BackColor = GlobalAppearance.EditorRequiredHighlightColor.ForeColor;
                        p_control.ForeColor = GlobalAppearance.EditorRequiredHighlightTextColor.ForeColor;
                    }
                    else
                    {
                        p_control.Views.SimpleView.BackColor = GlobalAppearance.EditorHighlightColor.ForeColor;
                        p_control.ForeColor = GlobalAppearance.EditorHighlightTextColor.ForeColor;
                    }
                }
            }
            else
            {
                if (p_options.UseGlobalAppearance == false)
                {
                    if (p_options.Required)
                    {
                        p_control.Views.SimpleView.BackColor = p_options.RequiredNormalColor;
                        p_control.ForeColor = p_options.RequiredNormalTextColor;
                    }
                    else
                    {
                        p_control.Views.SimpleView.BackColor = p_options.NormalColor;
                        p_control.ForeColor = p_options.NormalTextColor;
                    }
                }
                else
                {
                    if (p_options.Required)
                    {
                        p_control.Views.SimpleView.BackColor = GlobalAppearance.EditorRequiredNormalColor.ForeColor;
                        p_control.ForeColor = GlobalAppearance.EditorRequiredNormalTextColor.ForeColor;
                    }
                    else
                    {
                        p_control.Views.SimpleView.BackColor = GlobalAppearance.EditorNormalColor.ForeColor;
                        p_control.ForeColor = GlobalAppearance.EditorNormalTextColor.ForeColor;
                    }
                }
            }
        }
        /// <summary>
        /// Shows the control's SuperTip through the application-wide default ToolTipController.
        /// Setting AutoPopDelay to 20000 ms changes that shared controller, so every later hint it
        /// shows stays up for 20 seconds too.
        /// </summary>
        public static void ShowToolTip(BaseControl p_control)
        {
            ToolTipControllerShowEventArgs v_arguments = null;
            ToolTipController v_controller = ToolTipController.DefaultController;

            if (p_control == null)
            {
                return;
            }

            if (p_control.SuperTip == null)
            {
                return;
            }

            v_arguments = new ToolTipControllerShowEventArgs();
            v_arguments.SuperTip = p_control.SuperTip;
            v_arguments.ToolTipType = ToolTipType.SuperTip;
            v_arguments.ToolTipLocation = ToolTipLocation.Default;
            v_controller.AutoPopDelay = 20000;
            v_controller.ShowHint(v_arguments, p_control);
        }
        /// <summary>
        /// Hides whatever hint the default controller is currently showing, regardless of which
        /// control opened it.
        /// </summary>
        public static void HideToolTip()
        {
            ToolTipController v_controller = ToolTipController.DefaultController;

            v_controller.HideHint();
        }
        /// <summary>
        /// When enabled, the '+' key moves focus forward the way Tab does. Inside a LayoutControl,
        /// the layout's FocusHelper handles Tab so focus follows layout order. Otherwise the
        /// parent's SelectNextControl moves forward through tab stops, including nested controls,
        /// and wraps around at the end.
        /// </summary>
        public static void OnKeyPress(BaseControl p_control, Warp10ControlOptions p_options, KeyPressEventArgs e)
        {
            bool v_plusMoveNextControl = false;

            if (p_options == null || p_control == null)
            {
                return;
            }

            if (p_options.UseGlobalOptions)
            {
                // The global switch is named UsePlusForTab; the per-control switch below is
                // PlusMoveNextControl.
                v_plusMoveNextControl = GlobalOptions.UsePlusForTab;
            }
            else
            {
                v_plusMoveNextControl = p_options.PlusMoveNextControl;
            }

            if (e.KeyChar == '+' && v_plusMoveNextControl)
            {
                if (p_control.Parent is LayoutControl)
                {
                    ((LayoutControl)p_control.Parent).FocusHelper.ProcessDialogKey(Keys.Tab);
                }
                else
                {
                    p_control.Parent.SelectNextControl(p_control, true, true, true, true);
                }

                // Marking the key as handled stops the '+' character from being typed into the
                // editor.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Applies the focused colors first, then decides whether to pop up the tooltip
        /// automatically. The tooltip appears only when the control has a SuperTip and
        /// ToolTipDisplayed is still false. The flag is then set so later entries don't show it
        /// again.
        /// </summary>
        public static void OnEnter(BaseControl p_control, Warp10ControlOptions p_options, EventArgs e)
        {
            bool v_showTip = false;

            if (p_options == null || p_control == null)
            {
                return;
            }

            v_showTip = p_options.ShowToolTipOnFirstEnter;

            SetControlColors(p_control, p_options, true);

            if (p_options.UseGlobalOptions)
            {
                // The global setting replaces the per-control ShowToolTipOnFirstEnter when
                // UseGlobalOptions is on.
                v_showTip = GlobalOptions.ShowToolTipsOnFirstEnter;
            }

            if (p_control.SuperTip != null && v_showTip && p_options.ToolTipDisplayed == false)
            {
                ShowToolTip(p_control);
                p_options.ToolTipDisplayed = true;
            }
        }
        /// <summary>
        /// For a rich edit control, entering only switches to the focused colors; no tooltip is
        /// shown.
        /// </summary>
        public static void OnEnter(RichEditControl p_control, Warp10ControlOptions p_options, EventArgs e)
        {
            bool v_showTip = false;

            if (p_options == null || p_control == null)
            {
                return;
            }

            v_showTip = p_options.ShowToolTipOnFirstEnter;

            SetControlColors(p_control, p_options, true);

            if (p_options.UseGlobalAppearance)
            {
                v_showTip = GlobalOptions.ShowToolTipsOnFirstEnter;
            }
        }
        /// <summary>
        /// Restores the unfocused colors and hides the default controller's hint when this control
        /// has a SuperTip. ToolTipDisplayed is set here as well, so after the first exit the
        /// automatic first-enter tooltip will not appear, even if it never appeared before.
        /// </summary>
        public static void OnLeave(BaseControl p_control, Warp10ControlOptions p_options, EventArgs e)
        {
            if (p_options == null || p_control == null)
            {
                return;
            }

            SetControlColors(p_control, p_options, false);

            if (p_control.SuperTip != null)
            {
                HideToolTip();
                p_options.ToolTipDisplayed = true;
            }
        }
        /// <summary>
        /// For a rich edit control, leaving only restores the unfocused colors.
        /// </summary>
        public static void OnLeave(RichEditControl p_control, Warp10ControlOptions p_options, EventArgs e)
        {
            if (p_options == null || p_control == null)
            {
                return;
            }

            SetControlColors(p_control, p_options, false);
        }
        /// <summary>
        /// Handles editor shortcuts. Setting Handled and SuppressKeyPress on a matched key keeps
        /// that key from reaching the editor and from producing a KeyPress event. Each matching
        /// branch returns immediately, so at most one action runs per key.
        /// </summary>
        public static void OnEditorKeyDown(BaseControl p_control, Warp10ControlOptions p_options, KeyEventArgs e)
        {
            if (p_options == null || p_control == null)
            {
                return;
            }

            if (e.KeyCode == Keys.F1)
            {
                // F1 shows the tooltip on demand whether or not ToolTipDisplayed is set.
                ShowToolTip(p_control);
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // Ctrl+C and Ctrl+V are swallowed only when DisableCopy or DisablePaste, respectively,
            // is set on the options.
            if (e.KeyCode == Keys.C && e.Control && p_options.DisableCopy)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.V && e.Control && p_options.DisablePaste)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
        }
        /// <summary>
        /// Hides the Copy and Paste entries of an editor's context menu, identifying them by their
        /// Tag values from StringId. It doesn't consult DisableCopy or DisablePaste, so both
        /// entries are hidden on every editor whose menu event is routed here. e.Menu is cast to
        /// DXSubMenuItem to reach its Items.
        /// </summary>
        public static void BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            foreach (DXMenuItem v_menu in ((DXSubMenuItem)e.Menu).Items)
            {
                if (v_menu.Tag != null && (v_menu.Tag.Equals(DevExpress.XtraEditors.Controls.StringId.TextEditMenuCopy) || v_menu.Tag.Equals(DevExpress.XtraEditors.Controls.StringId.TextEditMenuPaste)))
                {
                    v_menu.Visible = false;
                }
            }
        }
        /// <summary>
        /// An empty table name lets the full overload fall back to the DataSet's first table.
        /// </summary>
        public static String GenerateTextDocument(byte[] p_snapLayout, DataSet p_data)
        {
            return GenerateTextDocument(p_snapLayout, p_data, "");
        }
        /// <summary>
        /// Loads the Snap layout from the byte array, binds the DataSet as the mail-merge source,
        /// exports plain text and decodes the exported bytes as UTF-8. When p_data is not null,
        /// p_primaryTableName must not be null, because Trim is called on it.
        /// </summary>
        public static String GenerateTextDocument(byte[] p_snapLayout, DataSet p_data, String p_primaryTableName)
        {
            SnapControl v_snap = new SnapControl();
            MemoryStream v_sourceStream = null;
            MemoryStream v_resultStream = new MemoryStream();
            String v_result = "";

            v_resultStream.SetLength(0);

            v_sourceStream = new MemoryStream(p_snapLayout);
            v_snap.LoadDocument(v_sourceStream, SnapDocumentFormat.Snap);

            //Set the binding object
            v_snap.Options.SnapMailMergeVisualOptions.DataSource = p_data;
            // With a null DataSet, the data source is cleared and the DataMember stored in the
            // layout is left as loaded.
            if (p_data != null)
            {
                if (p_primaryTableName.Trim() != "")
                {
                    v_snap.Options.SnapMailMergeVisualOptions.DataMember = p_primaryTableName;
                }
                else if (p_data != null && p_data.Tables.Count > 0 && v_snap.Options.SnapMailMergeVisualOptions.DataMember == "")
                {
                    // Example: for a DataSet with tables Orders and Lines, an empty table name and
                    // a layout without its own DataMember, the merge binds to Orders. A DataMember
                    // already saved in the layout is kept.
                    v_snap.Options.SnapMailMergeVisualOptions.DataMember = p_data.Tables[0].TableName;
                }
            }

            v_snap.ExportDocument(v_resultStream, DocumentFormat.PlainText);
            v_resultStream.Seek(0, SeekOrigin.Begin);
            v_result = Encoding.UTF8.GetString(v_resultStream.ToArray());

            return v_result;
        }
        /// <summary>
        /// Uses the first table and inlines styles by default.
        /// </summary>
        public static String GenerateHtmlDocument(byte[] p_snapLayout, DataSet p_data)
        {
            return GenerateHtmlDocument(p_snapLayout, p_data, "", true);
        }
        /// <summary>
        /// Follows the same load-and-bind steps as GenerateTextDocument, then exports HTML. When
        /// p_inlineStyles is true, the return value is only the body's inner markup with styles
        /// inlined, not the full HTML page.
        /// </summary>
        public static String GenerateHtmlDocument(byte[] p_snapLayout, DataSet p_data, String p_primaryTableName, Boolean p_inlineStyles)
        {
            SnapControl v_snap = new SnapControl();
            MemoryStream v_sourceStream = null;
            MemoryStream v_resultStream = new MemoryStream();
            Match v_match = null;
            String v_result = "";
            String v_styleTag = "";
            String v_bodyTag = "";

            v_resultStream.SetLength(0);

            v_sourceStream = new MemoryStream(p_snapLayout);
            v_snap.LoadDocument(v_sourceStream, SnapDocumentFormat.Snap);

            // Images are written into the HTML itself rather than exported as separate files.
            v_snap.Options.Export.Html.EmbedImages = true;

            //Set the binding object
            v_snap.Options.SnapMailMergeVisualOptions.DataSource = p_data;
            if (p_data != null)
            {
                if (p_primaryTableName.Trim() != "")
                {
                    v_snap.Options.SnapMailMergeVisualOptions.DataMember = p_primaryTableName;
                }
                else if (p_data != null && p_data.Tables.Count > 0 && v_snap.Options.SnapMailMergeVisualOptions.DataMember == "")
                {
                    v_snap.Options.SnapMailMergeVisualOptions.DataMember = p_data.Tables[0].TableName;
                }
            }

            v_snap.ExportDocument(v_resultStream, DocumentFormat.Html);
            v_result = Encoding.UTF8.GetString(v_resultStream.ToArray());

            if (p_inlineStyles)
            {
                // Singleline lets the dot span line breaks, and the lazy pattern stops at the
                // first closing style tag. The captured value therefore includes the style tags
                // themselves.
                v_match = Regex.Match(v_result, @"(<style.*?>)(.*?)(</style>)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline);
                if (v_match.Success)
                {
                    v_styleTag = v_match.Value.ToString();
                }

                // The lookarounds capture only the text between a literal <body> and </body>. A
                // body tag that carries attributes does not match, leaving the body empty, and the
                // method then returns an empty string.
                v_match = Regex.Match(v_result, @"(?<=<body>)(.*?)(?=</body>)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline);
                if (v_match.Success)
                {
                    v_bodyTag = v_match.Value.ToString();
                }

                v_result = InlineStyles(v_styleTag, v_bodyTag);
            }

            return v_result;
        }
        /// <summary>
        /// Replaces each class attribute in the body with a style attribute holding the
        /// declarations of the matching style rule. The names are compared case-insensitively.
        /// Example: with the rule .cs2{color:#000;} and the body &lt;p class="cs2"&gt;x&lt;/p&gt;,
        /// the result is &lt;p style="color:#000;"&gt;x&lt;/p&gt;.
        /// </summary>
        public static String InlineStyles(String p_styleTag, String p_bodyTag)
        {
            // Group 1 is a class name that starts with "cs" after a dot, and group 2 holds its
            // declarations up to the first closing brace. Both expressions use default options, so
            // the dot does not cross line breaks.
            String v_findStyles = @".*?\.(cs.*?){(.*?)}";
            // Group 1 is the literal class=" and group 2 is the attribute value up to the next
            // quote.
            String v_findDivs = ".*?(class=\")(.*?)\"";
            Regex v_styleExpression = new Regex(v_findStyles);
            Regex v_divExpression = new Regex(v_findDivs);
            MatchCollection v_styleMatches;
            MatchCollection v_divMatches;

            String v_result = p_bodyTag;

            v_styleMatches = v_styleExpression.Matches(p_styleTag);
            v_divMatches = v_divExpression.Matches(v_result);

            // The matches are walked from last to first so that editing a later position never
            // shifts the indices of earlier matches.
            for (int i = v_divMatches.Count - 1; i >= 0; i--)
            {
                foreach (Match v_styleMatch in v_styleMatches)
                {
                    if (v_styleMatch.Groups[1].Value.ToLower() == v_divMatches[i].Groups[2].Value.ToLower())
                    {
                        // The removed length is the length of class=" plus the value plus one for
                        // the closing quote. For class="cs2" that is 7 + 3 + 1 = 11 characters,
                        // starting at group 1's index, where the style attribute is then inserted.
                        v_result = v_result.Remove(v_divMatches[i].Groups[1].Index, v_divMatches[i].Groups[1].Length + v_divMatches[i].Groups[2].Length + 1);
                        v_result = v_result.Insert(v_divMatches[i].Groups[1].Index, string.Format("style=\"{0}\"", v_styleMatch.Groups[2].Value));
                    }
                }
            }

            return v_result;
        }
    }
}
