/*
 * Wraps an XmlFile that holds version and extension strings and an optional nested DatabaseOptions
 * entry. The constructor seeds that dictionary with a fixed entry and a filled nested scope. The
 * property setters then write into the same dictionary that AllocateDockingPane returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ComponentManager
    {
        #region Local Fields
        private XmlFile dictionary;
        private DatabaseOptions options;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        internal ComponentManager()
        {
            dictionary = new XmlFile();
            dictionary[DomainList.activeUrl] = DomainList.lineHandle;

            // The nested scope is filled before it is stored under managerDisposed, so the
            // dictionary never holds a half-built entry.
            PaneScope managerDisposed = new PaneScope();
            managerDisposed[DomainList.versionList] = new SelectionResolver(@"1.7");
            dictionary[DomainList.managerDisposed] = managerDisposed;
        }
        #endregion

        #region Properties
        /// <summary> Gets or sets the underlying instance. </summary>
        internal XmlFile AllocateDockingPane { get { return dictionary; } set { dictionary = value; } }

        /// <summary> Gets or sets the file version. </summary>
        internal string DisconnectFile
        {
            get
            {
                // A missing entry reads as the empty string, not null.
                return dictionary.RebuildXmlFile(@"Version", "");
            }

            set
            {
                dictionary[DomainList.wrapperInstance] = new SelectionResolver(value);
            }
        }

        /// <summary> Gets or sets the file extension. </summary>
        public string FormatNetwork
        {
            get
            {
                return dictionary.RebuildXmlFile(@"Extension", "");
            }

            set
            {
                dictionary[DomainList.firstName] = new SelectionResolver(value);
            }
        }

        internal DatabaseOptions BuildAssembly
        {
            get { return options; }
            set
            {
                // The field and the dictionary entry change together. A non-null value stores its
                // own dictionary under outputMap, and null writes null to that key, so the getter
                // and the stored data always match.
                options = value;
                if (options != null)
                {
                    dictionary[DomainList.outputMap] = options.AllocateDockingPane;
                }
                else
                {
                    dictionary[DomainList.outputMap] = null;
                }
            }
        }
        #endregion
    }
}
