namespace BrileVia.BL
{
    internal static class Constants
    {
        /// <summary>
        /// First entry of the video output frame size list: keep the images' own size.
        /// </summary>
        public const string originalImageSizeText = "As Original";
    }
}
