using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Class to model featureTable.
    /// </summary>
    internal class TemplateScope : ToolboxScope
    {
        /// <summary>
        /// featMap attribute.
        /// </summary>
        private ushort childOutput;

        /// <summary>
        /// size attribute.
        /// </summary>
        private ushort parentUri;

        /// <summary>
        /// indices attribute.
        /// </summary>
        private ushort[] colorAvailable;

        /// <summary>
        /// Model for the TemplateScope.
        /// </summary>
        internal TemplateScope()
        {
            parentUri = (ushort)LineTableEditorAttribute.AllocateDockingPane(1685460);
        }

        /// <summary>
        /// Gets or sets featMap.
        /// </summary>
        internal ushort DeleteResource
        {
            get
            {
                return childOutput;
            }

            set
            {
                childOutput = value;
            }
        }

        /// <summary>
        /// Gets or sets size.
        /// </summary>
        internal ushort ClearProcess
        {
            get
            {
                return parentUri;
            }

            set
            {
                parentUri = value;
            }
        }

        /// <summary>
        /// Gets or sets indices.
        /// </summary>
        internal ushort[] JoinEditor
        {
            get
            {
                return colorAvailable;
            }

            set
            {
                colorAvailable = value;
            }
        }

        /// <summary>
        /// Generate Service.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <returns>The generate target.</returns>
        internal static TemplateScope GenerateNetwork(Stream uri, int targetType)
        {
            long position = uri.Position;
            TemplateScope obj = new TemplateScope();

            if (targetType > LineTableEditorAttribute.AllocateDockingPane(1685452))
            {
                obj.EditMemory = (position + targetType > uri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685456);
            }

            obj.childOutput = DisableDevice(uri, ref obj.timerInitialized);
            obj.parentUri = DisableDevice(uri, ref obj.timerInitialized);
            ushort count = DisableDevice(uri, ref obj.timerInitialized);
            obj.colorAvailable = new ushort[count];
            ClearStore(uri, obj.colorAvailable, ref obj.timerInitialized);
            return obj;
        }
    }
}
