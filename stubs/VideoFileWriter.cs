// Replacement for Accord.Video.FFMPEG's VideoFileWriter, which can't be had here: it hands the
// encoding to the ffmpeg program, which reads raw frames on its standard input. Only the members
// that the program calls.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Accord.Video.FFMPEG
{
    public enum VideoCodec
    {
        /// <summary>
        /// The container's own default codec, as ffmpeg picks it from the file name.
        /// </summary>
        Default
    }

    public class VideoFileWriter
    {
        private Process ffmpeg;
        private Stream input;
        private readonly StringBuilder errors = new StringBuilder();
        private int frameWidth;
        private int frameHeight;

        public void Open(string fileName, int width, int height, int frameRate, VideoCodec codec, int bitRate)
        {
            frameWidth = width;
            frameHeight = height;
            var start = new ProcessStartInfo("ffmpeg",
                "-y -loglevel error -f rawvideo -pix_fmt bgr24 -s " + width + "x" + height + " -r " + frameRate +
                " -i - -b:v " + bitRate + " \"" + fileName + "\"") {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true
            };
            ffmpeg = Process.Start(start);
            ffmpeg.ErrorDataReceived += (sender, e) => { if (e.Data != null) errors.AppendLine(e.Data); };
            ffmpeg.BeginErrorReadLine();
            input = ffmpeg.StandardInput.BaseStream;
        }

        /// <summary>
        /// Every frame must have the size given to Open.
        /// </summary>
        public void WriteVideoFrame(Bitmap frame)
        {
            if (frame.Width != frameWidth || frame.Height != frameHeight) {
                throw new ArgumentException("The frame is " + frame.Width + " x " + frame.Height +
                    " but the video is " + frameWidth + " x " + frameHeight + ".");
            }
            BitmapData data = frame.LockBits(new Rectangle(0, 0, frameWidth, frameHeight), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try {
                var row = new byte[frameWidth * 3];
                for (int y = 0; y < frameHeight; y++) {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    input.Write(row, 0, row.Length);
                }
            }
            finally {
                frame.UnlockBits(data);
            }
        }

        public void Close()
        {
            input.Close();
            ffmpeg.WaitForExit();
            if (ffmpeg.ExitCode != 0) {
                throw new IOException("ffmpeg failed: " + errors);
            }
        }
    }
}
