using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Surface held as one array of T a row; a row holds nodeToken elements a pixel.
    /// </summary>
    public class DockingPaneToken<T> : ContextDesigner where T : struct
    {
        protected T[][] activeUri;

        internal DockingPaneToken(T[][] rows, int x, int y, int width, int height)
        {
            this.activeUri = rows;
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        /// <summary>Gets the pixel rows.</summary>
        public T[][] LoadDirectory => activeUri;

        /// <summary>Sets the bounds and allocates a new row array for them.</summary>
        internal override void ReduceVector(int x, int y, int width, int height)
        {
            base.ReduceVector(x, y, width, height);
            this.activeUri = new T[height][];
            for (int i = 0; i < height; i++)
                this.activeUri[i] = new T[width * nodeToken];
        }
    }
}
