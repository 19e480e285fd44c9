namespace BrileVia
{
    /// <summary>
    /// One selected image file. The main grid binds to an array of these with AutoGenerateColumns
    /// and reads the columns by index, so the order of the public properties is the column order:
    /// Include?, File (full path), File (name), Creation, Width, Height, Size, Comments.
    /// </summary>
    public class ImageFile
    {
        public ImageFile(bool includeFile, string filePathAndName, int height, int width, string creation, long size, string comments)
        {
            IncludeFile = includeFile;
            FilePathAndName = filePathAndName;
            FileName = System.IO.Path.GetFileName(filePathAndName);
            Creation = creation;
            Width = width;
            Height = height;
            Size = size;
            Comments = comments;
        }

        /// <summary>
        /// Settable: the grid and the image by image review toggle it.
        /// </summary>
        public bool IncludeFile { get; set; }
        public string FilePathAndName { get; }
        public string FileName { get; }
        /// <summary>
        /// Empty for a file that failed the validity check.
        /// </summary>
        public string Creation { get; }
        public int Width { get; }
        public int Height { get; }
        /// <summary>
        /// File size in bytes.
        /// </summary>
        public long Size { get; }
        public string Comments { get; }
    }
}
