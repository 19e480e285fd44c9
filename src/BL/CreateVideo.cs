using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace BrileVia.BL
{
    /// <summary>
    /// The image checks and frame size rules behind the main window's steps.
    /// </summary>
    public class CreateVideo
    {
        /*******************************************************************
         * CheckImageFileIsValid
         * 
         * Param:
         *   file     - the image file
         *   skipCheck - true: the image is not opened, only size and date are read
         *   msg      - the reason when the file is not a valid image
         *   the rest - filled from the file and, unless skipped, from the image
         * 
         * Returns:
         *  true when the file is a readable image with a width and height, or was not checked
         *******************************************************************/
        public bool CheckImageFileIsValid(string file, bool skipCheck, ref string msg, ref DateTime creationDate, ref long fileSize, ref int height, ref int width, ref string format, ref PixelFormat pixelFormat)
        {
            var info = new FileInfo(file);
            fileSize = info.Length;
            creationDate = info.CreationTime;

            if (skipCheck) {
                return true;
            }

            try {
                // The stream is closed with the image, so the file is not left locked.
                using (var stream = File.OpenRead(file))
                using (var img = Image.FromStream(stream, false, false)) {
                    width = img.Width;
                    height = img.Height;
                    format = new ImageFormatConverter().ConvertToString(img.RawFormat);
                    pixelFormat = img.PixelFormat;
                }
            }
            catch (Exception) {
                msg = "Not a valid image file";
                return false;
            }

            if (width == 0 || height == 0) {
                msg = "Image has no width or height";
                return false;
            }
            return true;
        }

        /*******************************************************************
         * SetTargetWidthHeight
         * 
         * Param:
         *   originalWH - the first image's size, "W x H", or empty before a load
         *   targetWH   - the chosen output size, "W x H", or Constants.originalImageSizeText
         * 
         * Returns:
         *  width and height of the video frame; 0 x 0 when the size text is not "W x H"
         *******************************************************************/
        public void SetTargetWidthHeight(string originalWH, string targetWH, ref int width, ref int height)
        {
            string wh = targetWH == Constants.originalImageSizeText ? originalWH : targetWH;
            string[] parts = wh.Split('x');
            if (parts.Length != 2 || !int.TryParse(parts[0].Trim(), out width) || !int.TryParse(parts[1].Trim(), out height)) {
                width = 0;
                height = 0;
            }
        }
    }
}
