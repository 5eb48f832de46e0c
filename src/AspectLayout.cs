/*
 * Keeps layout settings in a PaneScope dictionary and exposes them as typed properties. Nothing is
 * cached, so every getter reads the dictionary and every setter writes straight back to it.
 * Triples are stored as a ProjectCollection holding a DomainList.rootUrl marker plus three scaled
 * numbers, and are read back into an OptionsQueue of three bytes. An owner such as
 * DirectoryOptions shares the same dictionary through the internal constructor and ListImage, so
 * edits made here appear in the owner's dictionary.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Represents a layout aspect.
    /// </summary>
    public class AspectLayout
    {
        /// <summary>
        /// The only state; every property goes through this dictionary, which may be shared with an
        /// owner.
        /// </summary>
        private PaneScope dictionary;

        /// <summary>
        /// Initializes a new instance of the AspectLayout class.
        /// </summary>
        public AspectLayout()
        {
            // Seeds a fresh XmlFile with four entries before any setter runs; the internal
            // constructor skips this seeding.
            dictionary = new XmlFile();
            // DirectoryOptions and ProjectStream store their own DomainList markers under this
            // same key.
            dictionary[DomainList.dataInstance] = DomainList.rootLine;
            // This is the key the FormatNetwork setter overwrites, and the string given here is
            // the one its getter tests first.
            dictionary[DomainList.cancelMap] = DomainList.UpdateAddin(ToolboxStream.ListImage(648502));
            // Seeds the entries that the BuildAssembly and AllocateSymbol setters replace; unlike
            // those setters, no clamping is applied here.
            dictionary[DomainList.lastLine] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2652586));
            dictionary[DomainList.previousWrapper] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2652594));
        }

        /// <summary>
        /// Initializes a new instance of the AspectLayout class with the specified Application for the internal XmlFile.
        /// </summary>
        /// <param name="dictionary">The XmlFile representing this instance.</param>
        internal AspectLayout(PaneScope dictionary)
        {
            // Keeps the reference without seeding, so writes through this object land in the
            // caller's dictionary.
            this.dictionary = dictionary;
        }

        /// <summary>
        /// Gets the internal Application instance.
        /// </summary>
        internal PaneScope ListImage
        {
            // Hands out the live dictionary; DirectoryOptions.Reduce stores it under
            // DomainList.colorHeader, so parent and child share one entry.
            get
            {
                return dictionary;
            }

            set
            {
                dictionary = value;
            }
        }

        /// <summary>
        /// Converts between an OptionsQueue and the ProjectCollection under DomainList.pathLength.
        /// The collection holds four items: a DomainList.rootUrl marker, then three components,
        /// each divided by its own constant when stored and scaled and offset when read.
        /// </summary>
        public OptionsQueue AllocateDockingPane
        {
            get
            {
                OptionsQueue val = null;
                // A missing entry, or one of another type, casts to null, and the getter then
                // returns null.
                ProjectCollection actObj = dictionary[DomainList.pathLength] as ProjectCollection;
                // LoadDirectory, the bound PathLayout loops to, must equal a fixed value; any
                // other length yields null rather than a partial queue.
                if (actObj != null && actObj.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(2652258))
                {
                    // Each component is item × scale + offset, cut to a byte by the cast, which
                    // drops the fraction: a sum of 127.9 gives 127. Nothing clamps the sum into
                    // 0–255 first.
                    byte maskA = (byte)(actObj.EditStream(LineTableEditorAttribute.AllocateDockingPane(2652266)) * LineTableEditorAttribute.BuildAssembly(2652270) + LineTableEditorAttribute.BuildAssembly(2652278));
                    byte maskB = (byte)(actObj.EditStream(LineTableEditorAttribute.AllocateDockingPane(2652286)) * LineTableEditorAttribute.BuildAssembly(2652290) + LineTableEditorAttribute.BuildAssembly(2652298));
                    byte maskC = (byte)(actObj.EditStream(LineTableEditorAttribute.AllocateDockingPane(2652306)) * LineTableEditorAttribute.BuildAssembly(2652310) + LineTableEditorAttribute.BuildAssembly(2652318));
                    val = new OptionsQueue(maskA, maskB, maskC);
                }

                return val;
            }

            set
            {
                if (value != null)
                {
                    // Builds a fresh collection on every set instead of editing the stored one,
                    // with the DomainList.rootUrl marker first.
                    ProjectCollection newAct = new ProjectCollection();
                    newAct.ConnectFunction(DomainList.rootUrl);
                    // Components go in the order ViewServer, CloseXmlFile, OrderEditor, each
                    // divided by its own constant and wrapped in a ContextHelper.
                    newAct.ConnectFunction(new ContextHelper(value.ViewServer / LineTableEditorAttribute.BuildAssembly(2652326)));
                    newAct.ConnectFunction(new ContextHelper(value.CloseXmlFile / LineTableEditorAttribute.BuildAssembly(2652334)));
                    newAct.ConnectFunction(new ContextHelper(value.OrderEditor / LineTableEditorAttribute.BuildAssembly(2652342)));
                    dictionary[DomainList.pathLength] = newAct;
                }
                else
                {
                    // Null clears the entry, so the getter then returns null.
                    dictionary[DomainList.pathLength] = null;
                }
            }
        }

        /// <summary>
        /// Same conversion as AllocateDockingPane, but under DomainList.categoryHeader and with its
        /// own constants.
        /// </summary>
        public OptionsQueue DisconnectFile
        {
            get
            {
                OptionsQueue val = null;
                ProjectCollection actObj = dictionary[DomainList.categoryHeader] as ProjectCollection;
                if (actObj != null && actObj.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(2652350))
                {
                    byte maskA = (byte)(actObj.EditStream(LineTableEditorAttribute.AllocateDockingPane(2652358)) * LineTableEditorAttribute.BuildAssembly(2652362) + LineTableEditorAttribute.BuildAssembly(2652370));
                    byte maskB = (byte)(actObj.EditStream(LineTableEditorAttribute.AllocateDockingPane(2652378)) * LineTableEditorAttribute.BuildAssembly(2652382) + LineTableEditorAttribute.BuildAssembly(2652390));
                    byte maskC = (byte)(actObj.EditStream(LineTableEditorAttribute.AllocateDockingPane(2652398)) * LineTableEditorAttribute.BuildAssembly(2652402) + LineTableEditorAttribute.BuildAssembly(2652410));
                    val = new OptionsQueue(maskA, maskB, maskC);
                }

                return val;
            }

            set
            {
                if (value != null)
                {
                    ProjectCollection newAct = new ProjectCollection();
                    newAct.ConnectFunction(DomainList.rootUrl);
                    newAct.ConnectFunction(new ContextHelper(value.ViewServer / LineTableEditorAttribute.BuildAssembly(2652418)));
                    newAct.ConnectFunction(new ContextHelper(value.CloseXmlFile / LineTableEditorAttribute.BuildAssembly(2652426)));
                    newAct.ConnectFunction(new ContextHelper(value.OrderEditor / LineTableEditorAttribute.BuildAssembly(2652434)));
                    dictionary[DomainList.categoryHeader] = newAct;
                }
                else
                {
                    dictionary[DomainList.categoryHeader] = null;
                }
            }
        }

        /// <summary>
        /// Maps a stored string to a DiskCollection value through a chain of comparisons; the
        /// setter writes the enum name with a prefix under DomainList.cancelMap.
        /// </summary>
        public DiskCollection FormatNetwork
        {
            get
            {
                // This fallback is kept when the string matches no branch below.
                DiskCollection val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652442);
                string strObj = dictionary.RebuildXmlFile(ToolboxStream.ListImage(26538), ToolboxStream.ListImage(648502));
                // String == is ordinal and case-sensitive, so any difference in case or spacing
                // falls through to the fallback.
                if (strObj == ToolboxStream.ListImage(648502))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652446);
                }
                else if (strObj == ToolboxStream.ListImage(648515))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652450);
                }
                else if (strObj == ToolboxStream.ListImage(528986))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652454);
                }
                else if (strObj == ToolboxStream.ListImage(648546))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652458);
                }
                else if (strObj == ToolboxStream.ListImage(648589))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652462);
                }
                else if (strObj == ToolboxStream.ListImage(648614))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652466);
                }
                else if (strObj == ToolboxStream.ListImage(648661))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652470);
                }
                else if (strObj == ToolboxStream.ListImage(648722))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652474);
                }
                else if (strObj == ToolboxStream.ListImage(648743))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652478);
                }
                else if (strObj == ToolboxStream.ListImage(648776))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652482);
                }
                else if (strObj == ToolboxStream.ListImage(529191))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652486);
                }
                else if (strObj == ToolboxStream.ListImage(648809))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652490);
                }
                else if (strObj == ToolboxStream.ListImage(648840))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652494);
                }
                else if (strObj == ToolboxStream.ListImage(648867))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652498);
                }
                else if (strObj == ToolboxStream.ListImage(648894))
                {
                    val = (DiskCollection)LineTableEditorAttribute.AllocateDockingPane(2652502);
                }

                return val;
            }

            set
            {
                // The stored text is a prefix joined to value.ToString(), so it follows the enum
                // member names. Renaming a member changes what is written, and a number with no
                // named member is written as digits.
                dictionary[DomainList.cancelMap] = DomainList.UpdateAddin(ToolboxStream.ListImage(5137) + value.ToString());
            }
        }

        /// <summary>
        /// Read with a default from the dictionary; the setter clamps the value before storing it
        /// under DomainList.lastLine.
        /// </summary>
        public double BuildAssembly
        {
            get
            {
                return dictionary.ResolvePane(ToolboxStream.ListImage(38790), LineTableEditorAttribute.BuildAssembly(2652506));
            }

            set
            {
                // A value below the low bound becomes the low replacement, a value above the high
                // bound becomes the high replacement, and anything in range is kept. NaN fails
                // both comparisons and is stored unchanged.
                if (value < LineTableEditorAttribute.BuildAssembly(2652514))
                {
                    value = LineTableEditorAttribute.BuildAssembly(2652522);
                }

                if (value > LineTableEditorAttribute.BuildAssembly(2652530))
                {
                    value = LineTableEditorAttribute.BuildAssembly(2652538);
                }

                dictionary[DomainList.lastLine] = new ContextHelper(value);
            }
        }

        /// <summary>
        /// Same clamp-and-store pattern as BuildAssembly, with its own bounds, for
        /// DomainList.previousWrapper.
        /// </summary>
        public double AllocateSymbol
        {
            get
            {
                return dictionary.ResolvePane(ToolboxStream.ListImage(522567), LineTableEditorAttribute.BuildAssembly(2652546));
            }

            set
            {
                if (value < LineTableEditorAttribute.BuildAssembly(2652554))
                {
                    value = LineTableEditorAttribute.BuildAssembly(2652562);
                }

                if (value > LineTableEditorAttribute.BuildAssembly(2652570))
                {
                    value = LineTableEditorAttribute.BuildAssembly(2652578);
                }

                dictionary[DomainList.previousWrapper] = new ContextHelper(value);
            }
        }
    }
}
