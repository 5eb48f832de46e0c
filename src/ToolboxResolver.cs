/*
 * Carries six double operands for a content-stream operator. On TestPciture it passes them as one
 * numeric array to IconFactory before letting DriveList write its own part. The two constructors
 * differ in the operator kind they pass to the base, and only the six-argument one fills the
 * fields. The six properties read and write those fields directly, with no range or NaN checks.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ToolboxResolver : DriveList
    {
        private double urlAvailable;
        private double childContainer;
        private double addressHandle;
        private double namesAvailable;
        private double fontCollection;
        private double messageID;
        /// <summary>
        /// The fields default to 0.0, so serializing an unset instance still copies those zero
        /// values into the array on the same path.
        /// </summary>
        public ToolboxResolver()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673866))
        {
        }
        /// <summary>
        /// Arguments are stored by position: activeUri backs ListResource, firstNames backs
        /// ResolvePane, and so on through lastSyncObject, which backs RebuildXmlFile.
        /// </summary>
        public ToolboxResolver(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673870))
        {
            urlAvailable = activeUri;
            childContainer = firstNames;
            addressHandle = sessionToken;
            namesAvailable = outputAvailable;
            fontCollection = categoryAvailable;
            messageID = lastSyncObject;
        }
        public double ListResource
        {
            get
            {
                return urlAvailable;
            }
            set
            {
                urlAvailable = value;
            }
        }
        public double ResolvePane
        {
            get
            {
                return childContainer;
            }
            set
            {
                childContainer = value;
            }
        }
        public double DisableBookmark
        {
            get
            {
                return addressHandle;
            }
            set
            {
                addressHandle = value;
            }
        }
        public double PrintQueue
        {
            get
            {
                return namesAvailable;
            }
            set
            {
                namesAvailable = value;
            }
        }
        public double CheckRegistry
        {
            get
            {
                return fontCollection;
            }
            set
            {
                fontCollection = value;
            }
        }
        public double RebuildXmlFile
        {
            get
            {
                return messageID;
            }
            set
            {
                messageID = value;
            }
        }
        internal override void TestPciture(Stream output)
        {
            Stream stream = output;
            // The array is rebuilt from the fields on every call, so property changes made after
            // construction show up in the next write; its length and indices come from the lookup.
            double[] subset = new double[LineTableEditorAttribute.AllocateDockingPane(1673838)];
            subset[LineTableEditorAttribute.AllocateDockingPane(1673842)] = urlAvailable;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673846)] = childContainer;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673850)] = addressHandle;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673854)] = namesAvailable;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673858)] = fontCollection;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673862)] = messageID;
            // The operand numbers go out before base.TestPciture runs.
            IconFactory.AllocateDockingPane(stream, subset);
            base.TestPciture(output);
        }
    }
}
