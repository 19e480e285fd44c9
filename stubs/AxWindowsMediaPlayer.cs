// Stand-in for the Windows Media Player ActiveX control, which does not exist here. It plays
// nothing: it only shows the name of the file that it was given.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url;

        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get { return url; }
            set { url = value; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "Video: " + url, Font, ClientRectangle, ForeColor);
        }
    }
}
