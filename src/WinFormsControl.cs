/*
 * Wraps the hosted viewer: loading a file blurs it, sets zoom and cursor behaviour, then redraws,
 * and printing sends the current image to print without a preview.
 */
using System.Drawing;
using System.Windows.Forms;
using HiComponents.IEvolution;

namespace WpfApplication4
{
    public partial class WinFormsControl : UserControl
    {
        public WinFormsControl()
        {
            InitializeComponent();
        }

        public void ViewFile(string filepath)
        {
            ieViewer.Image.LoadImage(filepath);
            ieViewer.Image.ApplyFilter(IEImage.PresetFilter.Blur);
            ieViewer.EnableHandScroll = false;
            ieViewer.InternalCursor = 1779;
            ieViewer.EnableZoomOnSelect = true;
            ieViewer.MouseWheelAction = IEViewer.MouseWheelActions.ZoomInOut;

            // Redraws after the filter and setting changes so the viewer shows the blurred image.
            ieViewer.UpdateImage();
            ieViewer.Update();
            ieViewer.Show();
        }

        public void print()
        {
            ieViewer.Image.PrintPreviewDialog(IEImage.PrintDialogs.PrintWOPreview);
        }
    }
}
