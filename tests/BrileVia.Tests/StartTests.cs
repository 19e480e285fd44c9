/*
 * Checks how settings travel between storage and the main window. Values saved before start appear
 * on the sliders and their text boxes, and a slider change is saved when the window closes.
 * Defaults such as the title colours must survive the first save on a machine with no settings
 * file.
 */
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrileVia.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadPutsTheSavedSlidersOnTheFormAndCloseSavesThem()
        {
            Ui.Run(ui => {
                Properties.Settings.Default.fps = 25;
                Properties.Settings.Default.Mbps = 7;
                Properties.Settings.Default.Save();
                ui.Start();
                Assert.Equal(25, ui.Get<TrackBar>("trackBarFps").Value);
                Assert.Equal("25", ui.Get<TextBox>("txtFps").Text);
                Assert.Equal(7, ui.Get<TrackBar>("trackBarBitRateMbps").Value);
                Assert.Equal("7", ui.Get<TextBox>("txtBitRateMbps").Text);
                Assert.Equal("No file specified", ui.Get<TextBox>("txtVideoDestinationFile").Text);

                ui.Get<TrackBar>("trackBarFps").Value = 30;
                // Closing the main window is what saves the slider; Reload then reads the value
                // back from storage.
                ui.Main.Close();
                Properties.Settings.Default.Reload();
                Assert.Equal(30, Properties.Settings.Default.fps);
            });
        }

        [Fact]
        public void DefaultColoursSurviveTheFirstSave()
        {
            // No saved settings, as on a new machine. Mono keeps them in a file of its own naming,
            // known once a setting was read.
            _ = Properties.Settings.Default.fps;
            // The file's path comes from a private static property of Mono's settings provider,
            // reached by reflection.
            File.Delete((string)typeof(LocalFileSettingsProvider).Assembly.GetType("System.Configuration.CustomizableFileSettingsProvider")
                .GetProperty("UserLocalFullPath", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            // The constructor assigns each setting to itself, so the save below writes every
            // default, the colours included, and the second instance reads them back as Black and
            // White.
            var first = new Properties.Settings();
            first.fps = 25;
            first.Save();
            var second = new Properties.Settings();
            Assert.Equal(Color.Black, second.TitleBackColour);
            Assert.Equal(Color.White, second.TitleFontColour);
        }
    }
}
