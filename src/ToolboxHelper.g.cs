using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using SysPoint = System.Drawing.Point;
using SysRect = System.Drawing.Rectangle;
using SysSize = System.Drawing.Size;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Provides a somewhat normalized pen that can be used for displaying basic shapes.
    /// </summary>
    public class ToolboxHelper : IDisposable
    {
        #region Membervariables

        private Boolean disposed;

        private Pen pen;
        private SolidBrush brush;
        private SolidBrush shadowBrush;
        #endregion

        #region ctor

        /// <summary>
        /// Create a new instance of the ToolboxHelper class.
        /// </summary>
        public ToolboxHelper()
        {
            pen = new Pen(Color.DarkGray, LineTableEditorAttribute.FormatNetwork(70637));
            
            pen.DashStyle = DashStyle.Dot;
        }

        /// <summary>
        /// Create a new instance of the ToolboxHelper class.
        /// </summary>
        /// <param name="pen">The pen to be used as basis for the new instance.</param>
        /// <param name="brush">The brush to be used as basis for the new instance.</param>
        /// <remarks>No copies will be made, hence the pen and the brush must not be disposed.</remarks>
        public ToolboxHelper(Pen pen, SolidBrush brush)
        {
            this.pen = pen;
            this.brush = brush;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the pen for drawing.
        /// </summary>
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [DefaultValue(typeof(Pen), null)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Pen BuildAssembly
        {
            get { return pen; }
            set
            {
                pen = value;
            }
        }

        /// <summary>
        /// Gets or sets the brush for filling.
        /// </summary>
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [DefaultValue(typeof(SolidBrush), null)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public SolidBrush AllocateSymbol
        {
            get { return brush; }
            set
            {
                brush = value;
            }
        }

        /// <summary>
        /// Gets or sets the shadow brush for filling.
        /// </summary>
        internal SolidBrush ShowToolbox
        {
            get { return shadowBrush; }
            set
            {
                shadowBrush = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the dash pattern of a pen.
        /// </summary>
        /// <param name="pen">The input pen.</param>
        /// <returns>The dash pattern.</returns>
        internal static double[] PublishTreeNode(Pen pen)
        {
            var settings = default(double[]);

            switch (pen.DashStyle)
            {
                case DashStyle.Dash:
                    settings = new double[] { pen.Width * LineTableEditorAttribute.FormatNetwork(70533), pen.Width * LineTableEditorAttribute.FormatNetwork(70541) };
                    break;
                case DashStyle.Dot:
                    settings = new double[] { pen.Width, pen.Width };
                    break;
                case DashStyle.DashDot:
                    settings = new double[] { pen.Width * LineTableEditorAttribute.FormatNetwork(70565), pen.Width, pen.Width, pen.Width };
                    break;
                case DashStyle.DashDotDot:
                    settings = new double[] { pen.Width * LineTableEditorAttribute.FormatNetwork(70589), pen.Width, pen.Width, pen.Width, pen.Width, pen.Width };
                    break;
                case DashStyle.Custom:
                    if (pen.DashPattern != null)
                    {
                        settings = new double[pen.DashPattern.Length];

                        for (int i = LineTableEditorAttribute.AllocateDockingPane(70613); i < settings.Length; i += LineTableEditorAttribute.AllocateDockingPane(70617))
                        {
                            settings[i] = pen.DashPattern[i] * pen.Width;
                        }
                    }
                    break;
            }

            return settings;
        }

        /// <remarks>This is the protected dispose method that should not be called directly.</remarks>
        /// <summary>
        /// Disposes all created objects.
        /// </summary>
        /// <param name="disposing">True if called downstream (from the Dispose method), otherwise false.</param>
        protected virtual void FormatNetwork(bool disposing)
        {
            if ((disposed ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70621))
            {
                if (pen != null)
                {
                    pen.Dispose();
                }

                if (brush != null)
                {
                    brush.Dispose();
                }

                disposed = LineTableEditorAttribute.AllocateDockingPane(70625) != 0;
            }
        }

        /// <remarks>This is the destructor of the class.</remarks>
        /// <summary>
        /// Finalizes an instance of the ToolboxHelper class.
        /// </summary>
        ~ToolboxHelper()
        {
            FormatNetwork(LineTableEditorAttribute.AllocateDockingPane(70629) != 0);
        }

        /// <summary>
        /// Disposes the object by disposing all of its composition.
        /// </summary>
        public void Dispose()
        {
            FormatNetwork(LineTableEditorAttribute.AllocateDockingPane(70633) != 0);

            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
