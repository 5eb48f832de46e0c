using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Class to model Language system table.
    /// </summary>
    internal class AssemblyInfo : ToolboxScope
    {
        /// <summary>
        /// out attribute.
        /// </summary>
        private DriveTable nextCaption;

        /// <summary>
        /// regsn attribute.
        /// </summary>
        private ushort namesInstance;

        /// <summary>
        /// Model the GenerateAssemblyInfo.
        /// </summary>
        internal AssemblyInfo()
        {
        }

        /// <summary>
        /// Gets or sets out.
        /// </summary>
        internal DriveTable ResolveDevice
        {
            get
            {
                return nextCaption;
            }

            set
            {
                nextCaption = value;
            }
        }

        /// <summary>
        /// Gets or sets regsn.
        /// </summary>
        internal ushort ToggleDialog
        {
            get
            {
                return namesInstance;
            }

            set
            {
                namesInstance = value;
            }
        }

        /// <summary>
        /// Gets or sets featTab.
        /// </summary>
        internal TemplateScope ResolveServer
        {
            get
            {
                return pathMap;
            }

            set
            {
                pathMap = value;
            }
        }

        /// <summary>
        /// Pathmap attribute.
        /// </summary>
        private TemplateScope pathMap;

        /// <summary>
        /// Generate Service.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <param name="id">Page Id</param>
        /// <returns>The generate source.</returns>
        internal static AssemblyInfo GenerateNetwork(Stream uri, int targetType, long id)
        {
            AssemblyInfo sURs = new AssemblyInfo();

            if (targetType > LineTableEditorAttribute.AllocateDockingPane(1685436))
            {
                sURs.EditMemory = (uri.Position + targetType > uri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685440);
            }

            sURs.nextCaption = (DriveTable)(int)CloseDeployment(uri, ref sURs.timerInitialized);
            sURs.namesInstance = DisableDevice(uri, ref sURs.timerInitialized);
            long currentPos = uri.Position;
            uri.Seek(id + sURs.namesInstance, SeekOrigin.Begin);

            sURs.pathMap = TemplateScope.GenerateNetwork(uri, LineTableEditorAttribute.AllocateDockingPane(1685448));
            uri.Position = currentPos;
            return sURs;
        }
    }
}
