using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace WpfApplication4.Tests
{
    // Every test that creates a control stays in this one class: Mono's WinForms drawing is not thread-safe.
    public class WinFormsControlTests
    {
        // A 40x40 PNG, black on the left half and white on the right.
        private static string MakeEdgePng()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (var bitmap = new Bitmap(40, 40))
            {
                for (int y = 0; y < 40; y++)
                    for (int x = 0; x < 40; x++)
                        bitmap.SetPixel(x, y, x < 20 ? Color.Black : Color.White);
                bitmap.Save(path);
            }
            return path;
        }

        // The red values of the viewer's middle row, around its centre.
        private static int[] CentreRow(WinFormsControl control)
        {
            var viewer = control.ieViewer;
            using (var shown = new Bitmap(viewer.Width, viewer.Height))
            {
                viewer.DrawToBitmap(shown, new Rectangle(0, 0, viewer.Width, viewer.Height));
                return Enumerable.Range(viewer.Width / 2 - 4, 8).Select(x => (int)shown.GetPixel(x, viewer.Height / 2).R).ToArray();
            }
        }

        [Fact]
        public void ViewShowsTheFileBlurredAndAnEmptyPathShowsNothing()
        {
            var control = new WinFormsControl();
            control.ViewFile(MakeEdgePng());
            int[] row = CentreRow(control);
            Assert.Equal(0, row.First());
            Assert.Equal(255, row.Last());
            Assert.Contains(row, red => red > 70 && red < 100);   // 2 of 3 neighbours black
            Assert.Contains(row, red => red > 155 && red < 185);  // 1 of 3 neighbours black

            control.ViewFile("");
            row = CentreRow(control);
            Assert.All(row, red => Assert.Equal(row[0], red));
        }

        [Fact]
        public void PrintPutsOutAJobOnTheDefaultPrinter()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder, "*.pdf");
            var control = new WinFormsControl();
            control.ViewFile(MakeEdgePng());
            control.print();
            // Wait for the PDF queue to write the job out whole.
            string pdf = null;
            for (var clock = Stopwatch.StartNew(); pdf == null && clock.Elapsed.TotalSeconds < 30; Thread.Sleep(500))
                pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault(file => File.ReadAllText(file).Contains("%%EOF"));
            Assert.NotNull(pdf);
            Assert.Contains("/Image", File.ReadAllText(pdf));   // the page holds a picture
        }
    }
}
