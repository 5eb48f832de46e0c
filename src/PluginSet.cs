/*
 * Wraps a GroupOptions image together with a flag and takes its settings from that image when
 * constructed: parentColor from the palette, a rectangle from (0, 0) to DeleteConfig and
 * ExitMemory, and EnableNetwork. TestRegistry passes writing on to the wrapped image, and
 * RebuildPlugin wraps a GroupOptions built from the current one, keeping the same flag.
 */
using System.IO;

using Cpi = System.Drawing.Imaging;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class PluginSet : ContextDesigner
    {

        #region containers

        private bool firstNames;
        private GroupOptions image;
        private bool outputAvailable;

        #endregion

        #region mixins

        [EditorBrowsable(EditorBrowsableState.Never)]
        public PluginSet(GroupOptions image, bool firstNames)
        {
            this.firstNames = firstNames;

            this.image = image;
            DockingPaneInfo palette = image.ReduceMenuItem;

            // A NetworkCollection palette is replaced by its ExitNetwork before InsertActivator is
            // read.
            NetworkCollection sortedPalette = palette as NetworkCollection;
            if (sortedPalette != null)
                palette = sortedPalette.ExitNetwork;

            // With no palette the value is 128, and firstNames true raises it to 192.
            parentColor = (palette != null) ? palette.InsertActivator : 128;
            if (firstNames == true) parentColor += 64;

            urlAvailable = new ToolbarLayout(0, 0, image.DeleteConfig, image.ExitMemory);

            outputAvailable = image.EnableNetwork;
        }

        #endregion 

        #region properties

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RebuildCondition { get { return firstNames; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public GroupOptions ConnectFunction { get { return image; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ToggleReference { get { return outputAvailable; } }

        #endregion 

        #region methods

        /// <summary>Serializes the image to the specified stream.
        /// </summary>
        internal override void TestRegistry(Stream activeUri)
        {
            image.TestRegistry.WriteTo(activeUri);
            

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public PluginSet RebuildPlugin()
        {
            // The new PluginSet runs the same constructor, so its parentColor and rectangle come
            // from newImg.
            GroupOptions newImg = new GroupOptions(image);
            PluginSet copy = new PluginSet(newImg, firstNames);
            return copy;
        }

        #endregion
    }
}
