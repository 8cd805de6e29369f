#region Imports
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
#endregion


namespace Weldetra.Framework.Common
{
    /// <summary>
    /// This class performs the actions required to used GDI to maniuplate
    /// images and perform various useful things such as image resizing.
    /// </summary>
    public class ImageProcessing
    {
        /// <summary>
        /// Resizes the image.
        /// </summary>
        /// <param name="p_image">The p_image.</param>
        /// <param name="p_mimeFileType">Type of the p_mime file.</param>
        /// <param name="p_imageWidth">Width of the p_image.</param>
        /// <param name="p_imageHeight">Height of the p_image.</param>
        /// <param name="p_keepAspectRatio">if set to <c>true</c> [p_keep aspect ratio].</param>
        /// <param name="p_allowLargerImages">if set to <c>true</c> [p_allow larger images].</param>
        /// <returns></returns>
        public static byte[] ResizeImage(byte[] p_image, string p_mimeFileType, int p_imageWidth, int p_imageHeight, bool p_keepAspectRatio, bool p_allowLargerImages)
        {
            Image v_image = null;
            Image v_newImage = null;
            Graphics v_ag = null;

            MemoryStream ms = null;

            int v_originalWidth = 0;
            int v_originalHeight = 0;

            int v_width = 0;
            int v_height = 0;

            int v_newWidth = 0;
            int v_newHeight = 0;

            decimal v_width_ratio;
            decimal v_height_ratio;

            int v_left = 0;
            int v_top = 0;

            EncoderParameters v_encoderParameters = null;
            EncoderParameter v_encoderParameter = null;
            ImageCodecInfo v_imageCodecInfo = null;

            decimal v_ratio = 0;

            try
            {
                v_width = p_imageWidth;
                v_height = p_imageHeight;

                //if the p_width and the p_height of the new image are set to 0
                //return the original image.
                if (v_width == 0 && v_height == 0)
                {
                    // Both sides zero means no resize. The bytes come back without being decoded,
                    // even when they are null.
                    return p_image;
                }
                else
                {
                    if (p_image.Length == 0)
                    {
                        // An empty array yields null rather than the empty input.
                        return null;
                    }
                    //otherwise create a new image with the new size.
                    ms = new MemoryStream(p_image);

                    v_image = Image.FromStream(ms);
                    v_originalWidth = v_image.Width;
                    v_originalHeight = v_image.Height;

                    //do not allow larger images if desired
                    if (v_width >= v_originalWidth && v_height >= v_originalHeight && p_allowLargerImages == false)
                    {
                        // The early return needs both targets to be at or above the original size.
                        // A request with one side zero never stops here, so it is always rescaled,
                        // even upward.
                        return p_image;
                    }

                    //we want to ensure a high quality output image
                    v_encoderParameters = new EncoderParameters(1);
                    v_encoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 80L);
                    v_encoderParameters.Param[0] = v_encoderParameter;

                    if (v_width > 0 && v_height > 0)
                    {
                        //should we keep the aspect p_ratio
                        if (p_keepAspectRatio)
                        {
                            // The smaller of the two scale factors is applied to both sides so the
                            // result fits inside the box. For example, 400x200 into 100x100 gives
                            // factors 0.25 and 0.5, and 0.25 yields 100x50.
                            v_width_ratio = (decimal)p_imageWidth / (decimal)v_originalWidth;
                            v_height_ratio = (decimal)p_imageHeight / (decimal)v_originalHeight;

                            if (v_width_ratio <= v_height_ratio)
                            {
                                //size the p_height given the width
                                v_newWidth = System.Convert.ToInt32(v_originalWidth * v_width_ratio);
                                v_newHeight = System.Convert.ToInt32(v_originalHeight * v_width_ratio);
                            }
                            else
                            {
                                //size the width given the p_height
                                v_newWidth = System.Convert.ToInt32(v_originalWidth * v_height_ratio);
                                v_newHeight = System.Convert.ToInt32(v_originalHeight * v_height_ratio);
                            }

                            //keep the shortest side the desired size
                            if (v_newWidth < v_newHeight)
                            {
                                v_ratio = (decimal)v_originalWidth / (decimal)v_originalHeight;
                                v_newWidth = System.Convert.ToInt32(v_newHeight * v_ratio);
                            }
                            else
                            {
                                v_ratio = (decimal)v_originalHeight / (decimal)v_originalWidth;
                                v_newHeight = System.Convert.ToInt32(v_newWidth * v_ratio);
                            }

                            //if the width is smaller than the desired size
                            //center the image within the new file boundaries
                            if (v_newWidth < v_width)
                            {
                                v_left = (v_width - v_newWidth) / 2;
                            }

                            //if the height is smaller than the desired size
                            //center the image within the new file boundaries
                            if (v_newHeight < v_height)
                            {
                                // Integer division floors, so an odd leftover puts the extra pixel
                                // below or to the right. For example, a box height of 100 with an
                                // image height of 50 gives a top offset of 25.
                                v_top = (v_height - v_newHeight) / 2;
                            }

                            //create the new image
                            v_newImage = new Bitmap(v_width, v_height);
                            v_ag = Graphics.FromImage(v_newImage);
                            // The image is drawn one pixel wider and taller than computed, and
                            // anything past the canvas edge is clipped.
                            v_ag.DrawImage(v_image, v_left, v_top, v_newWidth + 1, v_newHeight + 1);
                        }
                        else
                        {
                            // Without the aspect ratio the source is stretched to exactly the box,
                            // so its proportions may change.
                            v_newImage = new Bitmap(v_width, v_height);
                            v_ag = Graphics.FromImage(v_newImage);
                            v_ag.DrawImage(v_image, 0, 0, v_newImage.Width + 1, v_newImage.Height + 1);
                        }
                    }
                    else
                    {
                        // Only one target side is set here, and the other is derived from the
                        // source proportions. For example, 400x200 with height 100 gives width
                        // 200.
                        if (v_width == 0)
                        {
                            v_ratio = (decimal)v_originalWidth / (decimal)v_originalHeight;
                            v_newHeight = v_height;
                            v_newWidth = System.Convert.ToInt32(v_newHeight * v_ratio);
                        }
                        else
                        {
                            v_ratio = (decimal)v_originalHeight / (decimal)v_originalWidth;
                            v_newWidth = v_width;
                            v_newHeight = System.Convert.ToInt32(v_newWidth * v_ratio);
                        }

                        v_newImage = new Bitmap(v_newWidth, v_newHeight);
                        v_ag = Graphics.FromImage(v_newImage);
                        v_ag.DrawImage(v_image, 0, 0, v_newWidth, v_newHeight + 1);
                    }

                    //detemine the image codec from the mime file type
                    //save the image in a stream and return it as an array of bytes
                    ms = new MemoryStream();
                    // An unrecognised MIME type falls back to JPEG output.
                    v_imageCodecInfo = GetImageCodec(p_mimeFileType);
                    if (v_imageCodecInfo == null)
                    {
                        v_imageCodecInfo = GetImageCodec("image/jpeg");
                    }
                    v_newImage.Save(ms, v_imageCodecInfo, v_encoderParameters);

                    return ms.ToArray();
                }
            }
            catch (Exception)
            {
                // Any exception returns the input unchanged, so callers cannot tell a failure from
                // a no-op. Examples are bytes that are not an image, or a null MIME type reaching
                // GetImageCodec.
                return p_image;
            }
            finally
            {
                // The graphics object is released before the bitmap it draws on.
                if (v_ag != null) v_ag.Dispose();
                if (v_newImage != null) v_newImage.Dispose();
                if (v_image != null) v_image.Dispose();
            }
        }

        /// <summary>
        /// Converts the image to.
        /// </summary>
        /// <param name="p_image">The p_image.</param>
        /// <param name="p_destinationMimeFileType">Type of the p_destination mime file.</param>
        /// <returns></returns>
        public static byte[] ConvertImageTo(byte[] p_image, string p_destinationMimeFileType)
        {
            Image v_image = null;
            MemoryStream ms = null;

            EncoderParameters v_encoderParameters = null;
            EncoderParameter v_encoderParameter = null;

            ImageCodecInfo v_imageCodecInfo = null;

            try
            {
                if (p_image.Length == 0)
                {
                    return null;
                }
                //create the byte array from the file system
                //store the p_image in an ImageType
                ms = new MemoryStream(p_image);
                v_image = Image.FromStream(ms);

                //set the image quality
                v_encoderParameters = new EncoderParameters(1);
                // Conversion encodes at quality 100, while ResizeImage uses 80.
                v_encoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                v_encoderParameters.Param[0] = v_encoderParameter;

                //save the p_image in a stream and
                //return it as an array of bytes
                ms = new MemoryStream();
                // There is no fallback here. An unrecognised type leaves the codec null, and if
                // Save then throws, the catch returns the original bytes.
                v_imageCodecInfo = GetImageCodec(p_destinationMimeFileType);
                v_image.Save(ms, v_imageCodecInfo, v_encoderParameters);

                return ms.ToArray();
            }
            catch (Exception)
            {
                return p_image;
            }
            finally
            {
                if (v_image != null) v_image.Dispose();
            }
        }

        /// <summary>
        /// Gets the p_image codec.
        /// </summary>
        /// <param name="p_mimeFileType">Type of the mime file.</param>
        /// <returns></returns>
        protected static ImageCodecInfo GetImageCodec(string p_mimeFileType)
        {
            ImageCodecInfo[] v_imageEncoders;

            // Matching against the installed encoders ignores case and surrounding spaces, and the
            // first hit wins. No match gives null, and a null argument throws once it is lowered.
            v_imageEncoders = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo v_imageEncoder in v_imageEncoders)
            {
                if (v_imageEncoder.MimeType.ToLower().Trim() == p_mimeFileType.ToLower().Trim())
                {
                    return v_imageEncoder;
                }
            }

            return null;
        }
    }
}
