// Stand-in for the HiComponents IEvolution library (commercial, served by no registry):
// the image that a viewer holds, with only the members that this program uses.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace HiComponents.IEvolution
{
    public class IEImage
    {
        public enum PresetFilter { Blur }
        public enum PrintDialogs { PrintWOPreview }

        internal Bitmap Bitmap { get; private set; }

        // A path that can't be loaded (empty, missing, not an image) leaves the image empty.
        public void LoadImage(string path)
        {
            Bitmap?.Dispose();
            Bitmap = null;
            try
            {
                // A copy, so that the file is not kept locked.
                using (var file = new Bitmap(path))
                    Bitmap = new Bitmap(file);
            }
            catch (Exception)
            {
            }
        }

        // Blur: each pixel becomes the mean of its 3x3 neighbourhood (at the border, of the neighbours that exist).
        public void ApplyFilter(PresetFilter filter)
        {
            if (Bitmap == null)
                return;
            int width = Bitmap.Width, height = Bitmap.Height;
            BitmapData data = Bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            var source = new byte[data.Stride * height];
            Marshal.Copy(data.Scan0, source, 0, source.Length);
            var result = new byte[source.Length];
            for (int y = 0; y < height; y++)
            {
                int top = Math.Max(0, y - 1), bottom = Math.Min(height - 1, y + 1);
                for (int x = 0; x < width; x++)
                {
                    int left = Math.Max(0, x - 1), right = Math.Min(width - 1, x + 1);
                    int count = (bottom - top + 1) * (right - left + 1);
                    for (int channel = 0; channel < 4; channel++)
                    {
                        int sum = 0;
                        for (int ny = top; ny <= bottom; ny++)
                            for (int nx = left; nx <= right; nx++)
                                sum += source[ny * data.Stride + nx * 4 + channel];
                        result[y * data.Stride + x * 4 + channel] = (byte)((sum + count / 2) / count);
                    }
                }
            }
            Marshal.Copy(result, 0, data.Scan0, result.Length);
            Bitmap.UnlockBits(data);
        }

        // Prints the image on the default printer, with no preview and no dialog: one page, the image inside
        // the margins, shrunk to fit with its aspect kept when it is larger.
        public void PrintPreviewDialog(PrintDialogs dialog)
        {
            if (Bitmap == null)
                return;
            using (var document = new PrintDocument { PrintController = new StandardPrintController() })
            {
                document.PrintPage += (sender, e) =>
                {
                    Rectangle margins = e.MarginBounds;
                    // A pixel takes one page unit, a hundredth of an inch.
                    float scale = Math.Min(1f, Math.Min((float)margins.Width / Bitmap.Width, (float)margins.Height / Bitmap.Height));
                    e.Graphics.DrawImage(Bitmap, margins.X, margins.Y, Bitmap.Width * scale, Bitmap.Height * scale);
                };
                document.Print();
            }
        }
    }
}
