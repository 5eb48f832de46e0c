namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;

    /// <summary>
    /// Wraps a stream-backed dictionary. Each child wrapper held here writes its changes straight
    /// into that dictionary.
    /// </summary>
    public class ProjectStream
    {
        private StreamToken firstNames;
        private PathLayout sessionToken;
        private PaneScope activeUri;
        private DirectoryOptions outputAvailable;
        private DeviceResolver categoryAvailable;

        /// <summary>
        /// Initializes a new instance of the ProjectStream class.
        /// </summary>
        public ProjectStream()
        {
            activeUri = new PcitureLayout();
            activeUri[DomainList.dataInstance] = DomainList.fontInstance;
            activeUri[DomainList.cancelMap] = DomainList.activeVariable;
            // The array is stored in the dictionary before the PathLayout is made around it. Items
            // added to the collection then land in the array that the dictionary already holds.
            ProjectCollection actObj = new ProjectCollection();
            activeUri[DomainList.generatorID] = actObj;
            sessionToken = new PathLayout(actObj);
        }

        internal ProjectStream(PaneScope activeUri)
        {
            this.activeUri = activeUri;
            ProjectCollection actObj = activeUri[DomainList.generatorID] as ProjectCollection;
            // If the array is missing or of another type, a fresh empty one is put in its place.
            // This lets AttachToolbar always return a usable collection.
            if (actObj == null)
            {
                actObj = new ProjectCollection();
                activeUri[DomainList.generatorID] = actObj;
            }

            sessionToken = new PathLayout(actObj);
            // The child wrapper exists only if the entry is present. Otherwise BuildSymbol stays
            // null until it is assigned.
            PaneScope scpObj = activeUri[DomainList.currentCancel] as PaneScope;
            if (scpObj != null)
            {
                categoryAvailable = new DeviceResolver(scpObj);
            }
        }

        internal PaneScope BuildAssembly
        {
            get
            {
                return activeUri;
            }

            set
            {
                activeUri = value;
            }
        }

        public NetworkScope AllocateSymbol
        {
            get
            {
                NetworkScope val = (NetworkScope)LineTableEditorAttribute.AllocateDockingPane(2652602);
                // A missing entry reads as an empty string, which matches neither branch and so
                // yields the default.
                string strObj = activeUri.RebuildXmlFile(DomainList.cancelMap, "");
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
                if ((int)value == LineTableEditorAttribute.AllocateDockingPane(2652614))
                {
                    activeUri[DomainList.cancelMap] = new StubToken(ToolboxStream.ListImage(529028));
                }
                else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(2652618))
                {
                    activeUri[DomainList.cancelMap] = new StubToken(ToolboxStream.ListImage(648933));
                }
                else
                {
                    // Only the two mapped values are accepted. Any other enum value throws and
                    // leaves the stored entry unchanged.
                    throw new System.ArgumentException(ToolboxStream.ListImage(648942));
                }
            }
        }

        public byte[] ShowToolbox
        {
            get
            {
                // Both casts use 'as'. If the dictionary is not a PcitureLayout, or the stream is
                // not an OptionsSet, this throws a NullReferenceException instead of returning
                // null.
                return ((activeUri as PcitureLayout).OpenTreeNode as OptionsSet).ReduceVector();
            }

            set
            {
                // Null is rejected, but an empty array is allowed and stored as an empty stream.
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(648991), ToolboxStream.ListImage(649006));
                }

                (activeUri as PcitureLayout).ReplaceCommand = CommandFactory.AttachToolbar(new System.IO.MemoryStream(value));
                // This entry is written together with the new stream contents, so the two always
                // change as a pair.
                activeUri[DomainList.parentKeywords] = DomainList.nextWrapper;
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
                    // Only the dictionary from the assigned object is linked. Later replacing that
                    // object's inner dictionary does not update this reference.
                    PaneScope scpObj = firstNames.AllocateDockingPane[DomainList.keywordsAvailable] as PaneScope;
                    activeUri[DomainList.reasonSet] = scpObj;
                }
                else
                {
                    activeUri[DomainList.reasonSet] = null;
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

            set
            {
                outputAvailable = value;
                if (outputAvailable != null)
                {
                    // FormatTreeNode, OrderStream and this setter all write the same key.
                    // Whichever one is set last decides what is stored.
                    activeUri[DomainList.currentValues] = outputAvailable.ShowToolbox;
                }
                else
                {
                    activeUri[DomainList.currentValues] = null;
                }
            }
        }

        public int FormatTreeNode
        {
            get
            {
                return activeUri.PrintQueue(ToolboxStream.ListImage(52796), LineTableEditorAttribute.AllocateDockingPane(2652622));
            }

            set
            {
                // The int is stored as a real number. Whether it reads back as the same int
                // depends on PrintQueue.
                activeUri[DomainList.currentValues] = new ContextHelper((double)value);
            }
        }

        public string OrderStream
        {
            get
            {
                // Returns null when the entry is missing or is not a string.
                return activeUri.RebuildXmlFile(ToolboxStream.ListImage(52796), null);
            }

            set
            {
                if (value != null)
                {
                    activeUri[DomainList.currentValues] = new SelectionResolver(value);
                }
                else
                {
                    activeUri[DomainList.currentValues] = null;
                }
            }
        }

        public DeviceResolver BuildSymbol
        {
            get
            {
                return categoryAvailable;
            }

            set
            {
                categoryAvailable = value;
                if (categoryAvailable != null)
                {
                    activeUri[DomainList.currentCancel] = categoryAvailable.ListImage;
                }
                else
                {
                    activeUri[DomainList.currentCancel] = null;
                }
            }
        }
    }
}
