using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Gray surface held as one byte array a row, one byte a pixel. It is the grey copy of the
    /// row surfaces and the source a DialogConverter turns into a one bit surface.
    /// </summary>
    public class ServerLayout : DockingPaneToken<byte>, StreamSite
    {
        /// <summary>
        /// Origin first, then size; the rows are allocated for that size.
        /// </summary>
        internal ServerLayout(int x, int y, int width, int height)
            : base(null, x, y, width, height)
        {
            nodeToken = 1;
            ReduceVector(x, y, width, height);
        }

        /// <summary>The pixel store: one byte array a row.</summary>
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
            return new ServerLayout(activeUri.activeUri, activeUri.firstNames, activeUri.FormatNetwork, activeUri.BuildAssembly);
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
                    this.activeUri[y - urlAvailable.firstNames][x - urlAvailable.activeUri] = (byte)categoryAvailable;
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
                pixel[0] = this.activeUri[y - urlAvailable.firstNames][x - urlAvailable.activeUri];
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
            foreach (byte[] row in this.activeUri)
                for (int x = 0; x < row.Length; x++)
                    row[x] = map[row[x]];
        }

        /// <summary>A copy of this surface with its own pixels.</summary>
        public object FreeOutline()
        {
            return CopyIcon(urlAvailable);
        }
    }
}
