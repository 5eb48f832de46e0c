using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Gray surface held in one flat byte array, one byte a pixel, row after row. It is the mask
    /// and grey copy of the flat colour surfaces.
    /// </summary>
    public class ProjectTable : AddinType, StreamSite
    {
        /// <summary>
        /// Origin first, then size; the bounds rectangle is built from these four values.
        /// </summary>
        internal ProjectTable(int x, int y, int width, int height)
        {
            ReduceVector(x, y, width, height);
        }

        /// <summary>
        /// Allocates a fresh zeroed array of width times height bytes, so earlier pixels are
        /// dropped.
        /// </summary>
        internal override void ReduceVector(int x, int y, int width, int height)
        {
            nodeToken = 1;
            this.activeUri = new Byte[width * height];
            base.ReduceVector(x, y, width, height);
        }

        /// <summary>The pixel store: one flat byte array, row after row.</summary>
        public object DeleteIcon => LoadDirectory;

        /// <summary>The bounds of the surface.</summary>
        public ToolbarLayout OpenDockingPane => urlAvailable;

        /// <summary>A new surface on the rectangle, holding this surface's pixels where the two overlap.</summary>
        public StreamSite CopyIcon(ToolbarLayout activeUri)
        {
            return ShowContext(null, null, activeUri);
        }

        /// <summary>A new blank surface of the same kind on the rectangle.</summary>
        public StreamSite InsertActivator(ToolbarLayout activeUri)
        {
            return new ProjectTable(activeUri.activeUri, activeUri.firstNames, activeUri.FormatNetwork, activeUri.BuildAssembly);
        }

        /// <summary>This surface masked by another on the rectangle; a missing mask lets every pixel through.</summary>
        public StreamSite ShowContext(StreamSite activeUri, ToolbarLayout firstNames)
        {
            return ShowContext(activeUri, null, firstNames);
        }

        /// <summary>This surface masked by two others on the rectangle (see MaskOf).</summary>
        public StreamSite ShowContext(StreamSite activeUri, StreamSite firstNames, ToolbarLayout sessionToken)
        {
            return MaskOf(this, activeUri, firstNames, sessionToken);
        }

        /// <summary>This surface masked by two others over its own bounds.</summary>
        public StreamSite EnableVector(StreamSite activeUri, StreamSite firstNames)
        {
            return ShowContext(activeUri, firstNames, urlAvailable);
        }

        /// <summary>
        /// Sets the pixels of the rectangle at (activeUri, firstNames), sessionToken wide and
        /// outputAvailable high, to the grey value categoryAvailable; returns how many pixels lay
        /// inside the bounds and were set.
        /// </summary>
        public int EnableNetwork(int activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            int count = 0;
            int left = Math.Max(activeUri, urlAvailable.activeUri), right = Math.Min(activeUri + sessionToken, urlAvailable.sessionToken);
            int top = Math.Max(firstNames, urlAvailable.firstNames), bottom = Math.Min(firstNames + outputAvailable, urlAvailable.outputAvailable);
            for (int y = top; y < bottom; y++)
            {
                for (int x = left; x < right; x++)
                {
                    this.activeUri[(y - urlAvailable.firstNames) * DisposeProject + x - urlAvailable.activeUri] = (byte)categoryAvailable;
                    count++;
                }
            }
            return count;
        }

        /// <summary>A new array with the pixel at (activeUri, firstNames), one byte a pixel; zero outside the bounds.</summary>
        public byte[] SplitDrive(int activeUri, int firstNames)
        {
            byte[] pixel = new byte[nodeToken];
            int x = activeUri, y = firstNames;
            if (x >= urlAvailable.activeUri && x < urlAvailable.sessionToken && y >= urlAvailable.firstNames && y < urlAvailable.outputAvailable)
                pixel[0] = this.activeUri[(y - urlAvailable.firstNames) * DisposeProject + x - urlAvailable.activeUri];
            return pixel;
        }

        /// <summary>Sets every pixel to the grey value.</summary>
        public void DeleteConfig(byte activeUri)
        {
            EnableNetwork(urlAvailable.activeUri, urlAvailable.firstNames, DisposeProject, ListPciture, activeUri);
        }

        /// <summary>Maps every grey value through the function, taking 0..255 as 0..1.</summary>
        public void ExitMemory(TreeNodeSerializer activeUri)
        {
            byte[] map = GreyMapOf(activeUri);
            for (int x = 0; x < this.activeUri.Length; x++)
                this.activeUri[x] = map[this.activeUri[x]];
        }

        /// <summary>A copy of this surface with its own pixels.</summary>
        public object FreeOutline()
        {
            return CopyIcon(urlAvailable);
        }
    }
}
