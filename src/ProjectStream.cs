/*
 * Acts as the root object: it owns a PcitureLayout dictionary whose DomainList.generatorID entry
 * is a ProjectCollection. AttachToolbar wraps that same collection in a PathLayout, so adding or
 * removing DirectoryOptions edits the array in place. Child objects are linked by storing their
 * dictionaries under fixed keys, and ShowToolbox replaces the layout's content from raw bytes.
 * CloseReference, FormatTreeNode and OrderStream all write DomainList.currentValues, so setting
 * one replaces what another stored.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;

    public class ProjectStream
    {
        private StreamToken firstNames;
        private PathLayout sessionToken;
        private PaneScope dictionary;
        private DirectoryOptions outputAvailable;
        private DeviceResolver categoryAvailable;

        /// <summary>
        /// Initializes a new instance of the ProjectStream class.
        /// </summary>
        public ProjectStream()
        {
            // Seeds the DomainList.fontInstance marker and a DomainList.activeVariable entry, then
            // hands the same new collection to both the dictionary and PathLayout so they share
            // one array.
            dictionary = new PcitureLayout();
            dictionary[DomainList.dataInstance] = DomainList.fontInstance;
            dictionary[DomainList.cancelMap] = DomainList.activeVariable;
            ProjectCollection actObj = new ProjectCollection();
            dictionary[DomainList.generatorID] = actObj;
            sessionToken = new PathLayout(actObj);
        }

        internal ProjectStream(PaneScope dictionary)
        {
            this.dictionary = dictionary;
            // Reuses the stored array or stores an empty one, so PathLayout always gets a
            // collection. Only the array and the DomainList.currentCancel child are rebuilt; the
            // other child fields start null.
            ProjectCollection actObj = dictionary[DomainList.generatorID] as ProjectCollection;
            if (actObj == null)
            {
                actObj = new ProjectCollection();
                dictionary[DomainList.generatorID] = actObj;
            }

            sessionToken = new PathLayout(actObj);
            PaneScope scpObj = dictionary[DomainList.currentCancel] as PaneScope;
            if (scpObj != null)
            {
                categoryAvailable = new DeviceResolver(scpObj);
            }
        }

        internal PaneScope BuildAssembly
        {
            get
            {
                return dictionary;
            }

            // Swapping the dictionary does not rebuild AttachToolbar or the child fields, which
            // keep their current objects.
            set
            {
                dictionary = value;
            }
        }

        public NetworkScope AllocateSymbol
        {
            get
            {
                NetworkScope val = (NetworkScope)LineTableEditorAttribute.AllocateDockingPane(2652602);
                // Any string other than the two tested leaves the fallback value that was set
                // before the comparisons.
                string strObj = dictionary.RebuildXmlFile(DomainList.cancelMap, "");
                if (strObj == ToolboxStream.ListImage(529028))
                {
                    val = (NetworkScope)LineTableEditorAttribute.AllocateDockingPane(2652606);
                }
                else if (strObj == ToolboxStream.ListImage(648933))
                {
                    val = (NetworkScope)LineTableEditorAttribute.AllocateDockingPane(2652610);
                }

                return val;
            }

            set
            {
                // Only the two values the getter recognises are accepted, each stored as the
                // matching string in a StubToken; any other value throws ArgumentException.
                if ((int)value == LineTableEditorAttribute.AllocateDockingPane(2652614))
                {
                    dictionary[DomainList.cancelMap] = new StubToken(ToolboxStream.ListImage(529028));
                }
                else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(2652618))
                {
                    dictionary[DomainList.cancelMap] = new StubToken(ToolboxStream.ListImage(648933));
                }
                else
                {
                    throw new System.ArgumentException(ToolboxStream.ListImage(648942));
                }
            }
        }

        public byte[] ShowToolbox
        {
            get
            {
                // Requires the dictionary to be a PcitureLayout whose OpenTreeNode is an
                // OptionsSet; otherwise an as cast gives null and the call throws
                // NullReferenceException.
                return ((dictionary as PcitureLayout).OpenTreeNode as OptionsSet).ReduceVector();
            }

            // Null throws. Otherwise the bytes go through a MemoryStream to
            // CommandFactory.AttachToolbar, whose result becomes ReplaceCommand, and
            // DomainList.parentKeywords is set to DomainList.nextWrapper.
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(648991), ToolboxStream.ListImage(649006));
                }

                (dictionary as PcitureLayout).ReplaceCommand = CommandFactory.AttachToolbar(new System.IO.MemoryStream(value));
                dictionary[DomainList.parentKeywords] = DomainList.nextWrapper;
            }
        }

        public StreamToken PublishTreeNode
        {
            get
            {
                return firstNames;
            }

            set
            {
                firstNames = value;
                if (firstNames != null)
                {
                    // Stores the sub-entry under DomainList.keywordsAvailable of the token's
                    // dictionary, not the token's whole dictionary. If that entry is not a
                    // PaneScope, null is stored while the field still keeps the token.
                    PaneScope scpObj = firstNames.AllocateDockingPane[DomainList.keywordsAvailable] as PaneScope;
                    dictionary[DomainList.reasonSet] = scpObj;
                }
                else
                {
                    dictionary[DomainList.reasonSet] = null;
                }
            }
        }

        public PathLayout AttachToolbar
        {
            get
            {
                return sessionToken;
            }
        }

        public DirectoryOptions CloseReference
        {
            get
            {
                return outputAvailable;
            }

            // Stores the options' dictionary under DomainList.currentValues. The getter returns
            // this field without reading the entry back, so a later FormatTreeNode or OrderStream
            // set leaves the field unchanged.
            set
            {
                outputAvailable = value;
                if (outputAvailable != null)
                {
                    dictionary[DomainList.currentValues] = outputAvailable.ShowToolbox;
                }
                else
                {
                    dictionary[DomainList.currentValues] = null;
                }
            }
        }

        public int FormatTreeNode
        {
            get
            {
                return dictionary.PrintQueue(ToolboxStream.ListImage(52796), LineTableEditorAttribute.AllocateDockingPane(2652622));
            }

            set
            {
                // Widened to double before wrapping, the same ContextHelper form the number
                // properties use.
                dictionary[DomainList.currentValues] = new ContextHelper((double)value);
            }
        }

        public string OrderStream
        {
            get
            {
                return dictionary.RebuildXmlFile(ToolboxStream.ListImage(52796), null);
            }

            set
            {
                // Null clears DomainList.currentValues, removing whatever CloseReference or
                // FormatTreeNode stored there.
                if (value != null)
                {
                    dictionary[DomainList.currentValues] = new SelectionResolver(value);
                }
                else
                {
                    dictionary[DomainList.currentValues] = null;
                }
            }
        }

        public DeviceResolver BuildSymbol
        {
            get
            {
                return categoryAvailable;
            }

            // Stores the resolver's dictionary under DomainList.currentCancel, the key the
            // internal constructor rebuilds it from.
            set
            {
                categoryAvailable = value;
                if (categoryAvailable != null)
                {
                    dictionary[DomainList.currentCancel] = categoryAvailable.ListImage;
                }
                else
                {
                    dictionary[DomainList.currentCancel] = null;
                }
            }
        }
    }
}
