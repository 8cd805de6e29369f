/*
 * Configures a message box form: callers set the message, title, extended details, icon, button
 * set, default button and an optional check box option through properties, and the form applies
 * them when it loads. On load, SetupDialog assigns the chosen button set to the three
 * right-aligned buttons and their DialogResult values, picks an icon from the image list, shows
 * the details button and check box panel as needed, and then sizes the form. Message, Title and
 * ExtendedInformation write through to their controls at once. The other settings are only stored
 * in fields and read by SetupDialog, so they must be set before the form loads, or SetupDialog
 * must be called again. The details button toggles a second split panel that holds the extended
 * text, and the copy button puts the title, message and details on the clipboard.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;
using Weldetra.DeveloperExpress.Dialogs;

namespace Weldetra.DeveloperExpress.Dialogs
{
    public partial class MessageBoxDialog : XtraForm
    {

        #region Public Enums

        /// <summary>
        /// Chooses whether the check box panel is shown and which default caption it gets when
        /// ActionCheckBoxTitle is empty.
        /// </summary>
        public enum ActionCheckBoxTypes
        {
            None = 0,
            IgnoreThisMessage = 1,
            AlwaysDoThisAction = 2
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Upper limit in pixels for the form height computed by CalculateNewHeight. It defaults to
        /// 400.
        /// </summary>
        public int MaxHeight
        {
            get => m_maxHeight;
            set => m_maxHeight = value;
        }

        private ActionCheckBoxTypes m_actionType;


        public ActionCheckBoxTypes ActionType
        {
            get => m_actionType;
            set => m_actionType = value;
        }


        public string ActionCheckBoxTitle
        {
            get => m_actionCheckBoxTitle;
            set => m_actionCheckBoxTitle = value;
        }


        /// <summary>
        /// Setting this property, even to Button3, marks the default as explicitly chosen. Only
        /// then does SetupButtons override the AcceptButton picked for the button set.
        /// </summary>
        public MessageBoxDefaultButton DefaultButton
        {
            get => m_defaultButton;
            set
            {
                m_defaultButton = value;
                m_defaultButtonChanged = true;
            }
        }

        public MessageBoxButtons ButtonType
        {
            get => m_buttonType;
            set => m_buttonType = value;
        }

        /// <summary>
        /// Also sets the label in the hidden second split panel. A value that is null, empty or
        /// only whitespace keeps the details button hidden when SetupDialog runs.
        /// </summary>
        public string ExtendedInformation
        {
            get => m_extendedInformation;
            set
            {
                m_extendedInformation = value;
                ExtendedInformationLabel.Text = value;
            }
        }

        public MessageBoxIcon IconType
        {
            get => m_iconType;
            set => m_iconType = value;
        }

        public string Message
        {
            get => m_message;
            set
            {
                m_message = value;
                MessageLabel.Text = value;
            }
        }

        public string Title
        {
            get => m_title;
            set
            {
                m_title = value;
                Text = value;
            }
        }

        #endregion


        #region Private Fields

        private string m_title = "";
        private MessageBoxIcon m_iconType = MessageBoxIcon.None;
        private MessageBoxButtons m_buttonType = MessageBoxButtons.OK;
        /// <summary>
        /// Only takes effect when m_defaultButtonChanged is true, so this initial value on its own
        /// changes nothing.
        /// </summary>
        private MessageBoxDefaultButton m_defaultButton = MessageBoxDefaultButton.Button3;
        private bool m_defaultButtonChanged = false;
        private string m_message = "";
        private string m_extendedInformation = "";
        private string m_actionCheckBoxTitle = "";
        private int m_maxHeight = 400;
        #endregion


        #region Constructor

        /// <summary>
        /// If the executable's associated icon cannot be extracted, the exception is swallowed and
        /// the form keeps its default icon.
        /// </summary>
        public MessageBoxDialog()
        {
            InitializeComponent();
            try
            {
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            }
            catch (Exception)
            {
               
            }
        }

        #endregion


        #region Events

        private void MessageBoxDialog_Load(object sender, EventArgs e)
        {
            SetupDialog();
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Order matters here: CalculateNewHeight reads the check box panel's Visible flag, which
        /// SetupOptions sets, so the height must be computed last.
        /// </summary>
        public void SetupDialog()
        {
            SetupButtons();
            SetupIcon();
            SetupOptions();
            CalculateNewHeight();
        }

        #endregion


        #region Setup Methods

        /// <summary>
        /// Button3 sits furthest right and Button1 furthest left, so the last button of each set
        /// goes on the right and unused slots on the left are hidden. For example, OKCancel hides
        /// Button1, puts OK on Button2 and puts Cancel on Button3.
        /// </summary>
        private void SetupButtons()
        {
            // Clearing all results first means a later call to SetupDialog with a different button
            // set leaves no stale DialogResult on a button.
            Button1.DialogResult = DialogResult.None;
            Button2.DialogResult = DialogResult.None;
            Button3.DialogResult = DialogResult.None;

            switch (m_buttonType)
            {
                case MessageBoxButtons.OK:
                    {
                        Button1.Visible = false;
                        Button2.Visible = false;
                        Button3.Visible = true;
                        Button3.Text = "&OK";
                        Button3.DialogResult = DialogResult.OK;
                        // With a single OK button, both Enter and Escape close the form with
                        // DialogResult.OK.
                        AcceptButton = Button3;
                        CancelButton = Button3;

                        break;
                    }

                case MessageBoxButtons.OKCancel:
                    {
                        Button1.Visible = false;
                        Button2.Visible = true;
                        Button2.Text = "&OK";
                        Button2.DialogResult = DialogResult.OK;
                        Button3.Visible = true;
                        Button3.Text = "&Cancel";
                        Button3.DialogResult = DialogResult.Cancel;
                        AcceptButton = Button2;
                        CancelButton = Button3;
                        break;
                    }

                case MessageBoxButtons.AbortRetryIgnore:
                    {
                        Button1.Visible = true;
                        Button1.Text = "&Abort";
                        Button1.DialogResult = DialogResult.Abort;
                        Button2.Visible = true;
                        Button2.Text = "&Retry";
                        Button2.DialogResult = DialogResult.Retry;
                        Button3.Visible = true;
                        Button3.Text = "&Ignore";
                        Button3.DialogResult = DialogResult.Ignore;
                        // Abort/Retry/Ignore has no Enter default unless DefaultButton was set.
                        // Escape maps to Abort.
                        AcceptButton = null;
                        CancelButton = Button1;
                        break;
                    }

                case MessageBoxButtons.RetryCancel:
                    {
                        Button1.Visible = false;
                        Button2.Visible = true;
                        Button2.Text = "&Retry";
                        Button2.DialogResult = DialogResult.Retry;
                        Button3.Visible = true;
                        Button3.Text = "&Cancel";
                        Button3.DialogResult = DialogResult.Cancel;
                        AcceptButton = Button2;
                        CancelButton = Button3;
                        break;
                    }

                case MessageBoxButtons.YesNo:
                    {
                        Button1.Visible = false;
                        Button2.Visible = true;
                        Button2.Text = "&Yes";
                        Button2.DialogResult = DialogResult.Yes;
                        Button3.Visible = true;
                        Button3.Text = "&No";
                        Button3.DialogResult = DialogResult.No;
                        AcceptButton = Button2;
                        CancelButton = Button3;
                        break;
                    }

                case MessageBoxButtons.YesNoCancel:
                    {
                        Button1.Visible = true;
                        Button1.Text = "&Yes";
                        Button1.DialogResult = DialogResult.Yes;
                        Button2.Visible = true;
                        Button2.Text = "&No";
                        Button2.DialogResult = DialogResult.No;
                        Button3.Visible = true;
                        Button3.Text = "&Cancel";
                        Button3.DialogResult = DialogResult.Cancel;
                        // Yes/No/Cancel has no Enter default unless DefaultButton was set. Escape
                        // maps to Cancel.
                        AcceptButton = null;
                        CancelButton = Button3;
                        break;
                    }
            }

            // Runs after the switch, so an explicit DefaultButton replaces the AcceptButton chosen
            // above.
            if (m_defaultButtonChanged)
            {
                switch (m_defaultButton)
                {
                    case MessageBoxDefaultButton.Button1:
                        {
                            AcceptButton = Button1;
                            break;
                        }

                    case MessageBoxDefaultButton.Button2:
                        {
                            AcceptButton = Button2;
                            break;
                        }

                    case MessageBoxDefaultButton.Button3:
                        {
                            AcceptButton = Button3;
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Maps the standard icon to an image list key. Hand also covers Error and Stop,
        /// Exclamation covers Warning, and Asterisk covers Information, because those names share
        /// the same enum values. If any lookup throws, the icon column is hidden.
        /// </summary>
        private void SetupIcon()
        {
            try
            {
                switch (m_iconType)
                {
                    case MessageBoxIcon.None:
                        {
                            // Hiding the left-docked icon panel lets the fill-docked message area
                            // take its 52-pixel width.
                            IconPanelControl.Visible = false;
                            break;
                        }

                    case MessageBoxIcon.Hand:
                        {
                            IconPanelControl.Visible = true;
                            PictureEdit1.Image = ImageList1.Images["error.ico"];
                            break;
                        }

                    case MessageBoxIcon.Question:
                        {
                            IconPanelControl.Visible = true;
                            PictureEdit1.Image = ImageList1.Images["question.ico"];
                            break;
                        }

                    case MessageBoxIcon.Exclamation:
                        {
                            IconPanelControl.Visible = true;
                            PictureEdit1.Image = ImageList1.Images["warning.ico"];
                            break;
                        }

                    case MessageBoxIcon.Asterisk:
                        {
                            IconPanelControl.Visible = true;
                            PictureEdit1.Image = ImageList1.Images["info.ico"];
                            break;
                        }
                }
            }
            catch (Exception)
            {
                IconPanelControl.Visible = false;
            }
        }


        /// <summary>
        /// Shows the details button only when there is non-whitespace extended text. Then shows the
        /// check box panel with either the caller's title or a default caption chosen by
        /// ActionType.
        /// </summary>
        private void SetupOptions()
        {
            DetailsButton.Visible = !string.IsNullOrWhiteSpace(m_extendedInformation);


            switch (ActionType)
            {
                case ActionCheckBoxTypes.None:
                    {
                        CheckBoxOptionPanelControl.Visible = false;
                        break;
                    }

                case ActionCheckBoxTypes.AlwaysDoThisAction:
                    {
                        CheckBoxOptionPanelControl.Visible = true;
                        // An empty title falls back to the default caption. Any other title
                        // replaces it.
                        if (ActionCheckBoxTitle == "")
                        {
                            ActionCheckEdit.Text = "Always perform this action.";
                        }
                        else
                        {
                            ActionCheckEdit.Text = ActionCheckBoxTitle;
                        }

                        break;
                    }

                case ActionCheckBoxTypes.IgnoreThisMessage:
                    {
                        CheckBoxOptionPanelControl.Visible = true;
                        if (ActionCheckBoxTitle == "")
                        {
                            ActionCheckEdit.Text = "Ignore this message from now on.";
                        }
                        else
                        {
                            ActionCheckEdit.Text = ActionCheckBoxTitle;
                        }

                        break;
                    }
            }
        }

        #endregion


        #region Events

        /// <summary>
        /// The split container starts with only Panel1 visible. Switching to Both reveals Panel2
        /// with the extended information below the message, and the button caption swaps to match.
        /// </summary>
        private void DetailsButton_Click(object sender, EventArgs e)
        {
            if (SplitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                SplitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                DetailsButton.Text = "Less Details";
            }
            else
            {
                SplitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                DetailsButton.Text = "More Details";
            }
        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            // Writes the title, message and extended information on three lines separated by
            // newlines. Empty parts still produce their line.
            Clipboard.SetText(string.Format("{0}\n{1}\n{2}", m_title, m_message, m_extendedInformation));
        }


        #endregion


        #region Private Methods

        /// <summary>
        /// Starts from the message label height plus the buttons panel height plus 100 pixels, adds
        /// the check box panel if it is visible, and caps the total at MaxHeight. With the designer
        /// sizes the result is 34 + 37 + 100 = 171, or 200 with the 29-pixel check box panel. That
        /// gives Panel2 a height of 50 and a splitter position of 100. A 500-pixel message gives
        /// 637, which is capped at 400, so Panel2 is 100 and the splitter is at 200.
        /// </summary>
        private void CalculateNewHeight()
        {
            int calculatedHeight = MessageLabel.Height + ButtonsPanelControl.Height + 100;
            if (CheckBoxOptionPanelControl.Visible)
            {
                calculatedHeight += CheckBoxOptionPanelControl.Height;
            }

            if (calculatedHeight > m_maxHeight)
            {
                calculatedHeight = m_maxHeight;
            }

            // The Panel2 and splitter values are derived from the capped height, so opening the
            // details later splits the same form height rather than growing it.
            SplitContainerControl1.Panel2.Height = (int)(calculatedHeight * 0.25);
            SplitContainerControl1.SplitterPosition = calculatedHeight / 2;

            Height = calculatedHeight;
        }

        #endregion


    }
}
