namespace WpfApplication4
{
    partial class WinFormsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainContainer = new System.Windows.Forms.SplitContainer();
            this.ieViewer = new HiComponents.IEvolution.IEViewer();
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).BeginInit();
            this.MainContainer.Panel2.SuspendLayout();
            this.MainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainContainer
            // 
            this.MainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.MainContainer.IsSplitterFixed = true;
            this.MainContainer.Location = new System.Drawing.Point(0, 0);
            this.MainContainer.Name = "MainContainer";
            this.MainContainer.Panel1MinSize = 200;
            // 
            // MainContainer.Panel2
            // 
            this.MainContainer.Panel2.Controls.Add(this.ieViewer);
            this.MainContainer.Size = new System.Drawing.Size(390, 320);
            this.MainContainer.SplitterDistance = 200;
            this.MainContainer.TabIndex = 0;
            // 
            // ieViewer
            // 
            this.ieViewer.AutoCursors = true;
            this.ieViewer.CenterNewObjects = false;
            this.ieViewer.DelayDisplaySelection = true;
            this.ieViewer.DelayZoomFilter = false;
            this.ieViewer.DisplayGrid = false;
            this.ieViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ieViewer.EnableAnnotationsZoom = true;
            this.ieViewer.EnableInteractionHints = true;
            this.ieViewer.ForceALTkey = false;
            this.ieViewer.ImageHorizAlignment = HiComponents.IEvolution.IEViewer.HAlign.Center;
            this.ieViewer.ImageVerticalAlignment = HiComponents.IEvolution.IEViewer.VAlign.Center;
            this.ieViewer.InternalCursor = ((long)(1785));
            this.ieViewer.LayersDrawBox = false;
            this.ieViewer.LayersResizeAspectRatio = HiComponents.IEvolution.IEViewer.LayersResizeAspectRatioType.Constrained;
            this.ieViewer.LayersRotateStep = 45;
            this.ieViewer.LayersRotationAntialias = false;
            this.ieViewer.LayersSelectConstrains = true;
            this.ieViewer.Location = new System.Drawing.Point(0, 0);
            this.ieViewer.Name = "ieViewer";
            this.ieViewer.ObjectMaxMovingDistance = 1;
            this.ieViewer.ObjectsEnableFastDrawing = true;
            this.ieViewer.ObjectsSelectOnMouseDown = true;
            this.ieViewer.ObjectsUseCentralGrip = false;
            this.ieViewer.ObjGripShape = HiComponents.IEvolution.IEGripShape.Square;
            this.ieViewer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ieViewer.SelectionAspectRatio = -1;
            this.ieViewer.SelectionGridSize = 1;
            this.ieViewer.Size = new System.Drawing.Size(186, 320);
            this.ieViewer.SmoothScrollValue = 8;
            this.ieViewer.TabIndex = 0;
            this.ieViewer.TransitionTiming = HiComponents.IEvolution.IEViewer.IETransitionTiming.None;
            this.ieViewer.VideoCaptureFitFreeze = true;
            this.ieViewer.VideoCaptureShowVideo = false;
            this.ieViewer.VideoCaptureSource = 0;
            this.ieViewer.ViewX = 0;
            this.ieViewer.ViewY = 0;
            this.ieViewer.Zoom = 100;
            this.ieViewer.ZoomSelectionAspectRatio = true;
            this.ieViewer.ZoomX = 100;
            this.ieViewer.ZoomY = 100;
            // 
            // WinFormsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainContainer);
            this.Name = "WinFormsControl";
            this.Size = new System.Drawing.Size(390, 320);
            this.MainContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).EndInit();
            this.MainContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public HiComponents.IEvolution.IEViewer ieViewer;
        private System.Windows.Forms.SplitContainer MainContainer;










    }
}
