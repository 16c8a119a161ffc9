// Stand-in for the HiComponents IEvolution library (commercial, served by no registry):
// the image viewer control, with only the members that this program uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HiComponents.IEvolution
{
    public enum IEGripShape { Square }

    public class IEViewer : Control
    {
        public enum HAlign { Center }
        public enum VAlign { Center }
        public enum LayersResizeAspectRatioType { Constrained }
        public enum IETransitionTiming { None }
        public enum MouseWheelActions { None, ZoomInOut }

        public IEViewer()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public IEImage Image { get; } = new IEImage();

        public int Zoom { get; set; } = 100;
        public MouseWheelActions MouseWheelAction { get; set; }

        // Stored settings: nothing in this program turns on the modes they govern.
        public bool AutoCursors { get; set; }
        public bool CenterNewObjects { get; set; }
        public bool DelayDisplaySelection { get; set; }
        public bool DelayZoomFilter { get; set; }
        public bool DisplayGrid { get; set; }
        public bool EnableAnnotationsZoom { get; set; }
        public bool EnableHandScroll { get; set; }
        public bool EnableInteractionHints { get; set; }
        public bool EnableZoomOnSelect { get; set; }
        public bool ForceALTkey { get; set; }
        public HAlign ImageHorizAlignment { get; set; }
        public VAlign ImageVerticalAlignment { get; set; }
        public long InternalCursor { get; set; }
        public bool LayersDrawBox { get; set; }
        public LayersResizeAspectRatioType LayersResizeAspectRatio { get; set; }
        public int LayersRotateStep { get; set; }
        public bool LayersRotationAntialias { get; set; }
        public bool LayersSelectConstrains { get; set; }
        public int ObjectMaxMovingDistance { get; set; }
        public bool ObjectsEnableFastDrawing { get; set; }
        public bool ObjectsSelectOnMouseDown { get; set; }
        public bool ObjectsUseCentralGrip { get; set; }
        public IEGripShape ObjGripShape { get; set; }
        public int SelectionAspectRatio { get; set; }
        public int SelectionGridSize { get; set; }
        public int SmoothScrollValue { get; set; }
        public IETransitionTiming TransitionTiming { get; set; }
        public bool VideoCaptureFitFreeze { get; set; }
        public bool VideoCaptureShowVideo { get; set; }
        public int VideoCaptureSource { get; set; }
        public int ViewX { get; set; }
        public int ViewY { get; set; }
        public bool ZoomSelectionAspectRatio { get; set; }
        public int ZoomX { get; set; }
        public int ZoomY { get; set; }

        public void UpdateImage()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Bitmap bitmap = Image.Bitmap;
            if (bitmap == null)
                return;
            int width = bitmap.Width * Zoom / 100, height = bitmap.Height * Zoom / 100;
            e.Graphics.DrawImage(bitmap, new Rectangle((ClientSize.Width - width) / 2, (ClientSize.Height - height) / 2, width, height));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (MouseWheelAction != MouseWheelActions.ZoomInOut)
                return;
            Zoom = e.Delta > 0 ? Zoom * 2 : Math.Max(1, Zoom / 2);
            UpdateImage();
        }
    }
}
