using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// The part of an image the user cropped.
    /// </summary>
    public class UserCroppedImageEventArg : System.EventArgs
    {
        /// <summary>
        /// The area and the bytes are stored as given, with no bounds or sign checks. Callers keep
        /// the area inside the source image.
        /// </summary>
        public UserCroppedImageEventArg(int p_x, int p_y, int p_width, int p_height, byte[] p_image)
        {
            m_x = p_x;
            m_y = p_y;
            m_width = p_width;
            m_height = p_height;
            m_image = p_image;
        }

        /// <summary>
        /// The right edge is X + Width and the bottom is Y + Height. For example, X = 10 with Width
        /// = 100 ends at 110.
        /// </summary>
        private int m_x;

        /// <summary>
        /// The left of the cropped area in the image.
        /// </summary>
        public int X
        {
            get { return m_x; }
            set { m_x = value; }
        }

        private int m_y;

        /// <summary>
        /// The top of the cropped area in the image.
        /// </summary>
        public int Y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        private int m_width;

        /// <summary>
        /// The width of the cropped area.
        /// </summary>
        public int Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        private int m_height;

        /// <summary>
        /// The height of the cropped area.
        /// </summary>
        public int Height
        {
            get { return m_height; }
            set { m_height = value; }
        }

        /// <summary>
        /// The array is kept by reference, so later changes to it show through Image.
        /// </summary>
        private byte[] m_image;

        /// <summary>
        /// The cropped image as PNG.
        /// </summary>
        public byte[] Image
        {
            get { return m_image; }
            set { m_image = value; }
        }
    }
}
