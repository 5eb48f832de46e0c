using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base of the pixel surfaces a page is rendered into. urlAvailable holds the surface bounds,
    /// userDataSet its pixel layout, nodeToken the elements per pixel and generatorMap the inner
    /// surface of a wrapping class. Each pixel operation is a no-op here; the surfaces override
    /// the ones their layout supports.
    /// </summary>
    public abstract class ContextDesigner : IconSite
    {
        internal ToolbarLayout urlAvailable = new ToolbarLayout();
        protected internal PcitureSerializer userDataSet;
        protected internal int parentColor;
        protected internal int nodeToken = 4;
        protected internal bool addressHandle;
        protected internal ContextDesigner generatorMap;
        internal NodeTable[] lastSyncObject;
        /// <summary>Background intensity that transparent pixels are blended against.</summary>
        protected internal int ToolbarProxy = 255;
        private bool sortFile;

        /// <summary>Width in pixels.</summary>
        public virtual int DisposeProject => urlAvailable.FormatNetwork;

        /// <summary>Height in pixels.</summary>
        public virtual int ListPciture => urlAvailable.BuildAssembly;

        internal int EditStream => urlAvailable.activeUri;

        internal int Resolve => urlAvailable.firstNames;

        internal virtual bool SortFile { get => sortFile; set => sortFile = value; }

        internal PcitureSerializer PrintServer => userDataSet;

        internal int UnregisterActivity => parentColor;

        internal bool EnableTemplate => addressHandle;

        /// <summary>The surface that holds the pixels: the inner one of a wrapper, else this.</summary>
        internal ContextDesigner SplitIcon => generatorMap ?? this;

        /// <summary>Byte count of the pixel data.</summary>
        internal virtual long TogglePackage => ViewContext();

        internal virtual int ViewContext()
        {
            return urlAvailable.FormatNetwork * urlAvailable.BuildAssembly * nodeToken;
        }

        /// <summary>Sets the bounds to width and height at (x, y).</summary>
        internal virtual void ReduceVector(int x, int y, int width, int height)
        {
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        internal void ReduceVector(int width, int height)
        {
            ReduceVector(0, 0, width, height);
        }

        /// <summary>True when a surface of the given size fits in the current bounds.</summary>
        internal virtual bool ReplaceOptions(int width, int height)
        {
            return width <= DisposeProject && height <= ListPciture;
        }

        /// <summary>Makes one line converter a row.</summary>
        internal virtual void CloseXmlFile(int height)
        {
            lastSyncObject = new NodeTable[height];
            for (int i = 0; i < height; i++)
                lastSyncObject[i] = new NodeTable();
        }

        public virtual ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
        {
            return null;
        }

        public virtual void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable) { }

        public virtual void ReduceMenuItem(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable) { }

        /// <summary>Fills with a packed ARGB colour.</summary>
        internal void ReduceMenuItem(int color)
        {
            ReduceMenuItem((byte)(color >> 16), (byte)(color >> 8), (byte)color, (byte)(color >> 24));
        }

        public virtual void RebuildBuilder(int activeUri) { }

        public virtual void DisableFunction(int activeUri) { }

        public virtual void ResolveSelection(byte activeUri) { }

        public virtual void ExitNetwork() { }

        public virtual void OrderEditor() { }

        public virtual void SelectServer() { }

        internal virtual void ExtractActivator() { }

        public virtual StreamSite EditIcon(bool activeUri)
        {
            return null;
        }

        internal virtual ConnectionStack RegisterToolbar()
        {
            return null;
        }

        internal virtual void SearchToolbox(object activeUri) { }

        internal virtual void TestRegistry(Stream activeUri) { }

        /// <summary>Writes the pixels to the stream.</summary>
        internal void TestRegistry(Stream stream, MemoryHelper firstNames, OptionsToken sessionToken)
        {
            TestRegistry(stream);
        }

        internal virtual void OpenConnection(Stream activeUri, int[] firstNames, int[] sessionToken) { }

        internal virtual void UncheckTextFile(Stream activeUri, DatabaseSite firstNames, int[] sessionToken, int[] outputAvailable) { }

        /// <summary>
        /// A grey surface masked by two others on the rectangle, into a new surface of its kind:
        /// each pixel is the product of the three grey values scaled back to 0..255. Pixels outside
        /// a surface count as 0; a missing mask lets every pixel through.
        /// </summary>
        protected static StreamSite MaskOf(StreamSite surface, StreamSite activeUri, StreamSite firstNames, ToolbarLayout bounds)
        {
            StreamSite result = surface.InsertActivator(bounds);
            for (int y = bounds.firstNames; y < bounds.outputAvailable; y++)
            {
                for (int x = bounds.activeUri; x < bounds.sessionToken; x++)
                {
                    int value = surface.SplitDrive(x, y)[0];
                    if (activeUri != null)
                        value = value * activeUri.SplitDrive(x, y)[0] / 255;
                    if (firstNames != null)
                        value = value * firstNames.SplitDrive(x, y)[0] / 255;
                    result.EnableNetwork(x, y, 1, 1, value);
                }
            }
            return result;
        }

        /// <summary>Each grey value mapped through the function, taking 0..255 as 0..1.</summary>
        protected static byte[] GreyMapOf(TreeNodeSerializer function)
        {
            byte[] map = new byte[256];
            for (int i = 0; i < map.Length; i++)
            {
                double[] output = function.AllocateSymbol(new double[] { i / 255.0 });
                map[i] = output == null || output.Length == 0 ? (byte)i : (byte)Math.Round(Math.Max(0.0, Math.Min(1.0, output[0])) * 255.0);
            }
            return map;
        }
    }

    /// <summary>Pixel layouts that ActivityScope routes through a palette or extraction.</summary>
    internal static class ContextDesignerType
    {
        internal static class ControlDesignerType
        {
            /// <summary>Layout of the palette surface CommandInvoker builds.</summary>
            internal const PcitureSerializer TabPage = PcitureSerializer.sessionToken;
            internal const PcitureSerializer UserControl = PcitureSerializer.firstNames;
        }
    }
}
