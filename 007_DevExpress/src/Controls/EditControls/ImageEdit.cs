/*
 * Provides a crop editor: an image is shown in a picture box scaled to fit its panel, and the user
 * moves or resizes a rectangle over it with the mouse and then crops. ResizeImageToEdit sizes the
 * picture box and sets the crop box from RequiredWidth and RequiredHeight times the fit scale.
 * RestrictCropRect then clamps the box to the picture box, and CreateGripPoints places eight
 * handles around it. Mouse down picks either a handle (resize) or the box body (drag), mouse move
 * updates the shared crop fields and repaints, and mouse up ends the gesture and rebuilds the
 * handles. Cropping maps the box back to image pixels, cuts that region out, encodes it as PNG and
 * hands it with the rectangle to UserCroppedEvent subscribers.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Weldetra.DeveloperExpress.Controls.EventArgs;
using Weldetra.DeveloperExpress.Dialogs;

#endregion

namespace Weldetra.DeveloperExpress.Controls.EditControls
{
    public class ImageEdit : XtraUserControl
    {
        /// <summary>
        /// Signature for crop notifications; the event args carry the crop rectangle in
        /// source-image pixels and the cropped image as PNG bytes.
        /// </summary>
        public delegate void UserCroppedDelegate(object sender, UserCroppedImageEventArg e);

        public event UserCroppedDelegate UserCroppedEvent = null;
        /// <summary>
        /// With a non-zero ResizeRatio, the grip loops start here and step by the increment below,
        /// so they visit only indices 2, 4, 6 and 8, the edge-centre grips. The corner grips are
        /// then neither drawn nor hit-tested.
        /// </summary>
        private const int ASPECT_RESIZE_START = 2;
        private const int ASPECT_RESIZE_INCREMENT = 2;
        private LayoutControlItem layoutControlItem6;

        private OpenFileDialog openFileDialog1;

        #region Properties

        #region AllowResizeCropBox

        /// <summary>
        /// When false, no grips are drawn or hit-tested, so the box can only be moved.
        /// </summary>
        private bool m_allowResizeCropBox = true;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("Whether they can resize the crop box or not.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool AllowResizeCropBox
        {
            get => m_allowResizeCropBox;
            set => m_allowResizeCropBox = value;
        }

        #endregion

        #region MinimumHeight

        /// <summary>
        /// Compared against MinimumHeight times m_currentScale during resizing, so the limit
        /// applies in source-image pixels rather than on-screen pixels.
        /// </summary>
        private int m_minimumHeight = 50;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("The Minimum Height of the crop box.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(50)]
        public int MinimumHeight
        {
            get => m_minimumHeight;
            set => m_minimumHeight = value;
        }

        #endregion

        #region MinimumWidth

        private int m_minimumWidth = 50;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("The Minimum Width of the crop box.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(50)]
        public int MinimumWidth
        {
            get => m_minimumWidth;
            set => m_minimumWidth = value;
        }

        #endregion

        #region RequiredWidth

        private int m_requiredWidth = 600;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("The width of the image when cropped.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(600)]
        public int RequiredWidth
        {
            get => m_requiredWidth;
            // Rescales only the on-screen width by the current fit scale; the height is not
            // recomputed from ResizeRatio until ResizeImageToEdit runs again.
            set
            {
                m_requiredWidth = value;
                m_cropWidth = Convert.ToInt32(m_requiredWidth * m_currentScale);
            }
        }

        #endregion

        #region RequiredHeight

        private int m_requiredHeight = 800;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("The height of the image when cropped.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(600)]
        public int RequiredHeight
        {
            get => m_requiredHeight;
            set
            {
                m_requiredHeight = value;
                m_cropHeight = Convert.ToInt32(m_requiredHeight * m_currentScale);
            }
        }

        #endregion

        #region ImageToCrop

        public byte[] ImageToCrop
        {
            // Write-only. A null array is ignored; otherwise the bytes are decoded into a new
            // Bitmap that replaces the displayed image. The picture box is then refitted and the
            // box clamped to it.
            set
            {
                if (value == null) return;
                Bitmap tempmap = new Bitmap(new MemoryStream(value));
                ImageToEdit.Image = tempmap;
                ResizeImageToEdit();
                RestrictCropRect();
            }
        }

        #endregion

        #region ResizeRatio

        /// <summary>
        /// Width-to-height ratio of the crop box: the edge-centre handlers set width as height
        /// times this value and height as width divided by it. Zero means a free aspect ratio with
        /// all eight grips active. Any non-zero value limits resizing to the four edge grips,
        /// although only positive values recompute the other side.
        /// </summary>
        private decimal m_resizeRatio = 1;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("Determines the aspect ratio of the resize window.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(1)]
        public decimal ResizeRatio
        {
            get => m_resizeRatio;
            set => m_resizeRatio = value;
        }

        #endregion

        #region DraggingColor

        private Color m_draggingColor = Color.Red;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("The color of the crop box when dragging.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "Red")]
        public Color DraggingColor
        {
            get => m_draggingColor;
            set => m_draggingColor = value;
        }

        #endregion

        #region NormalColor

        private Color m_normalColor = Color.Violet;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("The normal color of the crop box when not dragging.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "Violet")]
        public Color NormalColor
        {
            get => m_normalColor;
            set => m_normalColor = value;
        }

        #endregion

        #region NormalGripColor

        private Color m_normalGripColor = Color.Purple;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("The color of the crop box Grip when not dragging.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "Black")]
        public Color NormalGripColor
        {
            get => m_normalGripColor;
            set => m_normalGripColor = value;
        }

        #endregion

        #region SelectedGripColor

        private Color m_selectedGripColor = Color.Green;

        [Browsable(true)]
        [Category("Weldetra")]
        [Description("The color of the crop box grip when dragging.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "Green")]
        public Color SelectedGripColor
        {
            get => m_selectedGripColor;
            set => m_selectedGripColor = value;
        }

        #endregion

        #endregion

        #region Variables

        /// <summary>
        /// Crop box position and size in picture-box client coordinates, shared by painting,
        /// hit-testing, resizing and cropping.
        /// </summary>
        private int m_cropWidth = 0;
        private int m_cropHeight = 0;
        private int m_cropLeft = 0;
        private int m_cropTop = 0;
        /// <summary>
        /// Distance from the box's top-left corner to the point where the drag started; drag moves
        /// subtract it so the grabbed point stays under the pointer.
        /// </summary>
        private int m_xOffset = 0;
        private int m_yOffset = 0;
        /// <summary>
        /// Fit factor from source-image pixels to displayed pixels, set by ResizeImageToEdit. For
        /// example, 0.5 means a 600-pixel RequiredWidth shows as a 300-pixel box.
        /// </summary>
        private decimal m_currentScale = 1; //this is used to lower the resize value based on the actual image.
        /// <summary>
        /// Source-image pixels per picture-box pixel, recomputed by CalculateScale just before each
        /// crop.
        /// </summary>
        private decimal m_xScale = 1.0m;
        private decimal m_yScale = 1.0m;
        private bool m_isDragging = false;
        private bool m_isResizing = false;
        /// <summary>
        /// Index of the grip being resized, matching eGripNames; 0 means no grip is active, which
        /// is also the value MouseUp restores.
        /// </summary>
        private int m_gripNumber = 0;

        /// <summary>
        /// Indexed by eGripNames values 1 to 8; entry 0 is never assigned or visited because every
        /// grip loop starts at 1 or 2.
        /// </summary>
        Rectangle[] m_grips = new Rectangle[9];
        Cursor[] m_gripCursors = new Cursor[9];

        /// <summary>
        /// Created lazily on the first paint that shows grips and reused afterwards.
        /// </summary>
        private Brush m_selectedBrush = null;
        private Brush m_normalBrush = null;

        #endregion

        private ImageList imageList1;

        private PanelControl panelControl1;

        #region Constructors

        /// <summary>
        /// Fills the cursor table so that each diagonal corner gets a diagonal cursor and each edge
        /// centre gets a vertical or horizontal one, indexed like m_grips. Before any image is
        /// loaded, the crop box uses the required size at scale 1.
        /// </summary>
        public ImageEdit()
        {
            InitializeComponent();
            m_gripCursors[1] = Cursors.SizeNWSE;
            m_gripCursors[2] = Cursors.SizeNS;
            m_gripCursors[3] = Cursors.SizeNESW;
            m_gripCursors[4] = Cursors.SizeWE;

            m_gripCursors[5] = Cursors.SizeNWSE;
            m_gripCursors[6] = Cursors.SizeNS;
            m_gripCursors[7] = Cursors.SizeNESW;
            m_gripCursors[8] = Cursors.SizeWE;

            m_cropWidth = m_requiredWidth;
            m_cropHeight = m_requiredHeight;
        }

        #endregion

        #region Event Handlers

        private SimpleButton RotateRightButton;
        private SimpleButton RotateLeftButton;
        private SimpleButton CropButton;
        private PictureBox ImageToEdit;
        private PanelControl panelControl2;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Draws the crop border, 4 pixels wide in DraggingColor during a drag and 2 pixels in
        /// NormalColor otherwise. Grips are drawn only when resizing is allowed and no drag is in
        /// progress, and the active grip is filled with the selected brush.
        /// </summary>
        private void ImageToEdit_Paint(object sender, PaintEventArgs e)
        {
            Pen MyPen = null;
            int tempStart = 0;
            int tempIncrement = 0;

            //draw the rectangle border.
            if (m_isDragging)
            {
                MyPen = new Pen(m_draggingColor, 4);
            }
            else
            {
                MyPen = new Pen(m_normalColor, 2);
            }
            e.Graphics.DrawRectangle(MyPen, new Rectangle(m_cropLeft, m_cropTop, m_cropWidth, m_cropHeight));

            //draw the grips
            if ((AllowResizeCropBox) && (!m_isDragging))
            {
                if (ResizeRatio == 0)
                {
                    tempStart = 1;
                    tempIncrement = 1;
                }
                else
                {
                    tempStart = ASPECT_RESIZE_START;
                    tempIncrement = ASPECT_RESIZE_INCREMENT;
                }

                // Both brushes are built once from the grip colours, so changing NormalGripColor
                // or SelectedGripColor after the first painted grip no longer affects what is
                // drawn.
                if (m_selectedBrush == null)
                {
                    m_selectedBrush = new SolidBrush(m_selectedGripColor);
                    m_normalBrush = new SolidBrush(m_normalGripColor);
                }

                for (int RoundsCounter = tempStart; RoundsCounter < m_grips.Length; RoundsCounter += tempIncrement)
                {
                    if (RoundsCounter == m_gripNumber)
                    {
                        e.Graphics.FillRectangle(m_selectedBrush, m_grips[RoundsCounter]);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(m_normalBrush, m_grips[RoundsCounter]);
                    }
                }
            }
        }

        /// <summary>
        /// Places an 8x8 square centred on each corner and each edge midpoint of the crop box. For
        /// example, a box at (100,50) sized 200x100 puts UpperLeft at (96,46) and CenterRight at
        /// (296,96).
        /// </summary>
        private void CreateGripPoints()
        {
            int gripWidth = 0;
            int gripHeight = 0;
            int halfGripWidth = 0;
            int halfGripHeight = 0;
            int vMid = 0;
            int hMid = 0;

            gripWidth = 8;
            gripHeight = 8;

            halfGripWidth = gripWidth / 2;
            halfGripHeight = gripHeight / 2;

            vMid = m_cropLeft + (m_cropWidth / 2);
            hMid = m_cropTop + (m_cropHeight / 2);

            //upper left
            m_grips[(int) eGripNames.UpperLeft] = new Rectangle(m_cropLeft - halfGripWidth, m_cropTop -
                                                                                            halfGripHeight, gripWidth,
                gripHeight);

            //center upper
            m_grips[(int) eGripNames.CenterUpper] = new Rectangle(vMid - halfGripWidth, m_cropTop - halfGripHeight,
                gripWidth, gripHeight);

            //upper right
            m_grips[(int) eGripNames.UpperRight] = new Rectangle(m_cropLeft + m_cropWidth - halfGripWidth, m_cropTop -
                                                                                                           halfGripHeight,
                gripWidth, gripHeight);

            //center right
            m_grips[(int) eGripNames.CenterRight] = new Rectangle(m_cropLeft + m_cropWidth - halfGripWidth, hMid -
                halfGripHeight, gripWidth, gripHeight);

            //bottom right
            m_grips[(int) eGripNames.BottomRight] = new Rectangle(m_cropLeft  +  m_cropWidth  -  halfGripWidth,
                m_cropTop + m_cropHeight  -  halfGripHeight, gripWidth, gripHeight);

            //center bottom
            m_grips[(int) eGripNames.CenterBottom] = new Rectangle(vMid - halfGripWidth,
                m_cropTop + m_cropHeight - halfGripHeight, gripWidth, gripHeight);

            //bottom left
            m_grips[(int) eGripNames.BottomLeft] = new Rectangle(m_cropLeft - halfGripWidth,
                m_cropTop + m_cropHeight - halfGripHeight, gripWidth, gripHeight);

            //center left
            m_grips[(int) eGripNames.CenterLeft] = new Rectangle(m_cropLeft - halfGripWidth, hMid - halfGripHeight,
                gripWidth, gripHeight);
        }

        /// <summary>
        /// Handles only the left button. Grips are tested before the box body, so a press on a grip
        /// square that overlaps the border starts a resize rather than a drag. A press anywhere
        /// else, or with another button, cancels any drag.
        /// </summary>
        private void ImageToEdit_MouseDown(object sender, MouseEventArgs e)
        {
            int tempStart = 0;
            int tempIncrement = 0;
            bool GripFound = false;

            if ((e.Button == MouseButtons.Left) && (AllowResizeCropBox))
            {
                if (ResizeRatio == 0)
                {
                    tempStart = 1;
                    tempIncrement = 1;
                }
                else
                {
                    tempStart = ASPECT_RESIZE_START;
                    tempIncrement = ASPECT_RESIZE_INCREMENT;
                }
                for (int x = tempStart; x < m_grips.Length; x += tempIncrement)
                {
                    // Inclusive bounds, so a grip counts as hit over 9x9 pixels including its
                    // right and bottom edges.
                    if (e.X >= m_grips[x].Left && e.X <= (m_grips[x].Left + m_grips[x].Width) &&
                        e.Y >= m_grips[x].Top && e.Y <= (m_grips[x].Top + m_grips[x].Height))
                    {
                        m_isDragging = false;
                        m_isResizing = true;
                        m_xOffset = Math.Abs(m_cropLeft - e.X);
                        m_yOffset = Math.Abs(m_cropTop - e.Y);
                        m_gripNumber = x;
                        GripFound = true;
                        break;
                    }
                }
            }

            if (!GripFound)
            {
                if (e.Button == MouseButtons.Left &&
                    e.X >= m_cropLeft && e.X <= (m_cropLeft + m_cropWidth) &&
                    e.Y >= m_cropTop && e.Y <= (m_cropTop + m_cropHeight))
                {
                    m_isDragging = true;
                    // The press is inside the box here, so the absolute value is just the
                    // pointer's distance from the left and top edges.
                    m_xOffset = Math.Abs(m_cropLeft - e.X);
                    m_yOffset = Math.Abs(m_cropTop - e.Y);
                }
                else
                {
                    m_isDragging = false;
                }
            }
        }

        /// <summary>
        /// Ends any gesture. The grip rectangles are rebuilt only here and in SetScaleAndRectSize,
        /// so they follow the box once the mouse is released.
        /// </summary>
        private void ImageToEdit_MouseUp(object sender, MouseEventArgs e)
        {
            m_isDragging = false;
            m_isResizing = false;
            m_gripNumber = 0;
            ImageToEdit.Invalidate();
            CreateGripPoints();
        }

        /// <summary>
        /// First updates the cursor: a grip cursor while idle over an active grip, a hand over the
        /// box body, and the default elsewhere. Only during a drag or resize does it then change
        /// the crop fields, clamp them with RestrictCropRect and repaint.
        /// </summary>
        private void ImageToEdit_MouseMove(object sender, MouseEventArgs e)
        {
            int tempStart = 0;
            int tempIncrement = 0;
            int width_toBeDetermined = 0;
            int height_toBeDetermined = 0;
            bool CursorObjectFound = false;

            //first set the cursor that tells the user if its a drag or resize.
            if ((!m_isResizing) && (!m_isDragging))
            {
                if (ResizeRatio == 0)
                {
                    tempStart = 1;
                    tempIncrement = 1;
                }
                else
                {
                    tempStart = ASPECT_RESIZE_START;
                    tempIncrement = ASPECT_RESIZE_INCREMENT;
                }
                for (int x = tempStart; x < m_grips.Length; x += tempIncrement)
                {
                    if (e.X >= m_grips[x].Left && e.X <= (m_grips[x].Left + m_grips[x].Width) &&
                        e.Y >= m_grips[x].Top && e.Y <= (m_grips[x].Top + m_grips[x].Height))
                    {
                        Cursor.Current = m_gripCursors[x];
                        CursorObjectFound = true;
                        break;
                    }
                }
            }

            if ((CursorObjectFound == false) &&
                e.X >= m_cropLeft && e.X <= (m_cropLeft + m_cropWidth) &&
                e.Y >= m_cropTop && e.Y <= (m_cropTop + m_cropHeight))
            {
                Cursor.Current = Cursors.Hand;
            }
            else
            {
                if (!CursorObjectFound)
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            if (!m_isDragging && !m_isResizing) return; //Exit the procedure if the left mouse button is not dowm.
            // Drag example: left 100 and pressed at X 130 gives offset 30; moving to X 150 sets
            // left to 120.
            if (m_isDragging)
            {
                //move the rectangle
                m_cropLeft = e.X - m_xOffset;
                m_cropTop = e.Y - m_yOffset;
            }
            else
            {
                switch (m_gripNumber)
                {
                    // Moving the corner up-left grows the box by the distance moved and moves its
                    // top-left to the pointer. Each axis is applied only if the result stays at or
                    // above the scaled minimum.
                    case (int) eGripNames.UpperLeft:

                        width_toBeDetermined = m_cropLeft - e.X;
                        height_toBeDetermined = m_cropTop - e.Y;
                        // Example: MinimumWidth 50 at scale 0.5 gives a 25-pixel floor, so a
                        // 30-pixel box can shrink by at most 5.
                        if ((m_cropWidth + width_toBeDetermined) >= Convert.ToInt32(MinimumWidth * m_currentScale))
                        {
                            m_cropLeft = e.X;
                            m_cropWidth += width_toBeDetermined;
                        }

                        if ((m_cropHeight + height_toBeDetermined) >= Convert.ToInt32(MinimumHeight * m_currentScale))
                        {
                            m_cropTop = e.Y;
                            m_cropHeight += height_toBeDetermined;
                        }

                        break;

                    case (int) eGripNames.CenterUpper:

                        height_toBeDetermined = m_cropTop - e.Y;

                        if ((m_cropHeight + height_toBeDetermined) >= Convert.ToInt32(MinimumHeight * m_currentScale))
                        {
                            m_cropTop = e.Y;
                            m_cropHeight += height_toBeDetermined;
                        }

                        if (ResizeRatio > 0)
                        {
                            // Keeps the ratio from the new height, with truncation: height 200 at
                            // ratio 0.75 gives width 150.
                            m_cropWidth = (int) ((decimal) m_cropHeight * ResizeRatio);
                        }

                        break;

                    case (int) eGripNames.UpperRight:

                        height_toBeDetermined = m_cropTop - e.Y;

                        if ((m_cropHeight + height_toBeDetermined) >= Convert.ToInt32(MinimumHeight * m_currentScale))
                        {
                            m_cropTop = e.Y;
                            m_cropHeight += height_toBeDetermined;
                        }

                        // Width is the absolute distance from the fixed left edge to the pointer,
                        // so passing left of that edge still gives a positive width while the left
                        // edge stays where it is.
                        if (Math.Abs(m_cropLeft - e.X) >= (Convert.ToInt32(MinimumWidth * m_currentScale)))
                        {
                            m_cropWidth = Math.Abs(m_cropLeft - e.X);
                        }


                        // Subtracting the overshoot sets the width to exactly the client width:
                        // 430 against a 400-pixel client gives 400.
                        if (m_cropWidth > ImageToEdit.ClientRectangle.Width)
                        {
                            m_cropWidth -= Math.Abs(ImageToEdit.ClientRectangle.Width - m_cropWidth);
                        }

                        break;

                    case (int) eGripNames.CenterRight:

                        if (Math.Abs(m_cropLeft - e.X) >= (Convert.ToInt32(MinimumWidth * m_currentScale)))
                        {
                            m_cropWidth = Math.Abs(m_cropLeft - e.X);
                        }

                        if (ResizeRatio > 0)
                        {
                            // Height follows width divided by the ratio: width 300 at ratio 0.75
                            // gives 400.
                            m_cropHeight = (int) ((decimal) m_cropWidth / ResizeRatio);
                        }

                        break;

                    case (int) eGripNames.BottomRight:

                        if (Math.Abs(m_cropLeft - e.X) >= (Convert.ToInt32(MinimumWidth * m_currentScale)))
                        {
                            m_cropWidth = Math.Abs(m_cropLeft - e.X);
                        }

                        if (Math.Abs(m_cropTop - e.Y) >= (Convert.ToInt32(MinimumHeight * m_currentScale)))
                        {
                            m_cropHeight = Math.Abs(m_cropTop - e.Y);
                        }

                        break;

                    case (int) eGripNames.CenterBottom:

                        if (Math.Abs(m_cropTop - e.Y) >= (Convert.ToInt32(MinimumHeight * m_currentScale)))
                        {
                            m_cropHeight = Math.Abs(m_cropTop - e.Y);
                            // Same overshoot clamp as for width, leaving the height equal to the
                            // client height.
                            if (m_cropHeight > ImageToEdit.ClientRectangle.Height)
                            {
                                m_cropHeight -= Math.Abs(ImageToEdit.ClientRectangle.Height - m_cropHeight);
                            }
                        }

                        if (ResizeRatio > 0)
                        {
                            m_cropWidth = (int) ((decimal) m_cropHeight * ResizeRatio);
                        }

                        break;

                    case (int) eGripNames.BottomLeft:

                        if (Math.Abs(m_cropTop - e.Y) >= (Convert.ToInt32(MinimumHeight * m_currentScale)))
                        {
                            m_cropHeight = Math.Abs(m_cropTop - e.Y);
                        }

                        width_toBeDetermined = m_cropLeft - e.X;

                        // The bottom-left grip moves the left edge like the upper-left case while
                        // the top edge stays fixed.
                        if ((m_cropWidth + width_toBeDetermined) >= Convert.ToInt32(MinimumWidth * m_currentScale))
                        {
                            m_cropLeft = e.X;
                            m_cropWidth += width_toBeDetermined;
                        }

                        break;

                    case (int) eGripNames.CenterLeft:

                        width_toBeDetermined = m_cropLeft - e.X;

                        if ((m_cropWidth + width_toBeDetermined) >= Convert.ToInt32(MinimumWidth * m_currentScale))
                        {
                            m_cropLeft = e.X;
                            m_cropWidth += width_toBeDetermined;
                        }

                        if (ResizeRatio > 0)
                        {
                            m_cropHeight = (int) ((decimal) m_cropWidth / ResizeRatio);
                        }

                        break;
                }
            }

            // Runs after every move, so a drag past the picture box edge is pushed back before
            // painting.
            RestrictCropRect();
            ImageToEdit.Invalidate();
        }

        /// <summary>
        /// RotateFlip turns the displayed image itself 90 degrees counter-clockwise. The picture
        /// box is then refitted, which resets the crop size from the required size, and the box is
        /// clamped and its grips rebuilt before repainting.
        /// </summary>
        private void RotateLeftButton_Click(object sender, System.EventArgs e)
        {
            ImageToEdit.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            ResizeImageToEdit();
            SetScaleAndRectSize();
            ImageToEdit.Invalidate();
        }

        /// <summary>
        /// Same sequence as the left rotation, turning the image 90 degrees clockwise.
        /// </summary>
        private void RotateRightButton_Click(object sender, System.EventArgs e)
        {
            ImageToEdit.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            ResizeImageToEdit();
            SetScaleAndRectSize();
            ImageToEdit.Invalidate();
        }

        /// <summary>
        /// Raises UserCroppedEvent only when a handler is attached; coordinates are in source-image
        /// pixels.
        /// </summary>
        protected void OnUserCropped(int p_x, int p_y, int p_w, int p_h,
            byte[] p_image)
        {
            if (UserCroppedEvent != null) 
                UserCroppedEvent(this,
                    new UserCroppedImageEventArg(p_x, p_y, p_w, p_h, p_image));
        }

        private void ImageToEdit_DoubleClick(object sender, System.EventArgs e)
        {
            CropImage();
        }

        /// <summary>
        /// Does nothing without an image. The box is converted from picture-box pixels to image
        /// pixels with casts that truncate. For example, a 2000-pixel-wide image shown 500 wide
        /// gives an x scale of 4, so a left of 10 becomes 40.
        /// </summary>
        private void CropImage()
        {
            byte[] tempBytearray = null;
            if (ImageToEdit.Image == null) return;
            CalculateScale();
            var cropRect = new Rectangle((int) (m_cropLeft*m_xScale), (int) (m_cropTop*m_yScale),
                (int) (m_cropWidth*m_xScale), (int) (m_cropHeight*m_yScale));
            // The crop is cut from a new Bitmap built from the displayed image. Clone needs
            // cropRect to lie inside that bitmap, which depends on RestrictCropRect keeping the
            // box inside the picture box.
            using (var src = new Bitmap(ImageToEdit.Image))
            {
                Bitmap target = src.Clone(cropRect, src.PixelFormat);
                MemoryStream ms = new MemoryStream();
                // Always encoded as PNG, whatever the loaded format was; the event receives an
                // array copied from the stream.
                target.Save(ms, ImageFormat.Png);
                ms.Seek(0, SeekOrigin.Begin);
                OnUserCropped(cropRect.Left, cropRect.Top, cropRect.Width, cropRect.Height, ms.ToArray());
                target.Dispose();
                ms.Close();
                ms.Dispose();
            }
        }

        /// <summary>
        /// Because the picture box is sized to the image times m_currentScale, both factors come
        /// out near 1 / m_currentScale. A picture box with zero width or height makes the decimal
        /// division throw.
        /// </summary>
        private void CalculateScale()
        {
            m_xScale = (decimal)ImageToEdit.Image.Width/(decimal)ImageToEdit.Width;
            m_yScale = (decimal) ImageToEdit.Image.Height/(decimal) ImageToEdit.Height;
        }

        private void CropButton_Click(object sender, System.EventArgs e)
        {
            CropImage();
        }

        /// <summary>
        /// When the whole control resizes, only the box is clamped and its grips rebuilt; refitting
        /// the picture box comes from the inner panel's own Resize handler.
        /// </summary>
        private void ImageEdit_Resize(object sender, System.EventArgs e)
        {
            SetScaleAndRectSize();
        }

        /// <summary>
        /// Clamps the crop box to the picture box client area in a fixed order: height first
        /// (re-deriving width from a positive ratio), then horizontal position and width, then
        /// vertical position and height.
        /// </summary>
        private void RestrictCropRect()
        {
            //make sure the height is still valid since the scale may have changed.
            if (m_cropHeight > ImageToEdit.ClientRectangle.Height)
            {
                m_cropHeight = (ImageToEdit.ClientRectangle.Height - m_cropTop);
                if (ResizeRatio > 0)
                {
                    m_cropWidth = (int) ((decimal) m_cropHeight * ResizeRatio);
                }
            }

            //make sure they aren't over dragging the horizontal
            if (m_cropLeft <= 0)
            {
                m_cropLeft = 0;
            }
            else if ((m_cropLeft + m_cropWidth) >= ImageToEdit.ClientRectangle.Width)
            {
                // Shifts an overhanging box back left. When the box is also wider than the client
                // area this goes negative, which the next line resets to 0.
                m_cropLeft = ImageToEdit.ClientRectangle.Width - m_cropWidth;
            }

            if (m_cropLeft < 0) m_cropLeft = 0;
            // This also fires after a shift, because the right edge then equals the client width.
            // Example: client 400, left 300, width 150 shifts to left 250 and then shrinks to
            // width 148, leaving a 2-pixel margin.
            if ((m_cropLeft + m_cropWidth) >= ImageToEdit.ClientRectangle.Width)
            {
                m_cropWidth = ImageToEdit.ClientRectangle.Width - m_cropLeft - 2;
            }

            //make sure they aren't over dragging the vertical
            if (m_cropTop <= 0)
            {
                m_cropTop = 0;
            }
            else if ((m_cropTop + m_cropHeight) >= ImageToEdit.ClientRectangle.Height)
            {
                // Vertical counterpart of the horizontal shift, with the same reset to 0 and
                // 2-pixel shrink below.
                m_cropTop = ImageToEdit.ClientRectangle.Height - m_cropHeight;
            }

            if (m_cropTop < 0) m_cropTop = 0;
            if ((m_cropTop + m_cropHeight) >= ImageToEdit.ClientRectangle.Height)
            {
                m_cropHeight = ImageToEdit.ClientRectangle.Height - m_cropTop - 2;
            }
        }

        /// <summary>
        /// The clamp must come first so the grips are built around the final box.
        /// </summary>
        private void SetScaleAndRectSize()
        {
            RestrictCropRect();

            CreateGripPoints();
        }

        #endregion

        /// <summary>
        /// Refits the picture box, and with it the crop size, whenever the hosting panel changes
        /// size.
        /// </summary>
        private void panelControl2_Resize(object sender, System.EventArgs e)
        {
            ResizeImageToEdit();
        }

        /// <summary>
        /// Without an image, the picture box fills the panel and the crop box takes the required
        /// size at scale 1. Otherwise the picture box is sized to the image times the smaller of
        /// the width and height fit ratios.
        /// </summary>
        private void ResizeImageToEdit()
        {
            if (ImageToEdit.Image == null)
            {
                ImageToEdit.Width = panelControl2.Width;
                ImageToEdit.Height = panelControl2.Height;
                m_currentScale = 1;
                m_cropWidth = m_requiredWidth;
                m_cropHeight = m_requiredHeight;
            }
            else
            {
                Image imgSource = ImageToEdit.Image;
                decimal x;
                decimal y;
                decimal scale = 1;
                x = panelControl2.Width;
                y = panelControl2.Height;
                // Example: panel 729x486 and image 1200x1600 give ratios 0.6075 and 0.30375, so
                // scale is 0.30375 and the picture box becomes 364x486. Convert.ToInt32 rounds
                // 364.5 to the even 364.
                if ((x/imgSource.Width) < (y/imgSource.Height))
                {
                    scale = panelControl2.Width/(decimal)imgSource.Width;
                }
                else
                {
                    scale = panelControl2.Height/(decimal)imgSource.Height;
                }
                ImageToEdit.Width = Convert.ToInt32(imgSource.Width*scale);
                ImageToEdit.Height = Convert.ToInt32(imgSource.Height*scale);
                m_currentScale = scale;
                // Continuing the example: RequiredWidth 600 gives 182. With the default ratio 1
                // the height is also 182, while a ratio of 0 would use RequiredHeight 800 and give
                // 243.
                m_cropWidth = Convert.ToInt32(m_requiredWidth*m_currentScale);
                m_cropHeight = ResizeRatio > 0
                    ? (int) ((decimal)m_cropWidth/ResizeRatio)
                    : Convert.ToInt32(m_requiredHeight*m_currentScale);
                ImageToEdit.Invalidate();
            }
        }

        private SimpleButton LoadImageButton;

        /// <summary>
        /// Returns quietly if the dialog is cancelled. A file that cannot be loaded is reported
        /// through the Dialogs MessageBox rather than thrown to the caller.
        /// </summary>
        private void LoadImageButton_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.Filter = "JPEG|*.jpg|All Files|*.*";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            try
            {
                // After loading, the picture box must be refitted before the box is clamped and
                // its grips rebuilt, because the clamp uses the picture box size.
                ImageToEdit.Load(openFileDialog1.FileName);
                ResizeImageToEdit();
                SetScaleAndRectSize();
            }
            catch (Exception ex)
            {
                Weldetra.DeveloperExpress.Dialogs.MessageBox.Show(ex);
            }
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then defers to the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (ImageEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.RotateRightButton = new DevExpress.XtraEditors.SimpleButton();
            this.CropButton = new DevExpress.XtraEditors.SimpleButton();
            this.RotateLeftButton = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ImageToEdit = new System.Windows.Forms.PictureBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.LoadImageButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ImageToEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 486);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(729, 52);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.LoadImageButton);
            this.layoutControl1.Controls.Add(this.RotateRightButton);
            this.layoutControl1.Controls.Add(this.CropButton);
            this.layoutControl1.Controls.Add(this.RotateLeftButton);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new System.Drawing.Rectangle(749, 226, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(725, 48);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // RotateRightButton
            // 
            this.RotateRightButton.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("RotateRightButton.ImageOptions.Image")));
            this.RotateRightButton.Location = new System.Drawing.Point(232, 12);
            this.RotateRightButton.Name = "RotateRightButton";
            this.RotateRightButton.Size = new System.Drawing.Size(116, 22);
            this.RotateRightButton.StyleController = this.layoutControl1;
            this.RotateRightButton.TabIndex = 0;
            this.RotateRightButton.Text = "Rotate Right";
            this.RotateRightButton.Click += new System.EventHandler(this.RotateRightButton_Click);
            // 
            // CropButton
            // 
            this.CropButton.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("CropButton.ImageOptions.Image")));
            this.CropButton.Location = new System.Drawing.Point(362, 12);
            this.CropButton.Name = "CropButton";
            this.CropButton.Size = new System.Drawing.Size(116, 22);
            this.CropButton.StyleController = this.layoutControl1;
            this.CropButton.TabIndex = 0;
            this.CropButton.Text = "Crop";
            this.CropButton.Click += new System.EventHandler(this.CropButton_Click);
            // 
            // RotateLeftButton
            // 
            this.RotateLeftButton.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("RotateLeftButton.ImageOptions.Image")));
            this.RotateLeftButton.Location = new System.Drawing.Point(112, 12);
            this.RotateLeftButton.Name = "RotateLeftButton";
            this.RotateLeftButton.Size = new System.Drawing.Size(116, 22);
            this.RotateLeftButton.StyleController = this.layoutControl1;
            this.RotateLeftButton.TabIndex = 0;
            this.RotateLeftButton.Text = "Rotate Left";
            this.RotateLeftButton.Click += new System.EventHandler(this.RotateLeftButton_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlItem1, this.layoutControlItem3, this.layoutControlItem2, this.emptySpaceItem2,
                this.emptySpaceItem1, this.layoutControlItem6
            });
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 2;
            this.Root.Size = new System.Drawing.Size(725, 48);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RotateLeftButton;
            this.layoutControlItem1.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 28);
            this.layoutControlItem1.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.RotateRightButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(120, 28);
            this.layoutControlItem3.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CropButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(350, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 28);
            this.layoutControlItem2.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(340, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(470, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(235, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ImageToEdit
            // 
            this.ImageToEdit.Location = new System.Drawing.Point(0, 0);
            this.ImageToEdit.Name = "ImageToEdit";
            this.ImageToEdit.Size = new System.Drawing.Size(198, 163);
            this.ImageToEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImageToEdit.TabIndex = 2;
            this.ImageToEdit.TabStop = false;
            this.ImageToEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.ImageToEdit_Paint);
            this.ImageToEdit.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(this.ImageToEdit_MouseDown);
            this.ImageToEdit.MouseMove +=
                new System.Windows.Forms.MouseEventHandler(this.ImageToEdit_MouseMove);
            this.ImageToEdit.MouseUp +=
                new System.Windows.Forms.MouseEventHandler(this.ImageToEdit_MouseUp);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ImageToEdit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(729, 486);
            this.panelControl2.TabIndex = 3;
            this.panelControl2.Resize += new System.EventHandler(this.panelControl2_Resize);
            // 
            // LoadImageButton
            // 
            this.LoadImageButton.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.LoadImageButton.Location = new System.Drawing.Point(12, 12);
            this.LoadImageButton.Name = "LoadImageButton";
            this.LoadImageButton.Size = new System.Drawing.Size(96, 22);
            this.LoadImageButton.StyleController = this.layoutControl1;
            this.LoadImageButton.TabIndex = 4;
            this.LoadImageButton.Text = "Load";
            this.LoadImageButton.Click += new System.EventHandler(this.LoadImageButton_Click);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.LoadImageButton;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem6.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ImageEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ImageEdit";
            this.Size = new System.Drawing.Size(729, 538);
            this.Resize += new System.EventHandler(this.ImageEdit_Resize);
            ((System.ComponentModel.ISupportInitialize) (this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ImageToEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        #region Nested type: eGripNames

        /// <summary>
        /// Grip positions numbered clockwise from the upper-left corner, so odd values are corners
        /// and even values are edge centres. The values index m_grips and m_gripCursors, and 0 is
        /// left free to mean no grip.
        /// </summary>
        private enum eGripNames
        {
            UpperLeft = 1,
            CenterUpper = 2,
            UpperRight = 3,
            CenterRight = 4,
            BottomRight = 5,
            CenterBottom = 6,
            BottomLeft = 7,
            CenterLeft = 8
        }

        #endregion
    }
}
