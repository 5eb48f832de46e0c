/*
 * Base class for the rule tables, and the factory that decides which one to parse. GenerateNetwork
 * reads a 16-bit format value, repositions the stream and dispatches on the format to one of three
 * parsers. It then attaches the shared lookup list and the format to the result. LoadFunction
 * returns null here; the two subclasses in this document override it and use PublishVector to
 * reach the lookups that rewrite glyphs.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class QueueHelper : PackageScope
    {
        /// <summary>
        /// Format value; protected so the subclass parsers can store it directly.
        /// </summary>
        protected ushort parentSession;
        private AssemblyStack lookups;
        public QueueHelper()
        {
        }
        internal ushort BuildToolbox
        {
            get
            {
                return parentSession;
            }
            set
            {
                parentSession = value;
            }
        }
        protected AssemblyStack PublishVector
        {
            get
            {
                return lookups;
            }
            set
            {
                lookups = value;
            }
        }
        internal static QueueHelper GenerateNetwork(System.IO.Stream input, AssemblyStack lookups)
        {
            long start = input.Position;
            QueueHelper result = null;
            // ok starts from a constant and is passed to DisableDevice by reference; a table is
            // built only if ok is still true afterwards.
            bool ok = LineTableEditorAttribute.AllocateDockingPane(1685596) != 0;
            ushort format = DisableDevice(input, ref ok);
            if (ok)
            {
                long position = input.Seek(LineTableEditorAttribute.AllocateDockingPane(1685600), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1685604));
                // A format outside the three cases leaves result null, and null is returned.
                switch (format - LineTableEditorAttribute.AllocateDockingPane(1685608))
                {
                    case 0:
                        result = DirectoryContext.TestComponent(input);
                        break;
                    case 1:
                        result = ActionOptions.ChangeConnection(input);
                        break;
                    case 2:
                        result = PartitionDesigner.TestBookmark(input);
                        break;
                }
            }
            // The lookups and format are set here, after parsing, because the parsers take only
            // the stream; a table built without this step has no PublishVector for LoadFunction.
            if (result != null)
            {
                result.PublishVector = lookups;
                result.parentSession = format;
            }
            return result;
        }
        internal override ushort[] LoadFunction(params ushort[] glyphs)
        {
            // Base default: a table with no matching rules produces no result.
            return null;
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(518589);
        }
    }
}
