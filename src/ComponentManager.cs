using System;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Wraps a dictionary carrying a version string, an extension and an attached options object.
    /// </summary>
    internal class ComponentManager
    {
        #region Local Fields
        private XmlFile activeUri;
        private DatabaseOptions firstNames;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        internal ComponentManager()
        {
            // The defaults below give a fresh instance a type entry and a nested dictionary with
            // version "1.7".
            activeUri = new XmlFile();
            activeUri[DomainList.activeUrl] = DomainList.lineHandle;

            PaneScope managerDisposed = new PaneScope();
            managerDisposed[DomainList.versionList] = new SelectionResolver(@"1.7");
            activeUri[DomainList.managerDisposed] = managerDisposed;
        }
        #endregion

        #region Properties
        /// <summary> Gets or sets the underlying instance. </summary>
        internal XmlFile AllocateDockingPane { get { return activeUri; } set { activeUri = value; } }

        /// <summary> Gets or sets the file version. </summary>
        internal string DisconnectFile
        {
            get
            {
                // Reads by key name, while the setter writes through a domain key; both must refer
                // to the same entry for a round trip.
                return activeUri.RebuildXmlFile(@"Version", "");
            }

            set
            {
                activeUri[DomainList.wrapperInstance] = new SelectionResolver(value);
            }
        }

        /// <summary> Gets or sets the file extension. </summary>
        public string FormatNetwork
        {
            get
            {
                return activeUri.RebuildXmlFile(@"Extension", "");
            }

            set
            {
                activeUri[DomainList.firstName] = new SelectionResolver(value);
            }
        }

        /// <summary>
        /// Keeps the wrapper and the stored dictionary in step; null removes the stored entry.
        /// </summary>
        internal DatabaseOptions BuildAssembly
        {
            get { return firstNames; }
            set
            {
                firstNames = value;
                if (firstNames != null)
                {
                    activeUri[DomainList.outputMap] = firstNames.AllocateDockingPane;
                }
                else
                {
                    activeUri[DomainList.outputMap] = null;
                }
            }
        }
        #endregion
    }
}
