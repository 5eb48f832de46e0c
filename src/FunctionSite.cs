/*
 * Wraps a root PaneScope dictionary and exposes three optional sub-objects built from its
 * rootKeywords, lastManager and firstLock entries, plus an enum-valued setting and a
 * ComponentService reference. Each sub-object setter keeps the wrapper field and the dictionary
 * entry in step, so later writes through a wrapper land in this dictionary. Both constructors make
 * sure a StoreCollection exists under firstLock, creating an empty one when the dictionary has
 * none.
 */
using System;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class FunctionSite
    {
        private PaneScope dictionary;
        private ComponentService firstNames;
        private NetworkAttribute sessionToken;
        private ToolboxSet outputAvailable;
        private StoreCollection categoryAvailable;

        internal FunctionSite()
        {
            // A new dictionary gets its dataInstance type entry and a new StoreCollection, which
            // the CloseReference setter links into firstLock.
            dictionary = new PaneScope();
            dictionary[DomainList.dataInstance] = DomainList.idAvailable;
            CloseReference = new StoreCollection();
        }

        internal FunctionSite(PaneScope dictionary)
        {
            this.dictionary = dictionary;

            PaneScope initialize = dictionary[DomainList.rootKeywords] as PaneScope;
            if (initialize != null)
            {
                sessionToken = new NetworkAttribute(initialize);
            }

            PaneScope search = dictionary[DomainList.lastManager] as PaneScope;
            if (search != null)
            {
                outputAvailable = new ToolboxSet(search);
            }

            PaneScope tableOfContents = dictionary[DomainList.firstLock] as PaneScope;
            if (tableOfContents != null)
            {
                categoryAvailable = new StoreCollection(tableOfContents);
            }
            else
            {
                // Going through the setter rather than the field also writes the new collection's
                // dictionary into firstLock.
                CloseReference = new StoreCollection();
            }
        }

        internal PaneScope BuildAssembly
        {
            get { return dictionary; }
        }

        internal XmlFileList AllocateSymbol
        {
            get
            {
                // Strings matching none of the three cases leave the result at First. The when
                // guards let the cases compare against DomainList members, which a plain case
                // label accepts only when they are constants.
                XmlFileList arr = XmlFileList.First;
                string s = dictionary.RebuildXmlFile(DomainList.optionsCount, DomainList.optChecked);
                switch (s)
                {
                    case var _ when s == DomainList.optChecked:
                        arr = XmlFileList.Second;
                        break;
                    case var _ when s == DomainList.optCache:
                        arr = XmlFileList.Previous;
                        break;
                    case var _ when s == DomainList.optDescription:
                        arr = XmlFileList.Next;
                            break;
                }
                return arr;
            }
            set
            {
                // The stored name is idLength followed by part of the enum member's name, cut at
                // the start and length given by optText and optNote, and then passed through
                // DomainList.UpdateAddin.
                string newAttributeName = DomainList.idLength + value.ToString().Substring(Convert.ToInt32(DomainList.optText), Convert.ToInt32(DomainList.optNote));
                dictionary[DomainList.addressCount] = DomainList.UpdateAddin(newAttributeName);
            }
        }

        internal ComponentService ShowToolbox
        {
            get { return firstNames; }
            // Plain reference that is not written into the dictionary.
            set { firstNames = value; }
        }

        internal NetworkAttribute PublishTreeNode
        {
            get { return sessionToken; }
            set
            {
                // Reassigning the same object does nothing. A different one replaces the
                // rootKeywords entry with its dictionary, and null writes null there.
                if (sessionToken != value)
                {
                    sessionToken = value;
                    if (sessionToken != null)
                       dictionary[DomainList.rootKeywords] = sessionToken.ListImage;
                    else
                        dictionary[DomainList.rootKeywords] = null;
                }
            }
        }

        internal ToolboxSet AttachToolbar
        {
            get { return outputAvailable; }
            set
            {
                if (outputAvailable != value)
                {
                    outputAvailable = value;
                    if (outputAvailable != null)
                        dictionary[DomainList.lastManager] = outputAvailable.AllocateDockingPane;
                    else
                        dictionary[DomainList.lastManager] = null;
                }
            }
        }

        internal StoreCollection CloseReference
        {
            get { return categoryAvailable; }
            set
            {
                // Follows the same pattern: the StoreCollection's own dictionary is what gets
                // stored under firstLock.
                if (categoryAvailable != value)
                {
                    categoryAvailable = value;
                    if (categoryAvailable != null)
                        dictionary[DomainList.firstLock] = categoryAvailable.BuildAssembly;
                    else
                        dictionary[DomainList.firstLock] = null;
                }
            }
        }
    }
}
