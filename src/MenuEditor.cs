/*
 * Turns two PartitionStack value sets into one interleaved ProjectCollection, and builds
 * PathService session tokens from images. MenuEditor.DisconnectFile takes each stack's
 * ResolveSelection array and, when that stack's RebuildBuilder.ReduceMenuItem matches a constant,
 * swaps in a rescaled copy. It then appends X and Y entries alternately as ContextHelper items.
 * QueueScope is the base class, and its DisconnectFile returns null. The PathService constructors
 * check their input and set sessionToken from an ImageLayout or from a bitmap passed to
 * ActivityAttribute.DisconnectFile.
 */
using System;
using System.IO;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class MenuEditor : QueueScope
    {
        /// <summary>
        /// Supplies the first value of each pair in DisconnectFile and is exposed through
        /// FormatNetwork; _offsetY is exposed through BuildAssembly.
        /// </summary>
        private PartitionStack _offsetX;
        private PartitionStack _offsetY;

        /// <summary>
        /// Each default stack is an OptionsQueue built from three constant bytes, so a new editor
        /// starts with both offsets set.
        /// </summary>
        public MenuEditor()
        {
            _offsetX = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1448347), (byte)LineTableEditorAttribute.AllocateDockingPane(1448351), (byte)LineTableEditorAttribute.AllocateDockingPane(1448355));
            _offsetY = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1448359), (byte)LineTableEditorAttribute.AllocateDockingPane(1448363), (byte)LineTableEditorAttribute.AllocateDockingPane(1448367));
        }

        /// <summary>
        /// Stores the stacks as given; either may be null, and DisconnectFile checks for null
        /// before reading them.
        /// </summary>
        public MenuEditor(PartitionStack offsetX, PartitionStack offsetY)
        {
            _offsetX = offsetX;
            _offsetY = offsetY;
        }

        public PartitionStack FormatNetwork
        {
            get { return _offsetX; }
            set { _offsetX = value; }
        }

        public PartitionStack BuildAssembly
        {
            get { return _offsetY; }
            set { _offsetY = value; }
        }

        internal override IconType DisconnectFile()
        {
            ProjectCollection list = null;

            // When _offsetX is set, the list is built only if _offsetY is set too; when _offsetX
            // is null, a fixed constant decides instead of _offsetY, and a failed gate returns
            // null.
            if (_offsetX == null ? LineTableEditorAttribute.AllocateDockingPane(1448175) != 0 : _offsetY != null)
            {
                var valuesX = _offsetX.ResolveSelection;
                // On a matching ReduceMenuItem, the values become a fixed-length array in which
                // each entry is an input times a factor plus an offset, truncated toward zero by
                // the int cast; for example, 1.5 with factor 10 and offset 0.2 stores 15.0.
                if ((int)_offsetX.RebuildBuilder.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(1448179))
                {
                    var convertedX = new double[LineTableEditorAttribute.AllocateDockingPane(1448183)];
                    convertedX[LineTableEditorAttribute.AllocateDockingPane(1448187)] = (int)(valuesX[LineTableEditorAttribute.AllocateDockingPane(1448191)] * LineTableEditorAttribute.BuildAssembly(1448195) + LineTableEditorAttribute.BuildAssembly(1448203));
                    convertedX[LineTableEditorAttribute.AllocateDockingPane(1448211)] = (int)(valuesX[LineTableEditorAttribute.AllocateDockingPane(1448215)] * LineTableEditorAttribute.BuildAssembly(1448219) + LineTableEditorAttribute.BuildAssembly(1448227));
                    convertedX[LineTableEditorAttribute.AllocateDockingPane(1448235)] = (int)(valuesX[LineTableEditorAttribute.AllocateDockingPane(1448239)] * LineTableEditorAttribute.BuildAssembly(1448243) + LineTableEditorAttribute.BuildAssembly(1448251));
                    valuesX = convertedX;
                }

                var valuesY = _offsetY.ResolveSelection;
                if ((int)_offsetY.RebuildBuilder.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(1448259))
                {
                    var convertedY = new double[LineTableEditorAttribute.AllocateDockingPane(1448263)];
                    convertedY[LineTableEditorAttribute.AllocateDockingPane(1448267)] = (int)(valuesY[LineTableEditorAttribute.AllocateDockingPane(1448271)] * LineTableEditorAttribute.BuildAssembly(1448275) + LineTableEditorAttribute.BuildAssembly(1448283));
                    convertedY[LineTableEditorAttribute.AllocateDockingPane(1448291)] = (int)(valuesY[LineTableEditorAttribute.AllocateDockingPane(1448295)] * LineTableEditorAttribute.BuildAssembly(1448299) + LineTableEditorAttribute.BuildAssembly(1448307));
                    convertedY[LineTableEditorAttribute.AllocateDockingPane(1448315)] = (int)(valuesY[LineTableEditorAttribute.AllocateDockingPane(1448319)] * LineTableEditorAttribute.BuildAssembly(1448323) + LineTableEditorAttribute.BuildAssembly(1448331));
                    valuesY = convertedY;
                }

                list = new ProjectCollection();
                // Pairs stop at the shorter array, so extra values in the longer one are dropped;
                // with 5 X values and 3 Y values, only indices below 3 are used.
                int max = Math.Min(valuesX.Length, valuesY.Length);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1448339); i < max; i += LineTableEditorAttribute.AllocateDockingPane(1448343))
                {
                    // Each index appends its X value before its Y value, so the entries alternate
                    // X, Y, X, Y.
                    list.ConnectFunction(new ContextHelper(valuesX[i]));
                    list.ConnectFunction(new ContextHelper(valuesY[i]));
                }
            }

            return list;
        }
    }

    public abstract class QueueScope
    {
        public QueueScope()
        {
        }

        internal virtual IconType DisconnectFile()
        {
            return null;
        }
    }

    /// <summary>
    /// Every constructor ends by setting sessionToken; a rejected input throws before any token is
    /// made.
    /// </summary>
    public class PathService : EmulatorQueue
    {
        public PathService(ImageLayout source)
        {
            if (source == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(434954));

            if (source.ExitMemory == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(435011));

            // When FreeOutline differs from a constant, a fixed constant alone decides whether to
            // throw; otherwise the test is whether ExitMemory.InsertActivator equals a constant.
            // ExitMemory is read here, before the next step replaces it.
            if (source.FreeOutline != LineTableEditorAttribute.AllocateDockingPane(1448371)
                ? LineTableEditorAttribute.AllocateDockingPane(1448383) != 0
                : (source.ExitMemory.InsertActivator == LineTableEditorAttribute.AllocateDockingPane(1448375) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1448379))
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(435090), ToolboxStream.ListImage(435113));

            // This changes the caller's ImageLayout: its ExitMemory is replaced by a new
            // DomainLayout, and the earlier value is gone after construction.
            source.ExitMemory = new DomainLayout();
            sessionToken = source.InsertActivator;
        }

        public PathService(string path)
        {
            // The using block disposes the bitmap on exit, so the token is computed while the
            // image is still open.
            using (var image = new System.Drawing.Bitmap(path))
            {
                if (((int)image.PixelFormat == LineTableEditorAttribute.AllocateDockingPane(1448387) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1448391))
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(435210), ToolboxStream.ListImage(435113));

                sessionToken = ActivityAttribute.DisconnectFile(image);
            }
        }

        public PathService(Stream jpegImageStream)
        {
            // Same checks as the path constructor; try/finally disposes the bitmap even when the
            // format check throws.
            var image = new System.Drawing.Bitmap(jpegImageStream);
            try
            {
                if (((int)image.PixelFormat == LineTableEditorAttribute.AllocateDockingPane(1448395) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1448399))
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(263), ToolboxStream.ListImage(435113));

                sessionToken = ActivityAttribute.DisconnectFile(image);
            }
            finally
            {
                if (image != null)
                    image.Dispose();
            }
        }

        /// <summary>
        /// The bitmap is only read here and is not disposed, so the caller keeps ownership of it.
        /// </summary>
        public PathService(System.Drawing.Bitmap bitmap)
        {
            if (((int)bitmap.PixelFormat == LineTableEditorAttribute.AllocateDockingPane(1448403) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1448407))
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(16700), ToolboxStream.ListImage(435113));

            sessionToken = ActivityAttribute.DisconnectFile(bitmap);
        }
    }
}
