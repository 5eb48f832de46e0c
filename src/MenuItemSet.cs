/*
 * Opens a document from a stream through a CommandSite reader, answers queries about its pages,
 * fonts, links, outline items and metadata, and writes the object graph back out as numbered
 * objects followed by an offset table and a closing dictionary. The constructors and
 * DisposeProject create the reader, run its loading passes, then cache its catalog, info
 * dictionary and security handler together with a seeded Random. Most page queries fetch
 * dictionaries from the reader and rewrite destination arrays so that object references become
 * page numbers. Every writing path follows one order: header text, object numbering, object bodies
 * with their positions stored by number in writer.FormatTreeNode, then the table in text or stream
 * form and the closing strings from UnregisterActivity. previousXrefOffset links reading and
 * writing: RegisterToolbar records it with a sign flag, and the writers read both the sign and the
 * magnitude.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;

    public partial class MenuItemSet
    {
        /// <summary>
        /// Seeded by SelectServer on every constructor path; SplitDomain takes the id of each
        /// temporary body writer from it.
        /// </summary>
        private Random random;
        /// <summary>
        /// Set only when DisposeProject takes the RegisterToolbar path; it is negative when
        /// reader.RegisterToolbar was true. The writers test it to choose the table form and use
        /// Math.Abs for the value they store.
        /// </summary>
        private long previousXrefOffset;
        /// <summary>
        /// Dictionary taken from reader.OpenConnection or built by the parameterless constructor;
        /// the keys of its EditVector result are the objects every writing path numbers and writes,
        /// and it is stored under colorEnabled in the closing data.
        /// </summary>
        private ClientDesigner catalog;
        /// <summary>
        /// Optional; when present it is numbered and written ahead of the catalog objects and
        /// referenced under lineAvailable in the closing data.
        /// </summary>
        private XmlFile info;
        /// <summary>
        /// Replaced from handler.ReduceMenuItem whenever a writer is set up with a caller-supplied
        /// handler; written under a temporary MemoryList handler and referenced under handlerMap in
        /// the closing data.
        /// </summary>
        private XmlFile encryption;
        /// <summary>
        /// Handler the reader reports after loading; within this class it is only handed out
        /// through ReplaceOptions.
        /// </summary>
        private ImageList securityHandler;
        /// <summary>
        /// Created anew by SortFile or RegisterToolbar; nearly every query goes through it, so it
        /// must exist before any of them is called.
        /// </summary>
        private CommandSite reader;
        /// <summary>
        /// Filled by UncheckTextFile when keepEntries is set, with one entry per table slot of that
        /// write; SaveBuilder returns it in preference to the reader's table.
        /// </summary>
        private ConfigContext[] xrefEntries;
        /// <summary>
        /// Raw bytes that ViewContext writes straight after the header text when not null.
        /// </summary>
        private Byte[] headerBytes;
        /// <summary>
        /// Raw bytes that UnregisterActivity writes between the two fixed strings following the
        /// closing data, when not null.
        /// </summary>
        private Byte[] trailerBytes;

        public MenuItemSet(Stream stream) : this(stream, (string)null)
        {
        }

        /// <summary>
        /// Loads through SortFile alone: unlike DisposeProject there is no null or length check, no
        /// exception wrapping and none of the extra passes that ListPciture adds.
        /// </summary>
        public MenuItemSet(Stream stream, string password)
        {
            SortFile(stream, password);
            catalog = reader.OpenConnection;
            info = reader.TogglePackage;
            securityHandler = reader.DisposeProject;
            random = SelectServer();
        }

        /// <summary>
        /// Builds an empty document and leaves reader unset: a page container dictionary, and a
        /// catalog whose uriCount entry refers to it, the key SaveDevice later reads to start page
        /// numbering. The handlerCollection entry uses the same ToolboxStream lookup that
        /// ViewContext falls back on, so both paths produce the same header text.
        /// </summary>
        internal MenuItemSet()
        {
            XmlFile pages = new XmlFile();
            pages[DomainList.dataInstance] = (IconType)DomainList.uriCount;
            pages[DomainList.propStorePosition] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(1691049));
            catalog = new ClientDesigner();
            catalog[DomainList.dataInstance] = (IconType)DomainList.childNames;
            catalog[DomainList.handlerCollection] = (IconType)new StubToken(ToolboxStream.ListImage(5128));
            catalog[DomainList.uriCount] = (IconType)pages;
            random = SelectServer();
        }

        /// <summary>
        /// Entry point used by ReduceVector; loading, validation and exception wrapping all happen
        /// in DisposeProject.
        /// </summary>
        internal MenuItemSet(Stream stream, string password, TreeNodeType options)
        {
            DisposeProject(stream, password, options);
        }

        /// <summary>
        /// Classifies the security handler of a stream without keeping a document: a throwaway
        /// CommandSite parses it, the runtime type of its DisposeProject picks the result, and
        /// ConnectionList or VectorDictionary handlers also report revision through
        /// ResolveSelection. Both outputs keep their defaults when no handler is found, and the
        /// stream position is put back before returning.
        /// </summary>
        public static DiskOptions FormatTreeNode(Stream stream, out Int32 revision)
        {
            DiskOptions result = (DiskOptions)LineTableEditorAttribute.AllocateDockingPane(1689829);
            revision = LineTableEditorAttribute.AllocateDockingPane(1689833);
            long position = stream.Position;
            CommandSite parser = new CommandSite(stream);
            // First open attempt without a password; depending on its outcome, a second attempt
            // through ViewTreeNode, starting from the recorded position, decides whether the
            // stream is usable. Reduce, SortFile and RegisterToolbar use the same two-step open.
            Boolean opened = parser.LoadDirectory(null, LineTableEditorAttribute.AllocateDockingPane(1689837) != 0);
            if ((opened ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1689841))
            {
                opened = parser.ViewTreeNode(position);
            }
            if (opened)
            {
                // The return value is not used here; the handler is examined after this call.
                parser.OpenDockingPane((string)null, LineTableEditorAttribute.AllocateDockingPane(1689845));
            }
            // The parser moved the stream; restoring the position lets the caller open the same
            // stream from where it was.
            stream.Position = position;
            if (parser.DisposeProject != null)
            {
                if ((object)parser.DisposeProject is MemoryList)
                {
                    result = (DiskOptions)LineTableEditorAttribute.AllocateDockingPane(1689849);
                }
                else if ((object)parser.DisposeProject is ConnectionList)
                {
                    result = (DiskOptions)LineTableEditorAttribute.AllocateDockingPane(1689853);
                    revision = ((object)parser.DisposeProject as ConnectionList).ResolveSelection;
                }
                else if ((object)parser.DisposeProject is VectorDictionary)
                {
                    result = (DiskOptions)LineTableEditorAttribute.AllocateDockingPane(1689857);
                    revision = ((object)parser.DisposeProject as VectorDictionary).ResolveSelection;
                }
                else
                {
                    // Any other handler type lands here, with revision left at its default.
                    result = (DiskOptions)LineTableEditorAttribute.AllocateDockingPane(1689861);
                }
            }
            return result;
        }

        public static Boolean OrderStream(Stream stream)
        {
            Int32 revision;
            // Both sides are compared as unsigned, so a result whose bits read as a negative int
            // also counts as above the threshold; the revision output is discarded.
            return (uint)(Int32)FormatTreeNode(stream, out revision) > (uint)LineTableEditorAttribute.AllocateDockingPane(1689869);
        }

        /// <summary>
        /// Password probe for one password kind; DisablePage does the same with another kind, and
        /// both leave the stream position unchanged.
        /// </summary>
        public static Boolean BuildSymbol(Stream stream, string password)
        {
            return Reduce(stream, password, LineTableEditorAttribute.AllocateDockingPane(1689873));
        }

        public static Boolean DisablePage(Stream stream, string password)
        {
            return Reduce(stream, password, LineTableEditorAttribute.AllocateDockingPane(1689877));
        }

        /// <summary>
        /// Returns the default result when the stream cannot be opened; otherwise it returns the
        /// verdict of parser.OpenDockingPane for the given password and kind. No field of this
        /// class is touched.
        /// </summary>
        private static Boolean Reduce(Stream stream, string password, Int32 passwordKind)
        {
            Boolean result = LineTableEditorAttribute.AllocateDockingPane(1689881) != 0;
            long position = stream.Position;
            CommandSite parser = new CommandSite(stream);
            Boolean opened = parser.LoadDirectory(password, LineTableEditorAttribute.AllocateDockingPane(1689885) != 0);
            if ((opened ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1689889))
            {
                opened = parser.ViewTreeNode(position);
            }
            if (opened)
            {
                result = parser.OpenDockingPane(password, passwordKind);
            }
            stream.Position = position;
            return result;
        }

        /// <summary>
        /// Length of the reader's object table, which is not the page count; EditIcon gives the
        /// page count.
        /// </summary>
        public Int32 EnablePage()
        {
            return reader.UnregisterActivity.Length;
        }

        /// <summary>
        /// Null when the document has no info dictionary; otherwise a new NetworkDictionary wrapper
        /// is made on each call.
        /// </summary>
        public NetworkDictionary OpenDockingPane()
        {
            NetworkDictionary result = null;
            if (info != null)
            {
                result = new NetworkDictionary(info);
            }
            return result;
        }

        /// <summary>
        /// Reads the catalog entry under previousPropStore, which may be the stream itself or a
        /// reference that DeleteIcon resolves, and decodes its data as UTF-8. Returns null when the
        /// entry is missing or resolves to something other than a stream.
        /// </summary>
        public string CopyIcon()
        {
            string metadata = null;
            PcitureLayout metadataStream = (object)reader.OpenConnection[DomainList.previousPropStore] as PcitureLayout;
            if (metadataStream == null)
            {
                NodeType reference = (object)reader.OpenConnection[DomainList.previousPropStore] as NodeType;
                if (reference != null)
                {
                    // The object number is cast to uint, so a negative number becomes a large
                    // value that DeleteIcon's bounds check turns into null.
                    metadataStream = (object)DeleteIcon((uint)reference.JoinTreeNode, LineTableEditorAttribute.AllocateDockingPane(1689901) != 0) as PcitureLayout;
                }
            }
            if (metadataStream != null)
            {
                Byte[] bytes = ((object)metadataStream.OpenTreeNode as OptionsSet).ReduceVector();
                metadata = Encoding.UTF8.GetString(bytes, LineTableEditorAttribute.AllocateDockingPane(1689905), bytes.Length);
            }
            return metadata;
        }

        public OutlineScope InsertActivator(Int32 pageIndex, Boolean flattenAnnotations = false, Boolean flattenFields = false)
        {
            return InsertActivator(pageIndex, (ProcessLayout)null, flattenAnnotations, flattenFields);
        }

        /// <summary>
        /// Builds an OutlineScope for one page, optionally narrowing its visible box and merging
        /// annotations into its content. The dictionary from reader.EditIcon is modified directly:
        /// the nameHeader box, the content entry and the annotation entry may all be rewritten, and
        /// the annotation entry is cleared even when no flatten flag is set.
        /// </summary>
        public OutlineScope InsertActivator(Int32 pageIndex, ProcessLayout cropArea, Boolean flattenAnnotations = false, Boolean flattenFields = false)
        {
            PaneScope page = reader.EditIcon(pageIndex);
            OutlineScope result;
            PaneScope parent;
            if (cropArea != null)
            {
                // The page is expected to hold an array under nameHeader or, failing that,
                // handlerHandle; its four edges and the page rotation drive the corner mapping
                // below.
                ProjectCollection box = (object)page[DomainList.nameHeader] as ProjectCollection;
                if (box == null)
                {
                    box = (object)page[DomainList.handlerHandle] as ProjectCollection;
                }
                double left = box.EditStream(LineTableEditorAttribute.AllocateDockingPane(1689909));
                double bottom = box.EditStream(LineTableEditorAttribute.AllocateDockingPane(1689913));
                double right = box.EditStream(LineTableEditorAttribute.AllocateDockingPane(1689917));
                double top = box.EditStream(LineTableEditorAttribute.AllocateDockingPane(1689921));
                Int32 rotation = page.PrintQueue(DomainList.timerHandle, LineTableEditorAttribute.AllocateDockingPane(1689925));
                // Two corners of cropArea, its origin and the origin plus AllocateSymbol and
                // ShowToolbox, are each mapped through SymbolManager.ListImage with the box edges
                // and rotation, and the new rectangle spans the two results. Example: cropArea at
                // (10, 20) with extents 100 and 50 sends (10, 20) and (110, 70) through the
                // mapping.
                XmlFileLoader lowerCorner = SymbolManager.ListImage(new XmlFileLoader(cropArea.FormatNetwork, cropArea.BuildAssembly), left, bottom, right, top, rotation);
                XmlFileLoader upperCorner = SymbolManager.ListImage(new XmlFileLoader(cropArea.FormatNetwork + cropArea.AllocateSymbol, cropArea.BuildAssembly + cropArea.ShowToolbox), left, bottom, right, top, rotation);
                FileEditor rectangle = new FileEditor(lowerCorner.AllocateDockingPane, lowerCorner.DisconnectFile, upperCorner.AllocateDockingPane, upperCorner.DisconnectFile);
                page[DomainList.nameHeader] = (IconType)rectangle.ListImage;
            }
            // Non-short-circuit OR of two bools; the result is the same as with ||.
            if (flattenAnnotations | flattenFields)
            {
                PcitureLayout appearances = null;
                ProjectCollection contents = (object)page[DomainList.sessionInitialized] as ProjectCollection;
                Boolean flattened;
                Int32 index;
                ProjectCollection annotations;
                // A content entry that is not an array starts a new array holding the single
                // existing item, if there is one; an existing array is copied and the copy is
                // stored in the page, so the edits below go to the copy.
                if (contents == null)
                {
                    contents = new ProjectCollection();
                    if (page[DomainList.sessionInitialized] != null)
                    {
                        contents.ConnectFunction(page[DomainList.sessionInitialized]);
                    }
                }
                else
                {
                    ProjectCollection copy = new ProjectCollection();
                    copy.ToggleReference(contents);
                    page[DomainList.sessionInitialized] = (IconType)copy;
                    contents = copy;
                }
                if (appearances == null)
                {
                    // Collects the drawing of every flattened annotation; it joins the content
                    // only when something was flattened.
                    appearances = new PcitureLayout();
                    appearances[DiskList.sessionToken] = (IconType)DiskList.userDataSet;
                    appearances.ReplaceCommand = new OptionsSet();
                }
                flattened = LineTableEditorAttribute.AllocateDockingPane(1689929) != 0;
                index = LineTableEditorAttribute.AllocateDockingPane(1689933);
                annotations = (object)page[DomainList.queryHandle] as ProjectCollection;
                // The walk happens only when the annotation array passes the presence and count
                // test.
                if ((byte)(annotations == null ? LineTableEditorAttribute.AllocateDockingPane(1689941) : annotations.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(1689937) ? 1 : 0) != 0)
                {
                    if (flattenAnnotations)
                    {
                        // Flattened entries are removed from the array in place, so index advances
                        // only past kept or non-dictionary entries; after a removal, the next
                        // entry has moved into the current slot.
                        while (index < annotations.LoadDirectory)
                        {
                            PaneScope annotation = (object)annotations[index] as PaneScope;
                            if (annotation != null)
                            {
                                Int32 flags = annotation.PrintQueue(DomainList.variableAvailable, LineTableEditorAttribute.AllocateDockingPane(1689945));
                                string subtype = annotation.RebuildXmlFile(DomainList.cancelMap, "");
                                // Both passes compare the subtype with the same ToolboxStream
                                // string, != here and == in the field pass, each combined with
                                // masked tests on the flags entry.
                                if ((byte)(!(subtype != ToolboxStream.ListImage(38775) && (flags & LineTableEditorAttribute.AllocateDockingPane(1689949)) != LineTableEditorAttribute.AllocateDockingPane(1689953)) ? LineTableEditorAttribute.AllocateDockingPane(1689969) : ((flags & LineTableEditorAttribute.AllocateDockingPane(1689957)) == LineTableEditorAttribute.AllocateDockingPane(1689961) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1689965) ? 1 : 0) != 0)
                                {
                                    // The annotation is linked back to the page before
                                    // PluginHelper.OrderStream draws it into the shared
                                    // appearances data; the flag then records that the content
                                    // must be rebuilt.
                                    annotation[DomainList.managerDisposed] = (IconType)page;
                                    PluginHelper.OrderStream(null, annotation, appearances.ReplaceCommand, LineTableEditorAttribute.AllocateDockingPane(1689973) != 0, LineTableEditorAttribute.AllocateDockingPane(1689977) != 0);
                                    flattened = LineTableEditorAttribute.AllocateDockingPane(1689981) != 0;
                                    annotations.UnregisterPane(annotation);
                                }
                                else
                                {
                                    index += LineTableEditorAttribute.AllocateDockingPane(1689985);
                                }
                            }
                            else
                            {
                                index += LineTableEditorAttribute.AllocateDockingPane(1689989);
                            }
                        }
                    }
                    if (flattenFields)
                    {
                        // The field pass restarts from the start index because the annotation pass
                        // may have removed entries and shifted the rest.
                        index = LineTableEditorAttribute.AllocateDockingPane(1689993);
                        while (index < annotations.LoadDirectory)
                        {
                            PaneScope annotation = (object)annotations[index] as PaneScope;
                            if (annotation != null)
                            {
                                Int32 flags = annotation.PrintQueue(DomainList.variableAvailable, LineTableEditorAttribute.AllocateDockingPane(1689997));
                                string subtype = annotation.RebuildXmlFile(DomainList.cancelMap, "");
                                if ((byte)(!(subtype == ToolboxStream.ListImage(38775) && (flags & LineTableEditorAttribute.AllocateDockingPane(1690001)) != LineTableEditorAttribute.AllocateDockingPane(1690005)) ? LineTableEditorAttribute.AllocateDockingPane(1690021) : ((flags & LineTableEditorAttribute.AllocateDockingPane(1690009)) == LineTableEditorAttribute.AllocateDockingPane(1690013) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690017) ? 1 : 0) != 0)
                                {
                                    annotation[DomainList.managerDisposed] = (IconType)page;
                                    PluginHelper.OrderStream(null, annotation, appearances.ReplaceCommand, LineTableEditorAttribute.AllocateDockingPane(1690025) != 0, LineTableEditorAttribute.AllocateDockingPane(1690029) != 0);
                                    flattened = LineTableEditorAttribute.AllocateDockingPane(1690033) != 0;
                                    annotations.UnregisterPane(annotation);
                                }
                                else
                                {
                                    index += LineTableEditorAttribute.AllocateDockingPane(1690037);
                                }
                            }
                            else
                            {
                                index += LineTableEditorAttribute.AllocateDockingPane(1690041);
                            }
                        }
                    }
                }
                // The existing content is bracketed: a stream holding one fixed text is inserted
                // at a fixed position of the array, a second is appended, and the appearances
                // stream follows, so the flattened drawing comes after the page's own content.
                if (flattened)
                {
                    PcitureLayout saveState = new PcitureLayout();
                    saveState.ReplaceCommand = new OptionsSet();
                    IconFactory.ListImage(saveState.ReplaceCommand, ToolboxStream.ListImage(520728));
                    contents.RebuildPlugin(LineTableEditorAttribute.AllocateDockingPane(1690045), saveState);
                    PcitureLayout restoreState = new PcitureLayout();
                    restoreState.ReplaceCommand = new OptionsSet();
                    IconFactory.ListImage(restoreState.ReplaceCommand, ToolboxStream.ListImage(520735));
                    contents.ConnectFunction(restoreState);
                    contents.ConnectFunction(appearances);
                }
                // The array is stored back only when it holds more items than the threshold.
                if (contents.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(1690049))
                {
                    page[DomainList.sessionInitialized] = (IconType)contents;
                }
            }
            // Cleared on every call, whether or not anything was flattened.
            page[DomainList.queryHandle] = (IconType)null;
            result = new OutlineScope(page);
            // A parent dictionary, when present, gives the result an EditorStream bound to this
            // reader.
            parent = (object)page[ToolboxStream.ListImage(520744)] as PaneScope;
            if (parent != null)
            {
                result.GenerateEmulator = new EditorStream(parent, reader);
            }
            return result;
        }

        /// <summary>
        /// Calls the single-page overload for each visited index, in order and with the same flags;
        /// this overload makes no range check and passes no crop area.
        /// </summary>
        public OutlineScope[] InsertActivator(Int32 firstPage, Int32 lastPage, Boolean flattenAnnotations = false, Boolean flattenFields = false)
        {
            List<OutlineScope> pages = new List<OutlineScope>();
            for (Int32 pageIndex = firstPage; (pageIndex > lastPage ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690057); pageIndex += LineTableEditorAttribute.AllocateDockingPane(1690053))
            {
                OutlineScope page = InsertActivator(pageIndex, flattenAnnotations, flattenFields);
                pages.Add(page);
            }
            return pages.ToArray();
        }

        /// <summary>
        /// Returns the names of font entries in the page's resource font dictionary whose type
        /// entry matches a fixed string, in key order. It returns null, not an empty array, when
        /// the page has no such dictionary or nothing matches.
        /// </summary>
        public string[] ShowContext(Int32 pageIndex)
        {
            // The index is checked against a lower bound and against reader.EditStub, the page
            // count, and rejected with ArgumentOutOfRangeException; the same check guards
            // EnableNetwork and DeleteConfig.
            if ((byte)(pageIndex < LineTableEditorAttribute.AllocateDockingPane(1690061) ? LineTableEditorAttribute.AllocateDockingPane(1690069) : (pageIndex < reader.EditStub ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690065) ? 1 : 0) != 0)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369141));
            }
            Int32[] indices = new Int32[LineTableEditorAttribute.AllocateDockingPane(1690073)];
            indices[LineTableEditorAttribute.AllocateDockingPane(1690077)] = pageIndex;
            // A one-element index array, so pages holds only the requested page; both flags are
            // constants.
            PaneScope[] pages = reader.ReplaceOptions(indices, LineTableEditorAttribute.AllocateDockingPane(1690081) != 0, LineTableEditorAttribute.AllocateDockingPane(1690085) != 0);
            List<string> names = new List<string>();
            PaneScope resources = (object)pages[LineTableEditorAttribute.AllocateDockingPane(1690089)][DomainList.parentSyncObject] as PaneScope;
            if (resources != null)
            {
                PaneScope fonts = (object)resources[DomainList.versionMap] as PaneScope;
                if (fonts != null)
                {
                    string[] keys = fonts.CopyCondition;
                    for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690093); i < keys.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690097))
                    {
                        string key = keys[i];
                        PaneScope font = (object)fonts[key] as PaneScope;
                        if (font != null)
                        {
                            // Values that are not dictionaries are skipped; names are added as
                            // found, so duplicates are kept.
                            string type = font.RebuildXmlFile(DomainList.dataInstance, "");
                            if (type == ToolboxStream.ListImage(38480))
                            {
                                string name = font.RebuildXmlFile(DomainList.optionsInitialized, "");
                                names.Add(name);
                            }
                        }
                    }
                }
            }
            if (names.Count > LineTableEditorAttribute.AllocateDockingPane(1690101))
            {
                return names.ToArray();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Feeds every content stream of a page through one DeploymentSettings pass named by name,
        /// then wraps the generated bytes in a new page dictionary. That dictionary takes its box
        /// and rotation from the source page and its resources from the pass. Returns null when the
        /// page has no content or the pass produces no bytes.
        /// </summary>
        public AssemblySet EnableVector(Int32 pageIndex, string name)
        {
            AssemblySet result = null;
            PaneScope page = reader.EditIcon(pageIndex);
            ProjectCollection contents = (object)page[DomainList.sessionInitialized] as ProjectCollection;
            if (contents == null)
            {
                // A single content stream is wrapped in a one-item array so the loop handles both
                // forms.
                PcitureLayout single = (object)page[DomainList.sessionInitialized] as PcitureLayout;
                if (single != null)
                {
                    contents = new ProjectCollection();
                    contents.ConnectFunction(single);
                }
            }
            if (contents != null)
            {
                DeploymentSettings settings = new DeploymentSettings((SolutionEditor)null, (Byte[])null);
                settings.GenerateEmulator = name;
                settings.OpenTreeNode = page;
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690105); i < contents.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(1690117))
                {
                    PcitureLayout part = (object)contents[i] as PcitureLayout;
                    if (part != null)
                    {
                        // Items in the content array that are not streams are skipped; each
                        // stream's data is fed in array order.
                        settings.DisposeStub(part.OpenTreeNode, LineTableEditorAttribute.AllocateDockingPane(1690109) != 0, LineTableEditorAttribute.AllocateDockingPane(1690113) != 0);
                    }
                }
                // ResolveDeployment runs once, after all parts are fed; EnableAssistant is read
                // only after it.
                settings.ResolveDeployment();
                if (settings.EnableAssistant.Length > LineTableEditorAttribute.AllocateDockingPane(1690121))
                {
                    // The output is rewound before CommandFactory.AttachToolbar reads it as the
                    // new stream's data.
                    settings.EnableAssistant.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1690125);
                    PcitureLayout content = new PcitureLayout();
                    content.ReplaceCommand = CommandFactory.AttachToolbar((Stream)settings.EnableAssistant);
                    content[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
                    PaneScope copy = new PaneScope();
                    copy[DomainList.sessionInitialized] = (IconType)content;
                    copy[DomainList.parentSyncObject] = (IconType)settings.InsertWindow;
                    copy[DomainList.handlerHandle] = page[DomainList.handlerHandle];
                    copy[DomainList.nameHeader] = page[DomainList.nameHeader];
                    copy[DomainList.timerHandle] = page[DomainList.timerHandle];
                    result = new AssemblySet(copy);
                }
            }
            return result;
        }

        /// <summary>
        /// Single-page form of the array overload, with inherit taken from a constant; it is
        /// checked like ShowContext and returns the only element.
        /// </summary>
        public PackageResolver EnableNetwork(Int32 pageIndex)
        {
            if ((byte)(pageIndex < LineTableEditorAttribute.AllocateDockingPane(1690129) ? LineTableEditorAttribute.AllocateDockingPane(1690137) : (pageIndex < reader.EditStub ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690133) ? 1 : 0) != 0)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369141));
            }
            Int32[] indices = new Int32[LineTableEditorAttribute.AllocateDockingPane(1690141)];
            indices[LineTableEditorAttribute.AllocateDockingPane(1690145)] = pageIndex;
            return EnableNetwork(indices, LineTableEditorAttribute.AllocateDockingPane(1690149) != 0)[LineTableEditorAttribute.AllocateDockingPane(1690153)];
        }

        /// <summary>
        /// Both ends are checked against the page count before any swap, each with its own
        /// exception message, and a reversed pair is swapped. Example: firstPage 5 and lastPage 2
        /// become 2 and 5, and each slot of indices then holds 2 plus its own index.
        /// </summary>
        public PackageResolver[] SplitDrive(Int32 firstPage, Int32 lastPage)
        {
            if ((byte)(firstPage < LineTableEditorAttribute.AllocateDockingPane(1690157) ? LineTableEditorAttribute.AllocateDockingPane(1690165) : (firstPage < reader.EditStub ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690161) ? 1 : 0) != 0)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(520775));
            }
            if ((byte)(lastPage < LineTableEditorAttribute.AllocateDockingPane(1690169) ? LineTableEditorAttribute.AllocateDockingPane(1690177) : (lastPage < reader.EditStub ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690173) ? 1 : 0) != 0)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(520792));
            }
            Int32[] indices;
            if (firstPage > lastPage)
            {
                Int32 swap = firstPage;
                firstPage = lastPage;
                lastPage = swap;
            }
            indices = new Int32[lastPage - firstPage + LineTableEditorAttribute.AllocateDockingPane(1690181)];
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690185); i < indices.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690189))
            {
                indices[i] = firstPage + i;
            }
            return EnableNetwork(indices, LineTableEditorAttribute.AllocateDockingPane(1690193) != 0);
        }

        /// <summary>
        /// Checked like ShowContext; wraps the one requested page in an AspectTree and, when the
        /// page has a parent dictionary, attaches an EditorStream for it.
        /// </summary>
        public AspectTree DeleteConfig(Int32 pageIndex)
        {
            if ((byte)(pageIndex < LineTableEditorAttribute.AllocateDockingPane(1690197) ? LineTableEditorAttribute.AllocateDockingPane(1690205) : (pageIndex < reader.EditStub ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690201) ? 1 : 0) != 0)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369141));
            }
            Int32[] indices = new Int32[LineTableEditorAttribute.AllocateDockingPane(1690209)];
            indices[LineTableEditorAttribute.AllocateDockingPane(1690213)] = pageIndex;
            PaneScope[] pages = reader.ReplaceOptions(indices, LineTableEditorAttribute.AllocateDockingPane(1690217) != 0, LineTableEditorAttribute.AllocateDockingPane(1690221) != 0);
            AspectTree result = new AspectTree(pages[LineTableEditorAttribute.AllocateDockingPane(1690225)]);
            PaneScope parent = (object)pages[LineTableEditorAttribute.AllocateDockingPane(1690229)][ToolboxStream.ListImage(520744)] as PaneScope;
            if (parent != null)
            {
                result.Reduce = new EditorStream(parent, reader);
            }
            return result;
        }

        /// <summary>
        /// For each requested page, fills missing box and rotation entries on the page dictionary
        /// itself, then builds a PackageResolver and takes it through a fixed sequence. The steps
        /// are: attach the reader, rewrite link destinations, ViewTreeNode with the reader's
        /// UncheckTextFile, rewrite form action destinations, and Resolve with ViewContext. Results
        /// keep the order of pageIndices, and inherit is passed on to ReplaceOptions.
        /// </summary>
        public PackageResolver[] EnableNetwork(Int32[] pageIndices, Boolean inherit)
        {
            PaneScope[] pages = reader.ReplaceOptions(pageIndices, LineTableEditorAttribute.AllocateDockingPane(1690233) != 0, inherit);
            PaneScope page = null;
            PackageResolver[] result = new PackageResolver[pageIndices.Length];
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690237); i < result.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690261))
            {
                page = pages[i];
                // A missing nameHeader box takes the handlerHandle box, and a missing rotation
                // gets a numeric default; these changes stay on the page dictionaries.
                if (page[DomainList.nameHeader] == null)
                {
                    page[DomainList.nameHeader] = page[DomainList.handlerHandle];
                }
                if (page[DomainList.timerHandle] == null)
                {
                    page[DomainList.timerHandle] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(1690241));
                }
                PackageResolver resolver = new PackageResolver((object)page as XmlFile, LineTableEditorAttribute.AllocateDockingPane(1690249), LineTableEditorAttribute.AllocateDockingPane(1690253) != 0, LineTableEditorAttribute.AllocateDockingPane(1690257) != 0);
                resolver.RemoveBookmark(reader);
                ExitMemory(resolver);
                resolver.ViewTreeNode(reader.UncheckTextFile);
                FreeOutline(resolver);
                resolver.Resolve(reader.ViewContext);
                result[i] = resolver;
            }
            return result;
        }

        /// <summary>
        /// Rewrites link destinations whose first element names a page object into page numbers.
        /// Only items whose FormatServer equals one kind are treated as links, and a link's own
        /// destination wins over the one in its action.
        /// </summary>
        private void ExitMemory(PackageResolver resolver)
        {
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690265); i < resolver.IncreaseAssistant.Count; i += LineTableEditorAttribute.AllocateDockingPane(1690305))
            {
                if ((Int32)resolver.IncreaseAssistant[i].FormatServer == LineTableEditorAttribute.AllocateDockingPane(1690269))
                {
                    EmulatorStack link = (object)resolver.IncreaseAssistant[i] as EmulatorStack;
                    // When the destination comes from the action, the rewritten array is stored on
                    // link.ExitAspect and the action keeps its original.
                    PartitionSettings destination = (object)link.ExitAspect as PartitionSettings;
                    if (destination == null)
                    {
                        PageDesigner action = (object)link.FreeWindow as PageDesigner;
                        if (action != null)
                        {
                            destination = (object)action.DeleteIcon as PartitionSettings;
                        }
                    }
                    if (destination != null)
                    {
                        // The object number comes from a reference in the first element or,
                        // failing that, from the ExtractReference of an inline dictionary;
                        // otherwise it keeps its initial value and the test below decides whether
                        // to continue.
                        long objectNumber = LineTableEditorAttribute.AllocateDockingPane(1690273);
                        NodeType reference = (object)destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690277)] as NodeType;
                        if (reference != null)
                        {
                            objectNumber = reference.JoinTreeNode;
                        }
                        else
                        {
                            XmlFile target = (object)destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690281)] as XmlFile;
                            if (target != null)
                            {
                                objectNumber = target.ExtractReference;
                            }
                        }
                        if ((objectNumber == LineTableEditorAttribute.AllocateDockingPane(1690285) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690289))
                        {
                            // EditMenuItem maps the object number to a page index; the element is
                            // replaced only when that index passes the range test, so unknown
                            // objects leave the destination as it was.
                            Int32 pageNumber = reader.EditMenuItem(objectNumber);
                            if ((pageNumber < LineTableEditorAttribute.AllocateDockingPane(1690293) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690297))
                            {
                                // The number replaces the reference in the first element, and a
                                // new ActivatorHelper over the same array becomes the destination.
                                destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690301)] = new ContextHelper((double)pageNumber);
                                ActivatorHelper updated = new ActivatorHelper(destination.ShowToolbox);
                                link.ExitAspect = updated;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs RebuildBuilder over all eight action slots of every item in every ReplaceAssembly
        /// entry; empty slots and values that are not PageDesigner arrive as null and are ignored.
        /// </summary>
        private void FreeOutline(PackageResolver resolver)
        {
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690309); i < resolver.ReplaceAssembly.Count; i += LineTableEditorAttribute.AllocateDockingPane(1690321))
            {
                for (Int32 j = LineTableEditorAttribute.AllocateDockingPane(1690313); j < resolver.ReplaceAssembly[i].SaveBuilder.Count; j += LineTableEditorAttribute.AllocateDockingPane(1690317))
                {
                    StoreSite actions = resolver.ReplaceAssembly[i].SaveBuilder[j];
                    RebuildBuilder((object)actions.CopyClient as PageDesigner);
                    RebuildBuilder((object)actions.AddToolbox as PageDesigner);
                    RebuildBuilder((object)actions.QuoteBitmap as PageDesigner);
                    RebuildBuilder((object)actions.ViewSelection as PageDesigner);
                    RebuildBuilder((object)actions.ChangeSolution as PageDesigner);
                    RebuildBuilder((object)actions.AllocateAddin as PageDesigner);
                    RebuildBuilder((object)actions.EnableEmulator as PageDesigner);
                    RebuildBuilder((object)actions.PublishMethod as PageDesigner);
                }
            }
        }

        /// <summary>
        /// Same rewrite as in ExitMemory, but the result is stored back on the action itself.
        /// </summary>
        private void RebuildBuilder(PageDesigner action)
        {
            if (action != null)
            {
                PartitionSettings destination = (object)action.DeleteIcon as PartitionSettings;
                if (destination != null)
                {
                    long objectNumber = LineTableEditorAttribute.AllocateDockingPane(1690325);
                    NodeType reference = (object)destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690329)] as NodeType;
                    if (reference != null)
                    {
                        objectNumber = reference.JoinTreeNode;
                    }
                    else
                    {
                        XmlFile target = (object)destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690333)] as XmlFile;
                        if (target != null)
                        {
                            objectNumber = target.ExtractReference;
                        }
                    }
                    if ((objectNumber == LineTableEditorAttribute.AllocateDockingPane(1690337) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690341))
                    {
                        Int32 pageNumber = reader.EditMenuItem(objectNumber);
                        if ((pageNumber < LineTableEditorAttribute.AllocateDockingPane(1690345) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690349))
                        {
                            destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690353)] = new ContextHelper((double)pageNumber);
                            ActivatorHelper updated = new ActivatorHelper(destination.ShowToolbox);
                            action.DeleteIcon = updated;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each call reruns reader.ReduceVector and returns a new PathScope over the catalog;
        /// nothing is cached.
        /// </summary>
        public PathScope ResolveSelection()
        {
            reader.ReduceVector();
            PathScope result = new PathScope(catalog);
            return result;
        }

        public ActivatorList ExtractActivator()
        {
            return ExtractActivator(LineTableEditorAttribute.AllocateDockingPane(1690357) != 0);
        }

        /// <summary>
        /// Unlike ExitMemory, this rewrites a first element only when it holds an object reference;
        /// inline dictionaries are left alone.
        /// </summary>
        public ActivatorList ExtractActivator(Boolean includeAll)
        {
            reader.EnableActivity();
            ActivatorList list = new ActivatorList(catalog, includeAll);
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690361); i < list.Count; i += LineTableEditorAttribute.AllocateDockingPane(1690381))
            {
                PartitionSettings destination = (object)list[i].OrderStream as PartitionSettings;
                if (destination != null)
                {
                    NodeType reference = (object)destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690365)] as NodeType;
                    if (reference != null)
                    {
                        Int32 pageNumber = reader.EditMenuItem(reference.JoinTreeNode);
                        if ((pageNumber < LineTableEditorAttribute.AllocateDockingPane(1690369) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690373))
                        {
                            destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690377)] = new ContextHelper((double)pageNumber);
                            ActivatorHelper updated = new ActivatorHelper(destination.ShowToolbox);
                            list[i].OrderStream = updated;
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Each call runs reader.OrderEditor with a constant flag and returns a new PaneSettings
        /// over the catalog.
        /// </summary>
        public PaneSettings CloseXmlFile()
        {
            reader.OrderEditor(LineTableEditorAttribute.AllocateDockingPane(1690385) != 0);
            PaneSettings result = new PaneSettings(catalog);
            return result;
        }

        /// <summary>
        /// Returns the builder's list even when the document has no outline root, in which case the
        /// list is left as MethodFactory made it. FormatNetwork on the returned list is cleared
        /// before return.
        /// </summary>
        public IconQueue FreeSolution()
        {
            MethodFactory builder = new MethodFactory();
            PaneScope outlines = reader.TestRegistry();
            IconQueue items;
            if (outlines != null)
            {
                // The walk starts at the root's namesEnabled child; TestRegistry follows the
                // sibling links itself.
                PaneScope first = (object)outlines[DomainList.namesEnabled] as PaneScope;
                TestRegistry(first, builder.EditStub);
            }
            items = builder.EditStub;
            items.FormatNetwork = null;
            return items;
        }

        /// <summary>
        /// Walks one level iteratively along currentHandler links and recurses into each item's
        /// namesEnabled child, adding those entries to that entry's AttachToolbar list, so
        /// recursion depth follows nesting depth, not sibling count. For each entry, an object
        /// reference in the first element of its destination, or failing that of its action's
        /// destination, is rewritten to a page number as in ExtractActivator.
        /// </summary>
        private void TestRegistry(PaneScope item, IconQueue items)
        {
            PaneScope next;
            for (; item != null; item = next)
            {
                next = (object)item[DomainList.currentHandler] as PaneScope;
                SelectionTable entry = new SelectionTable(item);
                items.Add(entry);
                PartitionSettings destination = (object)entry.BuildSymbol as PartitionSettings;
                if (destination != null)
                {
                    NodeType reference = (object)destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690389)] as NodeType;
                    if (reference != null)
                    {
                        Int32 pageNumber = reader.EditMenuItem(reference.JoinTreeNode);
                        if ((pageNumber < LineTableEditorAttribute.AllocateDockingPane(1690393) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690397))
                        {
                            destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690401)] = new ContextHelper((double)pageNumber);
                            ActivatorHelper updated = new ActivatorHelper(destination.ShowToolbox);
                            entry.BuildSymbol = updated;
                        }
                    }
                }
                else
                {
                    PageDesigner action = (object)entry.OrderStream as PageDesigner;
                    if (action != null)
                    {
                        destination = (object)action.DeleteIcon as PartitionSettings;
                        if (destination != null)
                        {
                            NodeType reference = (object)destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690405)] as NodeType;
                            if (reference != null)
                            {
                                Int32 pageNumber = reader.EditMenuItem(reference.JoinTreeNode);
                                if ((pageNumber < LineTableEditorAttribute.AllocateDockingPane(1690409) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690413))
                                {
                                    destination.ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(1690417)] = new ContextHelper((double)pageNumber);
                                    ActivatorHelper updated = new ActivatorHelper(destination.ShowToolbox);
                                    action.DeleteIcon = updated;
                                }
                            }
                        }
                    }
                }
                TestRegistry((object)item[DomainList.namesEnabled] as PaneScope, entry.AttachToolbar);
            }
        }

        /// <summary>
        /// Goes through DisposeProject with null options, so the full ListPciture load runs with
        /// the stream check and exception wrapping.
        /// </summary>
        public static MenuItemSet ReduceVector(Stream stream, string password)
        {
            MenuItemSet document = new MenuItemSet(stream, password, (TreeNodeType)null);
            return document;
        }

        internal ClientDesigner OrderEditor
        {
            get
            {
                return catalog;
            }
        }

        internal XmlFile EnableActivity
        {
            get
            {
                return info;
            }
            set
            {
                info = value;
            }
        }

        internal XmlFile ReduceMenuItem
        {
            get
            {
                return encryption;
            }
            set
            {
                encryption = value;
            }
        }

        public ImageList ReplaceOptions
        {
            get
            {
                return securityHandler;
            }
        }

        /// <summary>
        /// Reads the object with the given number through the reader; null when the number names
        /// no object in use.
        /// </summary>
        private IconType DeleteIcon(UInt32 objectNumber, Boolean deferData)
        {
            ConfigContext[] entries = reader.UnregisterActivity;
            if (entries == null || objectNumber >= entries.Length || entries[objectNumber] == null)
            {
                return null;
            }
            NodeType reference = new NodeType((Int32)objectNumber, entries[objectNumber].BuildAssembly);
            // deferData is passed through to reader.EditStream together with the reader's own
            // security handler.
            return reader.EditStream(reference, reader.DisposeProject, deferData, "");
        }

        internal CommandSite SearchToolbox
        {
            get
            {
                return reader;
            }
            set
            {
                reader = value;
            }
        }

        /// <summary>
        /// After a write with keepEntries, this is the table from that write; otherwise it is the
        /// reader's table from loading.
        /// </summary>
        internal ConfigContext[] SaveBuilder
        {
            get
            {
                return xrefEntries != null ? xrefEntries : reader.UnregisterActivity;
            }
        }

        internal Byte[] DisableFunction
        {
            get
            {
                return headerBytes;
            }
            set
            {
                headerBytes = value;
            }
        }

        internal Byte[] ExitNetwork
        {
            get
            {
                return trailerBytes;
            }
            set
            {
                trailerBytes = value;
            }
        }

        /// <summary>
        /// The same value the page range checks compare against.
        /// </summary>
        public Int32 EditIcon
        {
            get
            {
                return reader.EditStub;
            }
        }

        /// <summary>
        /// Seeds a Random from the clock ticks multiplied by each GUID byte above a threshold. The
        /// 64-bit product is then folded into an int by adding its low 32 bits to a shifted and
        /// masked upper part. In an unchecked context, both the multiplication and the final sum
        /// wrap instead of throwing.
        /// </summary>
        internal Random SelectServer()
        {
            Byte[] guidBytes = Guid.NewGuid().ToByteArray();
            long seed = DateTime.Now.Ticks;
            Int32 low;
            Int32 high;
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690421); i < guidBytes.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690429))
            {
                if (guidBytes[i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1690425))
                {
                    seed *= guidBytes[i];
                }
            }
            // The cast keeps only the low 32 bits of seed.
            low = (Int32)seed;
            high = (Int32)(seed >> LineTableEditorAttribute.AllocateDockingPane(1690433) & (long)(ulong)(uint)LineTableEditorAttribute.AllocateDockingPane(1690437));
            Random result = new Random(low + high);
            return result;
        }

        internal void DisposeProject(Stream stream, string password, TreeNodeType options)
        {
            // A combined test on a null stream and on the stream's length decides whether
            // DeviceInfo is thrown before any reading starts.
            if ((byte)(stream == null ? LineTableEditorAttribute.AllocateDockingPane(1690445) : stream.Length == LineTableEditorAttribute.AllocateDockingPane(1690441) ? 1 : 0) != 0)
            {
                throw new DeviceInfo(ToolboxStream.ListImage(520805));
            }
            // BookmarkFactory, FunctionInvoker and MemoryFactory pass through unchanged; any other
            // exception is wrapped in a DeviceInfo that keeps it as the inner exception.
            try
            {
                if (options != null)
                {
                    // Only this path sets previousXrefOffset, so the writers see a recorded
                    // position only for documents loaded with options.
                    previousXrefOffset = RegisterToolbar(stream, password, options);
                }
                else
                {
                    ListPciture(stream, password);
                }
            }
            catch (BookmarkFactory)
            {
                throw;
            }
            catch (FunctionInvoker)
            {
                throw;
            }
            catch (MemoryFactory)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DeviceInfo(ToolboxStream.ListImage(520886), e);
            }
            // Reached only after loading succeeds; the cached fields mirror what the reader
            // loaded.
            catalog = reader.OpenConnection;
            info = reader.TogglePackage;
            securityHandler = reader.DisposeProject;
            random = SelectServer();
        }

        /// <summary>
        /// Full load: SortFile's passes, then three further reader passes in fixed order.
        /// </summary>
        private void ListPciture(Stream stream, string password)
        {
            SortFile(stream, password);
            reader.EnableNetwork();
            reader.ResolveSelection();
            reader.EnableTemplate();
        }

        /// <summary>
        /// Creates the reader and, when the stream opens, runs seven loading passes in fixed order,
        /// the first of them taking the password. When the stream does not open, reader is still
        /// set but nothing is loaded and no error is raised here.
        /// </summary>
        private void SortFile(Stream stream, string password)
        {
            long position = stream.Position;
            reader = new CommandSite(stream);
            Boolean opened = reader.LoadDirectory(password, LineTableEditorAttribute.AllocateDockingPane(1690449) != 0);
            if ((opened ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690453))
            {
                opened = reader.ViewTreeNode(position);
            }
            if (opened)
            {
                reader.DeleteIcon(password);
                reader.CopyIcon();
                reader.EnableVector();
                reader.ShowContext();
                reader.InsertActivator();
                reader.SplitDrive();
                reader.FreeOutline();
            }
        }

        /// <summary>
        /// Partial load driven by options. It opens like SortFile, records the earlier table
        /// position from reader.SortFile and runs the first three passes. It then loads catalog
        /// entries one key at a time, skipping those whose option flag is off. Returns that
        /// position, negated when reader.RegisterToolbar is set, or its initial value when the
        /// stream does not open.
        /// </summary>
        private long RegisterToolbar(Stream stream, string password, TreeNodeType options)
        {
            long position = stream.Position;
            reader = new CommandSite(stream);
            long previousOffset = LineTableEditorAttribute.AllocateDockingPane(1690457);
            Boolean opened = reader.LoadDirectory(password, LineTableEditorAttribute.AllocateDockingPane(1690461) != 0);
            if ((opened ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690465))
            {
                opened = reader.ViewTreeNode(position);
            }
            if (opened)
            {
                previousOffset = reader.SortFile;
                if (reader.RegisterToolbar)
                {
                    previousOffset = -previousOffset;
                }
                reader.DeleteIcon(password);
                reader.CopyIcon();
                reader.EnableVector();
                // options.FormatTreeNode gates these two passes, the first named key in the loop
                // and the per-page pass below.
                if (options.FormatTreeNode)
                {
                    reader.SplitDrive();
                    reader.EnableNetwork();
                }
                // Keys are taken into an array before loading; a key matching none of the five
                // named ones is always loaded.
                string[] keys = reader.OpenConnection.CopyCondition;
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690469); i < keys.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690473))
                {
                    string key = keys[i];
                    if (key == ToolboxStream.ListImage(520640))
                    {
                        if (options.FormatTreeNode)
                        {
                            reader.FreeSolution(key);
                        }
                    }
                    else if (key == ToolboxStream.ListImage(520929))
                    {
                        if (options.DisablePage)
                        {
                            reader.FreeSolution(ToolboxStream.ListImage(520929));
                        }
                    }
                    else if (key == ToolboxStream.ListImage(520948))
                    {
                        if (options.Reduce)
                        {
                            reader.FreeSolution(ToolboxStream.ListImage(520948));
                        }
                    }
                    else if (key == ToolboxStream.ListImage(520967))
                    {
                        if (options.EnablePage)
                        {
                            reader.FreeSolution(ToolboxStream.ListImage(47928));
                        }
                        if (options.DeleteIcon)
                        {
                            reader.FreeSolution(ToolboxStream.ListImage(521011));
                        }
                        if (options.OpenDockingPane)
                        {
                            reader.FreeSolution(ToolboxStream.ListImage(521040));
                        }
                        if (options.CopyIcon)
                        {
                            reader.FreeSolution(ToolboxStream.ListImage(521053));
                        }
                    }
                    else if (key == ToolboxStream.ListImage(520980))
                    {
                        if (options.InsertActivator)
                        {
                            reader.FreeSolution(ToolboxStream.ListImage(520980));
                        }
                    }
                    else
                    {
                        reader.FreeSolution(key);
                    }
                }
                if (options.FormatTreeNode)
                {
                    // Every page index from the start value up to reader.EditStub is processed
                    // with the BuildSymbol and OrderStream options.
                    for (Int32 pageIndex = LineTableEditorAttribute.AllocateDockingPane(1690477); pageIndex < reader.EditStub; pageIndex += LineTableEditorAttribute.AllocateDockingPane(1690481))
                    {
                        reader.ReduceMenuItem(pageIndex, options.BuildSymbol, options.OrderStream);
                    }
                }
                // The catalog flag is set from a constant, and only after a successful partial
                // load.
                reader.OpenConnection.EditStub = LineTableEditorAttribute.AllocateDockingPane(1690485) != 0;
            }
            return previousOffset;
        }

        /// <summary>
        /// Passes a constant for keepEntries.
        /// </summary>
        internal void OpenConnection(Stream stream, Byte[] firstId, Byte[] secondId, ImageList handler, Boolean useXrefStream, Int32 id)
        {
            OpenConnection(stream, firstId, secondId, handler, useXrefStream, id, LineTableEditorAttribute.AllocateDockingPane(1690489) != 0);
        }

        /// <summary>
        /// Writes a whole file from the current object graph: the header, then every object with
        /// its position recorded. When the test on useXrefStream calls for it, a text table from
        /// TogglePackage follows, and the closing part from UnregisterActivity comes last.
        /// </summary>
        internal void OpenConnection(Stream stream, Byte[] firstId, Byte[] secondId, ImageList handler, Boolean useXrefStream, Int32 id, Boolean keepEntries)
        {
            ViewContext(stream);
            BuilderFactory writer = UncheckTextFile(stream, handler, useXrefStream, id, keepEntries);
            // Keeps its initial value when no text table is written here; when UnregisterActivity
            // builds the stream form with useXrefStream set, it replaces this value with the
            // stream's start position.
            long xrefOffset = LineTableEditorAttribute.AllocateDockingPane(1690493);
            if ((useXrefStream ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690497))
            {
                xrefOffset = TogglePackage(writer);
            }
            UnregisterActivity(writer, xrefOffset, LineTableEditorAttribute.AllocateDockingPane(1690501), firstId, secondId, useXrefStream);
        }

        /// <summary>
        /// Writes the header text from the catalog's handlerCollection entry, cut from a fixed
        /// index, then headerBytes when set. The fallback is the same string the parameterless
        /// constructor stores.
        /// </summary>
        private void ViewContext(Stream stream)
        {
            string header = catalog.RebuildXmlFile(DomainList.handlerCollection, ToolboxStream.ListImage(5128));
            header = header.Substring(LineTableEditorAttribute.AllocateDockingPane(1690505));
            IconFactory.FormatNetwork(stream, header);
            if (headerBytes != null)
            {
                stream.Write(headerBytes, LineTableEditorAttribute.AllocateDockingPane(1690509), headerBytes.Length);
            }
        }

        /// <summary>
        /// Numbers first, writes second. Info, encryption and every catalog object receive numbers
        /// in turn from SaveDevice, each call returning the next number, before any body is
        /// written, and the offset table is sized from the numbers handed out. Bodies are then
        /// written, directly or packed into object streams, and with keepEntries a fresh entry
        /// table records the new numbering.
        /// </summary>
        private BuilderFactory UncheckTextFile(Stream stream, ImageList handler, Boolean compressObjects, Int32 id, Boolean keepEntries)
        {
            // A null handler gives the writer a fresh MemoryList, but encryption is replaced only
            // from a handler the caller supplied.
            ImageList writerHandler = handler;
            if (handler == null)
            {
                writerHandler = new MemoryList();
            }
            BuilderFactory writer = new BuilderFactory(id, stream, writerHandler, LineTableEditorAttribute.AllocateDockingPane(1690513) != 0);
            long objectNumber = LineTableEditorAttribute.AllocateDockingPane(1690517);
            writer.OrderStream = objectNumber;
            if (info != null)
            {
                objectNumber = info.SaveDevice(writer, objectNumber);
            }
            if (handler != null)
            {
                encryption = handler.ReduceMenuItem();
                objectNumber = encryption.SaveDevice(writer, objectNumber);
            }
            // The catalog's key collection is enumerated several times; numbering and writing walk
            // the same collection without changing it in between.
            Dictionary<MemoryType, Boolean>.KeyCollection objects = catalog.EditVector().Keys;
            foreach (MemoryType item in objects)
            {
                objectNumber = item.SortFile(writer, objectNumber);
            }
            // Example: numbering that starts at OrderStream 1 and ends with 8 as the next free
            // number gives 7 slots plus the constant added here.
            writer.FormatTreeNode = new long[objectNumber - writer.OrderStream + LineTableEditorAttribute.AllocateDockingPane(1690521)];
            if (info != null)
            {
                // With keepEntries, the new number also becomes the object's ExtractReference.
                info.ViewContext(writer, info.JoinTreeNode);
                if (keepEntries)
                {
                    info.ExtractReference = info.JoinTreeNode;
                }
            }
            if (encryption != null)
            {
                // The writer's handler is swapped for a fresh MemoryList while the encryption
                // dictionary is written, and restored before the remaining objects.
                ImageList currentHandler = writer.CloseReference;
                writer.CloseReference = new MemoryList();
                encryption.ViewContext(writer, encryption.JoinTreeNode);
                writer.CloseReference = currentHandler;
                if (keepEntries)
                {
                    encryption.ExtractReference = encryption.JoinTreeNode;
                }
            }
            // Stream objects and the catalog are written directly; every other object goes to
            // SplitDomain, which packs them into object streams numbered after the catalog objects
            // and written last.
            if (compressObjects)
            {
                List<MemoryType> compressible = new List<MemoryType>();
                List<MemoryType> direct = new List<MemoryType>();
                List<PcitureLayout> objectStreams;
                foreach (MemoryType item in objects)
                {
                    PcitureLayout streamObject = (object)item as PcitureLayout;
                    if (streamObject != null)
                    {
                        direct.Add(item);
                    }
                    else
                    {
                        if ((object)item == (object)catalog)
                        {
                            direct.Add(item);
                        }
                        else
                        {
                            compressible.Add(item);
                        }
                    }
                }
                objectStreams = SplitDomain(writer, compressible, ref objectNumber);
                // The number past the object streams goes to writer.DisablePage, and OrderStream
                // moves past them.
                writer.DisablePage(objectNumber);
                writer.OrderStream = objectNumber;
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690525); i < direct.Count; i += LineTableEditorAttribute.AllocateDockingPane(1690529))
                {
                    direct[i].OpenConnection(writer, direct[i].SelectServer);
                }
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690533); i < objectStreams.Count; i += LineTableEditorAttribute.AllocateDockingPane(1690537))
                {
                    objectStreams[i].OpenConnection(writer, objectStreams[i].SelectServer);
                }
            }
            else
            {
                foreach (MemoryType item in objects)
                {
                    item.OpenConnection(writer, item.SelectServer);
                }
            }
            // One entry per table slot; info and encryption are attached at fixed indices and each
            // catalog object at its own number. The explicit cast requires every catalog object to
            // be an XmlFile and throws InvalidCastException otherwise.
            if (keepEntries)
            {
                xrefEntries = new ConfigContext[writer.FormatTreeNode.Length];
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690541); i < xrefEntries.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690553))
                {
                    xrefEntries[i] = new ConfigContext(writer.FormatTreeNode[i], LineTableEditorAttribute.AllocateDockingPane(1690545), (char)LineTableEditorAttribute.AllocateDockingPane(1690549));
                }
                if (info != null)
                {
                    xrefEntries[LineTableEditorAttribute.AllocateDockingPane(1690557)].ShowToolbox = info;
                }
                if (encryption != null)
                {
                    xrefEntries[LineTableEditorAttribute.AllocateDockingPane(1690561)].ShowToolbox = encryption;
                }
                foreach (MemoryType item in objects)
                {
                    XmlFile entry = (XmlFile)(object)item;
                    entry.ExtractReference = entry.JoinTreeNode;
                    xrefEntries[entry.JoinTreeNode].ShowToolbox = entry;
                }
            }
            return writer;
        }

        /// <summary>
        /// Writes the offset table as text: a line with the slot count, a fixed line, then one line
        /// per slot in object-number order. All lines use the invariant culture, so digits do not
        /// vary by locale. Returns the position where the table starts.
        /// </summary>
        private long TogglePackage(BuilderFactory writer)
        {
            long start = writer.AttachToolbar.Position;
            string line = string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(521070), writer.FormatTreeNode.Length);
            IconFactory.ListImage(writer.AttachToolbar, line);
            IconFactory.ListImage(writer.AttachToolbar, ToolboxStream.ListImage(521097));
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690565); i < writer.FormatTreeNode.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690569))
            {
                string entry = string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(521138), writer.FormatTreeNode[i]);
                IconFactory.ListImage(writer.AttachToolbar, entry);
            }
            return start;
        }

        /// <summary>
        /// Writes the closing part, with the two id byte arrays turned into a two-item array under
        /// containerMap. A test on previousOffset and useXrefStream chooses between a plain
        /// dictionary written after a fixed string and a stream object from RebuildPlugin or
        /// DisableEmulator. Both forms carry the catalog, the slot count, the ids and, when set,
        /// the earlier table position. xrefOffset is written last through
        /// IconFactory.DisconnectFile, between fixed strings.
        /// </summary>
        private void UnregisterActivity(BuilderFactory writer, long xrefOffset, long previousOffset, Byte[] firstId, Byte[] secondId, Boolean useXrefStream)
        {
            ProjectCollection fileId = new ProjectCollection();
            fileId.ConnectFunction(new ProcessHelper(ConfigOptions.BuildAssembly(firstId, LineTableEditorAttribute.AllocateDockingPane(1690573), LineTableEditorAttribute.AllocateDockingPane(1690577))));
            fileId.ConnectFunction(new ProcessHelper(ConfigOptions.BuildAssembly(secondId, LineTableEditorAttribute.AllocateDockingPane(1690581), LineTableEditorAttribute.AllocateDockingPane(1690585))));
            if ((byte)(previousOffset < LineTableEditorAttribute.AllocateDockingPane(1690589) ? LineTableEditorAttribute.AllocateDockingPane(1690597) : (useXrefStream ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690593) ? 1 : 0) != 0)
            {
                IconFactory.ListImage(writer.AttachToolbar, ToolboxStream.ListImage(521187));
                PaneScope trailer = new PaneScope();
                trailer[DomainList.idInstance] = (IconType)new ContextHelper((double)writer.FormatTreeNode.Length);
                trailer[DomainList.colorEnabled] = (IconType)catalog;
                if (info != null)
                {
                    trailer[DomainList.lineAvailable] = (IconType)info;
                }
                if (encryption != null)
                {
                    trailer[DomainList.handlerMap] = (IconType)encryption;
                }
                // Unsigned comparison, so a negative previousOffset, as stored by RegisterToolbar,
                // also passes, and Math.Abs writes its magnitude.
                if ((ulong)previousOffset > (ulong)(long)LineTableEditorAttribute.AllocateDockingPane(1690601))
                {
                    trailer[DomainList.managerHandle] = (IconType)new ContextHelper((double)Math.Abs(previousOffset));
                }
                trailer[DomainList.containerMap] = (IconType)fileId;
                trailer.ViewContext(writer, LineTableEditorAttribute.AllocateDockingPane(1690605));
            }
            else
            {
                PcitureLayout xrefStream = null;
                if (useXrefStream)
                {
                    // In this form the table position is the stream's own start, taken before
                    // RebuildPlugin stores it in a slot of the table.
                    xrefOffset = writer.AttachToolbar.Position;
                    xrefStream = RebuildPlugin(writer, xrefOffset);
                    if (encryption != null)
                    {
                        xrefStream[DomainList.handlerMap] = (IconType)encryption;
                    }
                }
                else
                {
                    xrefStream = DisableEmulator(writer);
                }
                xrefStream[DomainList.colorEnabled] = (IconType)catalog;
                xrefStream[DomainList.idInstance] = (IconType)new ContextHelper((double)writer.FormatTreeNode.Length);
                if ((ulong)previousOffset > (ulong)(long)LineTableEditorAttribute.AllocateDockingPane(1690609))
                {
                    xrefStream[DomainList.managerHandle] = (IconType)new ContextHelper((double)Math.Abs(previousOffset));
                }
                xrefStream[DomainList.containerMap] = (IconType)fileId;
                // The stream is written with a fresh MemoryList handler in place of the writer's.
                writer.CloseReference = new MemoryList();
                xrefStream.ViewContext(writer, LineTableEditorAttribute.AllocateDockingPane(1690613));
            }
            IconFactory.ListImage(writer.AttachToolbar, ToolboxStream.ListImage(23997));
            if (trailerBytes != null)
            {
                writer.AttachToolbar.Write(trailerBytes, LineTableEditorAttribute.AllocateDockingPane(1690617), trailerBytes.Length);
            }
            IconFactory.ListImage(writer.AttachToolbar, ToolboxStream.ListImage(521206));
            Stream output = writer.AttachToolbar;
            // Array carrying xrefOffset to IconFactory.DisconnectFile.
            long[] offsets = new long[LineTableEditorAttribute.AllocateDockingPane(1690621)];
            offsets[LineTableEditorAttribute.AllocateDockingPane(1690625)] = xrefOffset;
            IconFactory.DisconnectFile(output, offsets);
            IconFactory.ListImage(writer.AttachToolbar, ToolboxStream.ListImage(521229));
        }

        /// <summary>
        /// Starts page-by-page output. The header is written only when objectNumber equals a fixed
        /// starting value, encryption is replaced from a supplied handler, and the page tree is
        /// numbered from the catalog's uriCount entry. The returned writer's OrderStream is the
        /// first unused number, from which EnableConnection continues.
        /// </summary>
        internal BuilderFactory SaveDevice(Stream stream, ImageList handler, long objectNumber, Int32 id)
        {
            Boolean headerWritten = LineTableEditorAttribute.AllocateDockingPane(1690629) != 0;
            if (objectNumber == LineTableEditorAttribute.AllocateDockingPane(1690633))
            {
                ViewContext(stream);
                // headerWritten records whether ViewContext ran here and is passed to
                // BuilderFactory.
                headerWritten = LineTableEditorAttribute.AllocateDockingPane(1690637) != 0;
            }
            if (handler != null)
            {
                encryption = handler.ReduceMenuItem();
            }
            handler = handler ?? new MemoryList();
            BuilderFactory writer = new BuilderFactory(id, stream, handler, headerWritten);
            XmlFile pages = (object)catalog[DomainList.uriCount] as XmlFile;
            objectNumber = EditStub(pages, writer, objectNumber);
            writer.OrderStream = objectNumber;
            return writer;
        }

        /// <summary>
        /// Depth first: the node comes first, then its pathInstance children in array order, each
        /// with its own subtree; children that are not dictionaries are skipped. Example: numbering
        /// from 5 with one number per node, a root whose first kid has one kid and which has a
        /// second kid gives root 5, first kid 6, its kid 7, second kid 8.
        /// </summary>
        private long EditStub(XmlFile node, BuilderFactory writer, long objectNumber)
        {
            objectNumber = node.SaveDevice(writer, objectNumber);
            ProjectCollection kids = (object)node[DomainList.pathInstance] as ProjectCollection;
            if (kids != null)
            {
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690641); i < kids.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(1690645))
                {
                    XmlFile kid = (object)kids[i] as XmlFile;
                    if (kid != null)
                    {
                        objectNumber = EditStub(kid, writer, objectNumber);
                    }
                }
            }
            return objectNumber;
        }

        /// <summary>
        /// Finishes a file started by SaveDevice. Numbering continues from writer.OrderStream for
        /// info, encryption and catalog objects, which are then written. Next comes either the
        /// section table through ConnectFunction or the text table through TogglePackage, chosen by
        /// writer.BuildSymbol, and finally the closing part.
        /// </summary>
        internal void EnableConnection(BuilderFactory writer, Byte[] firstId, Byte[] secondId)
        {
            long objectNumber = writer.OrderStream;
            if (info != null)
            {
                objectNumber = info.SaveDevice(writer, objectNumber);
            }
            if (encryption != null)
            {
                objectNumber = encryption.SaveDevice(writer, objectNumber);
            }
            Dictionary<MemoryType, Boolean> objects = catalog.EditVector();
            long xrefOffset;
            foreach (KeyValuePair<MemoryType, Boolean> entry in objects)
            {
                objectNumber = entry.Key.ListPciture(writer, objectNumber);
            }
            // The bound passed to DisablePage is the next free number minus a constant.
            writer.DisablePage(objectNumber - LineTableEditorAttribute.AllocateDockingPane(1690649));
            if (info != null)
            {
                info.ViewContext(writer, info.JoinTreeNode);
            }
            if (encryption != null)
            {
                ImageList currentHandler = writer.CloseReference;
                writer.CloseReference = new MemoryList();
                encryption.ViewContext(writer, encryption.JoinTreeNode);
                writer.CloseReference = currentHandler;
            }
            foreach (KeyValuePair<MemoryType, Boolean> entry in objects)
            {
                entry.Key.RegisterToolbar(writer, entry.Key.SelectServer);
            }
            if (writer.BuildSymbol)
            {
                // The test on previousXrefOffset, whose sign RegisterToolbar set, tells
                // ConnectFunction whether to skip the text sections.
                xrefOffset = ConnectFunction(writer, previousXrefOffset < LineTableEditorAttribute.AllocateDockingPane(1690657));
            }
            else
            {
                xrefOffset = TogglePackage(writer);
            }
            UnregisterActivity(writer, xrefOffset, previousXrefOffset, firstId, secondId, LineTableEditorAttribute.AllocateDockingPane(1690661) != 0);
        }

        /// <summary>
        /// Writes one byte at a fixed seek position, then writes the objects from where that leaves
        /// the stream, followed by a section table and the closing part. previousXrefOffset drives
        /// both ConnectFunction and the earlier position in the closing data.
        /// </summary>
        internal void LoadDirectory(Stream stream, Byte[] firstId, Byte[] secondId, ImageList handler, long objectNumber)
        {
            stream.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1690665), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1690669));
            stream.WriteByte((Byte)LineTableEditorAttribute.AllocateDockingPane(1690673));
            BuilderFactory writer = RebuildCondition(stream, handler, objectNumber);
            long xrefOffset = ConnectFunction(writer, previousXrefOffset < LineTableEditorAttribute.AllocateDockingPane(1690677));
            UnregisterActivity(writer, xrefOffset, previousXrefOffset, firstId, secondId, LineTableEditorAttribute.AllocateDockingPane(1690681) != 0);
        }

        /// <summary>
        /// Numbers info and the catalog objects from objectNumber and writes their bodies. The
        /// writer id comes from a new Random rather than from the random field. Table slots are
        /// indexed directly by object number, with extra room added when the test on
        /// previousXrefOffset holds.
        /// </summary>
        private BuilderFactory RebuildCondition(Stream stream, ImageList handler, long objectNumber)
        {
            Random idSource = new Random();
            ImageList writerHandler = handler;
            if (handler == null)
            {
                writerHandler = new MemoryList();
            }
            handler = writerHandler;
            BuilderFactory writer = new BuilderFactory(idSource.Next(), stream, handler, LineTableEditorAttribute.AllocateDockingPane(1690685) != 0);
            writer.OrderStream = objectNumber;
            if (info != null)
            {
                objectNumber = info.SaveDevice(writer, objectNumber);
            }
            Dictionary<MemoryType, Boolean> objects = catalog.EditVector();
            foreach (KeyValuePair<MemoryType, Boolean> entry in objects)
            {
                objectNumber = entry.Key.ListPciture(writer, objectNumber);
            }
            writer.OrderStream = objectNumber;
            if (previousXrefOffset < LineTableEditorAttribute.AllocateDockingPane(1690689))
            {
                objectNumber += LineTableEditorAttribute.AllocateDockingPane(1690693);
            }
            writer.FormatTreeNode = new long[objectNumber];
            if (info != null)
            {
                info.ViewContext(writer, info.JoinTreeNode);
            }
            foreach (KeyValuePair<MemoryType, Boolean> entry in objects)
            {
                entry.Key.RegisterToolbar(writer, entry.Key.SelectServer);
            }
            return writer;
        }

        /// <summary>
        /// Writes the table as sections of consecutive slots that pass an unsigned threshold test;
        /// each section gets a header line with its first slot and length, then one line per
        /// offset. Example: if slots 1, 2 and 4 pass and 3 does not, sections (1, 2) and (4, 1) are
        /// written. With previousIsStream set, nothing is written and the current position is
        /// returned.
        /// </summary>
        private long ConnectFunction(BuilderFactory writer, Boolean previousIsStream)
        {
            long start = writer.AttachToolbar.Position;
            if (!previousIsStream)
            {
                IconFactory.ListImage(writer.AttachToolbar, ToolboxStream.ListImage(521248));
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690697); i < writer.FormatTreeNode.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690729))
                {
                    // Read as unsigned, negative slot values count as very large and join
                    // sections.
                    if ((ulong)writer.FormatTreeNode[i] > (ulong)(long)LineTableEditorAttribute.AllocateDockingPane(1690701))
                    {
                        Int32 count = LineTableEditorAttribute.AllocateDockingPane(1690705);
                        Int32 j = i;
                        while ((byte)(j >= writer.FormatTreeNode.Length ? LineTableEditorAttribute.AllocateDockingPane(1690721) : (ulong)writer.FormatTreeNode[j] > (ulong)(long)LineTableEditorAttribute.AllocateDockingPane(1690717) ? 1 : 0) != 0)
                        {
                            count += LineTableEditorAttribute.AllocateDockingPane(1690709);
                            j += LineTableEditorAttribute.AllocateDockingPane(1690713);
                        }
                        string section = string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(521259), i, count);
                        IconFactory.ListImage(writer.AttachToolbar, section);
                        for (j = i; j < i + count; j += LineTableEditorAttribute.AllocateDockingPane(1690725))
                        {
                            string entry = string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(521138), writer.FormatTreeNode[j]);
                            IconFactory.ListImage(writer.AttachToolbar, entry);
                        }
                        // Skips the slots just written, before the loop's own step.
                        i += count;
                    }
                }
                // Whether this fixed text follows depends on how many bytes were written since
                // start, compared with a threshold.
                if ((writer.AttachToolbar.Position - start > LineTableEditorAttribute.AllocateDockingPane(1690733) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1690737))
                {
                    IconFactory.ListImage(writer.AttachToolbar, ToolboxStream.ListImage(521276));
                }
            }
            return start;
        }

        /// <summary>
        /// Writes value into buffer from the last position backwards: each step stores the masked
        /// low part and shifts value right, so the most significant part ends up first. Bits beyond
        /// the buffer are dropped, which is why callers size the buffer from the largest value they
        /// write.
        /// </summary>
        private void ToggleReference(long value, Byte[] buffer)
        {
            Byte part = (Byte)LineTableEditorAttribute.AllocateDockingPane(1690741);
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690745); i < buffer.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690761))
            {
                part = (Byte)(value & LineTableEditorAttribute.AllocateDockingPane(1690749));
                buffer[buffer.Length - i - LineTableEditorAttribute.AllocateDockingPane(1690753)] = part;
                value = value >> LineTableEditorAttribute.AllocateDockingPane(1690757);
            }
        }

        /// <summary>
        /// Builds the offset table as a binary stream. A slot near the end is set to xrefOffset,
        /// and the field width is found by shifting the last slot's value right until it passes the
        /// test, counting steps. A leading record precedes the per-slot records, each made of a
        /// type byte, the offset in width bytes and a trailing byte. The stream gets a widths array
        /// with the computed width in the middle and an index pair of a start value and the slot
        /// count.
        /// </summary>
        private PcitureLayout RebuildPlugin(BuilderFactory writer, long xrefOffset)
        {
            writer.FormatTreeNode[writer.FormatTreeNode.Length - LineTableEditorAttribute.AllocateDockingPane(1690765)] = xrefOffset;
            long largest = writer.FormatTreeNode[writer.FormatTreeNode.Length - LineTableEditorAttribute.AllocateDockingPane(1690769)];
            Int32 width = LineTableEditorAttribute.AllocateDockingPane(1690773);
            for (; largest > LineTableEditorAttribute.AllocateDockingPane(1690785); largest = largest >> LineTableEditorAttribute.AllocateDockingPane(1690781))
            {
                width += LineTableEditorAttribute.AllocateDockingPane(1690777);
            }
            Byte[] buffer = new Byte[width];
            OptionsSet data = new OptionsSet();
            data.WriteByte((Byte)LineTableEditorAttribute.AllocateDockingPane(1690789));
            ToggleReference(LineTableEditorAttribute.AllocateDockingPane(1690793), buffer);
            data.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1690797), width);
            data.WriteByte((Byte)LineTableEditorAttribute.AllocateDockingPane(1690801));
            Byte type = (Byte)LineTableEditorAttribute.AllocateDockingPane(1690805);
            Byte generation = (Byte)LineTableEditorAttribute.AllocateDockingPane(1690809);
            PcitureLayout xrefStream;
            ProjectCollection index;
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690813); i < writer.FormatTreeNode.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690845))
            {
                type = (Byte)LineTableEditorAttribute.AllocateDockingPane(1690817);
                generation = (Byte)LineTableEditorAttribute.AllocateDockingPane(1690821);
                long offset = writer.FormatTreeNode[i];
                // Negative slots come from SplitDomain, which stores a negated value built from an
                // object-stream number shifted left plus the object's index. Here the value is
                // negated back: its masked low bits become the trailing byte, the rest after a
                // right shift becomes the offset field, and the type byte changes.
                if (offset < LineTableEditorAttribute.AllocateDockingPane(1690825))
                {
                    offset = -offset;
                    generation = (Byte)(offset & LineTableEditorAttribute.AllocateDockingPane(1690829));
                    offset = offset >> LineTableEditorAttribute.AllocateDockingPane(1690833);
                    type = (Byte)LineTableEditorAttribute.AllocateDockingPane(1690837);
                }
                data.WriteByte(type);
                ToggleReference(offset, buffer);
                data.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1690841), width);
                data.WriteByte(generation);
            }
            xrefStream = new PcitureLayout();
            // SaveDevice is given writer.OrderStream, and its result becomes the new OrderStream.
            writer.OrderStream = xrefStream.SaveDevice(writer, writer.OrderStream);
            xrefStream.ReplaceCommand = CommandFactory.AttachToolbar((Stream)data);
            xrefStream[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
            xrefStream[DomainList.dataInstance] = (IconType)DomainList.managerToken;
            double[] widths = new double[LineTableEditorAttribute.AllocateDockingPane(1690849)];
            widths[LineTableEditorAttribute.AllocateDockingPane(1690853)] = LineTableEditorAttribute.BuildAssembly(1690857);
            widths[LineTableEditorAttribute.AllocateDockingPane(1690865)] = width;
            widths[LineTableEditorAttribute.AllocateDockingPane(1690869)] = LineTableEditorAttribute.BuildAssembly(1690873);
            xrefStream[DomainList.childCaption] = (IconType)new ProjectCollection(widths);
            index = new ProjectCollection();
            index.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(1690881)));
            index.ConnectFunction(new ContextHelper((double)writer.FormatTreeNode.Length));
            xrefStream[DomainList.filterCollection] = (IconType)index;
            if (info != null)
            {
                xrefStream[DomainList.lineAvailable] = (IconType)info;
            }
            return xrefStream;
        }

        /// <summary>
        /// Binary counterpart of ConnectFunction, with the same run detection. Each run adds its
        /// first slot and length to the index array, and each slot in it adds one record to data: a
        /// fixed type byte, the offset in width bytes and a fixed trailing byte. Field width is
        /// sized from the last slot's value, and apart from the index the dictionary entries match
        /// RebuildPlugin's.
        /// </summary>
        private PcitureLayout DisableEmulator(BuilderFactory writer)
        {
            long largest = writer.FormatTreeNode[writer.FormatTreeNode.Length - LineTableEditorAttribute.AllocateDockingPane(1690889)];
            Int32 width = LineTableEditorAttribute.AllocateDockingPane(1690893);
            for (; largest > LineTableEditorAttribute.AllocateDockingPane(1690905); largest = largest >> LineTableEditorAttribute.AllocateDockingPane(1690901))
            {
                width += LineTableEditorAttribute.AllocateDockingPane(1690897);
            }
            Byte[] buffer = new Byte[width];
            ProjectCollection index = new ProjectCollection();
            OptionsSet data = new OptionsSet();
            PcitureLayout xrefStream;
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690909); i < writer.FormatTreeNode.Length; i += LineTableEditorAttribute.AllocateDockingPane(1690953))
            {
                if ((ulong)writer.FormatTreeNode[i] > (ulong)(long)LineTableEditorAttribute.AllocateDockingPane(1690913))
                {
                    Int32 count = LineTableEditorAttribute.AllocateDockingPane(1690917);
                    Int32 j = i;
                    while ((byte)(j >= writer.FormatTreeNode.Length ? LineTableEditorAttribute.AllocateDockingPane(1690933) : (ulong)writer.FormatTreeNode[j] > (ulong)(long)LineTableEditorAttribute.AllocateDockingPane(1690929) ? 1 : 0) != 0)
                    {
                        count += LineTableEditorAttribute.AllocateDockingPane(1690921);
                        j += LineTableEditorAttribute.AllocateDockingPane(1690925);
                    }
                    index.ConnectFunction(new ContextHelper((double)i));
                    index.ConnectFunction(new ContextHelper((double)count));
                    for (j = i; j < i + count; j += LineTableEditorAttribute.AllocateDockingPane(1690949))
                    {
                        data.WriteByte((Byte)LineTableEditorAttribute.AllocateDockingPane(1690937));
                        long offset = writer.FormatTreeNode[j];
                        ToggleReference(offset, buffer);
                        data.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1690941), width);
                        data.WriteByte((Byte)LineTableEditorAttribute.AllocateDockingPane(1690945));
                    }
                    i += count;
                }
            }
            xrefStream = new PcitureLayout();
            writer.OrderStream = xrefStream.SaveDevice(writer, writer.OrderStream);
            xrefStream.ReplaceCommand = CommandFactory.AttachToolbar((Stream)data);
            xrefStream[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
            xrefStream[DomainList.dataInstance] = (IconType)DomainList.managerToken;
            double[] widths = new double[LineTableEditorAttribute.AllocateDockingPane(1690957)];
            widths[LineTableEditorAttribute.AllocateDockingPane(1690961)] = LineTableEditorAttribute.BuildAssembly(1690965);
            widths[LineTableEditorAttribute.AllocateDockingPane(1690973)] = width;
            widths[LineTableEditorAttribute.AllocateDockingPane(1690977)] = LineTableEditorAttribute.BuildAssembly(1690981);
            xrefStream[DomainList.childCaption] = (IconType)new ProjectCollection(widths);
            xrefStream[DomainList.filterCollection] = (IconType)index;
            if (info != null)
            {
                xrefStream[DomainList.lineAvailable] = (IconType)info;
            }
            return xrefStream;
        }

        /// <summary>
        /// Packs objects into compressed object streams. Each object's number and body position go
        /// into a text header, the object is serialized into a shared body, and its table slot gets
        /// a negative value encoding the current stream number and the object's index within it.
        /// When a test on the count and the list position fires, header and then body are run
        /// through a LineLayout compressor into a new stream. The buffers and count then reset, and
        /// objectNumber advances.
        /// </summary>
        private List<PcitureLayout> SplitDomain(BuilderFactory writer, List<MemoryType> objects, ref long objectNumber)
        {
            List<PcitureLayout> objectStreams = new List<PcitureLayout>();
            Int32 count = LineTableEditorAttribute.AllocateDockingPane(1690989);
            OptionsSet body = new OptionsSet();
            // Objects are serialized through a separate writer into the in-memory body, with an id
            // drawn from the seeded random field.
            BuilderFactory bodyWriter = new BuilderFactory(random.Next(), body, new MemoryList(), LineTableEditorAttribute.AllocateDockingPane(1690993) != 0);
            StringBuilder header = new StringBuilder();
            for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1690997); i < objects.Count; i += LineTableEditorAttribute.AllocateDockingPane(1691045))
            {
                // The positions are taken before each object is written and are relative to the
                // start of the body, not to the stream data that also holds the header.
                header.AppendFormat(ToolboxStream.ListImage(521285), objects[i].SelectServer, body.Position);
                XmlFile item = (object)objects[i] as XmlFile;
                item.UncheckOptions(bodyWriter, LineTableEditorAttribute.AllocateDockingPane(1691001));
                // Example with shift s: the object at index k of stream 12 gets -((12 << s) + k),
                // which RebuildPlugin negates and splits again.
                writer.FormatTreeNode[objects[i].SelectServer] = -((objectNumber << LineTableEditorAttribute.AllocateDockingPane(1691005)) + count);
                count += LineTableEditorAttribute.AllocateDockingPane(1691009);
                if ((byte)(count > LineTableEditorAttribute.AllocateDockingPane(1691013) ? LineTableEditorAttribute.AllocateDockingPane(1691021) : i == objects.Count - LineTableEditorAttribute.AllocateDockingPane(1691017) ? 1 : 0) != 0)
                {
                    PcitureLayout objectStream = new PcitureLayout();
                    Byte[] headerData = ResourceService.EnableVector.DeleteIcon(header.ToString());
                    OptionsSet compressed = new OptionsSet();
                    LineLayout compressor = new LineLayout(compressed);
                    compressor.DisconnectFile((Stream)new System.IO.MemoryStream(headerData));
                    // Rewound so the compressor reads the whole body after the header bytes.
                    body.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1691025);
                    compressor.DisconnectFile((Stream)body);
                    compressor.FormatNetwork();
                    objectStream.ReplaceCommand = compressed;
                    objectStream[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
                    objectStream[DomainList.dataInstance] = (IconType)DomainList.nameToken;
                    // The object count and the header's character length go into the stream's
                    // dictionary.
                    objectStream[DomainList.wrapperInstance] = (IconType)new ContextHelper((double)count);
                    objectStream[DomainList.namesEnabled] = (IconType)new ContextHelper((double)header.Length);
                    // objectNumber, the number already encoded into the slots of this stream's
                    // objects, is passed to the stream's ListPciture.
                    objectStream.ListPciture(bodyWriter, objectNumber);
                    objectStreams.Add(objectStream);
                    // Clearing body, count and header lets the next stream start empty while
                    // bodyWriter keeps writing into the same body.
                    body.SetLength((long)LineTableEditorAttribute.AllocateDockingPane(1691029));
                    count = LineTableEditorAttribute.AllocateDockingPane(1691033);
                    objectNumber = objectNumber + LineTableEditorAttribute.AllocateDockingPane(1691037);
                    header.Remove(LineTableEditorAttribute.AllocateDockingPane(1691041), header.Length);
                }
            }
            return objectStreams;
        }
    }
}
