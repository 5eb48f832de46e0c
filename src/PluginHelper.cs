/*
 * Turns a tree of PaneScope dictionaries into field objects and draws their appearances into a
 * content stream. Nodes are linked upward by the DomainList.idID entry and downward by the child
 * list under DomainList.pathInstance. Parent-chain walks keep a visited set, so a cycle or a node
 * that is its own parent ends the walk instead of looping. BuildAssembly walks the child lists and
 * hands each leaf, built by ShowToolbox, to the caller's collector. writeAppearance and
 * OrderStream find a field's appearance through CloseReference, size it to the field rectangle
 * with readMatrix and getTransform, and register it in the page resources that getPageXObjects
 * finds or creates.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;


namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds no fields and only static members, so the PaneScope graphs passed in are the only
    /// state its methods share.
    /// </summary>
    internal class PluginHelper
    {
        /// <summary>
        /// Moves the entry rather than copying it: the source slot is cleared before tableB is
        /// written. When the source has no entry, tableB is left as it was, so an entry already
        /// there survives.
        /// </summary>
        private static void
        replaceName(string strName, PaneScope xmlTable, PaneScope tableB)
        {
            IconType xmlTableTmp = xmlTable[strName];
            if (xmlTableTmp != null)
            {
                xmlTable[strName] = null;
                tableB[strName] = xmlTableTmp;
            }
        }

        /// <summary>
        /// Reads one string entry from the node and, while the result is still empty, from each
        /// ancestor in turn. The nearest non-empty value wins; if no node on the chain has one, the
        /// result is "".
        /// </summary>
        internal static string
        AllocateDockingPane(PaneScope xmlTable)
        {
            PaneScope xmlTableId = xmlTable[DomainList.idID] as PaneScope;
            string result = xmlTable.RebuildXmlFile(ToolboxStream.ListImage(371376), "");
            // Seeding the set with the starting node makes a parent link that points back to it
            // end the loop.
            var visited = new System.Collections.Generic.HashSet<PaneScope> { xmlTable };
            while (result == "" && xmlTableId != null && visited.Add(xmlTableId))
            {
                result = xmlTableId.RebuildXmlFile(ToolboxStream.ListImage(371376), "");
                // A node naming itself as parent stops the walk here, before it is read a second
                // time.
                if (!object.ReferenceEquals(xmlTableId, xmlTableId[DomainList.idID]))
                {
                    xmlTableId = xmlTableId[DomainList.idID] as PaneScope;
                    continue;
                }
                break;

            }

            return result;
        }

        /// <summary>
        /// Finds the resource entry named by scriptTag in up to three stages. It looks first along
        /// the fixed path dataHandle, wrapperInstance, parentSyncObject, windowAvailable. It then
        /// searches the logToken resources of the node and its ancestors. As a last step it builds
        /// a fresh entry for a few known tags. A value found only on an ancestor is also stored in
        /// the node's own resources, so the next lookup finds it without the walk.
        /// </summary>
        internal static PaneScope
        DisconnectFile(PaneScope xmlTable, string scriptTag)
        {
            PaneScope xmlTableParam = null;
            PaneScope xmlTableWrapper = xmlTable[DomainList.dataHandle] as PaneScope;
            if (xmlTableWrapper != null)
            {
                PaneScope xmlTableForm = xmlTableWrapper[DomainList.wrapperInstance] as PaneScope;
                if (xmlTableForm != null)
                {
                    PaneScope xmlTableResources = xmlTableForm[DomainList.parentSyncObject] as PaneScope;
                    if (xmlTableResources != null)
                    {
                        PaneScope xmlTableFonts = xmlTableResources[DomainList.windowAvailable] as PaneScope;
                        if (xmlTableFonts != null)
                        {
                            xmlTableParam = xmlTableFonts[scriptTag] as PaneScope;
                        }
                    }
                }
            }

            // Each key is searched over the whole chain before the next key is tried. So the exact
            // tag on a grandparent beats a fallback key on the node itself.
            string[] keys = new string[] { scriptTag, ToolboxStream.ListImage(371383), ToolboxStream.ListImage(371394) };
            // Becomes true when the walk steps from a node to its parent, and it is not reset when
            // the next key starts.
            bool inherited = false;
            for (int k = 0; xmlTableParam == null && k < keys.Length; k++)
            {
                var visited = new System.Collections.Generic.HashSet<PaneScope>();
                // The loop ends at the end of the chain, on a node already seen, on a hit, or on a
                // node that is its own parent.
                for (PaneScope node = xmlTable; node != null && visited.Add(node); node = node[DomainList.idID] as PaneScope, inherited = true)
                {
                    PaneScope nodeResources = node[DomainList.logToken] as PaneScope;
                    if (nodeResources != null)
                    {
                        PaneScope nodeFonts = nodeResources[DomainList.windowAvailable] as PaneScope;
                        if (nodeFonts != null)
                        {
                            xmlTableParam = nodeFonts.ListResource(keys[k], null);
                        }
                    }
                    if (xmlTableParam != null)
                    {
                        break;
                    }
                    if (object.ReferenceEquals(node[DomainList.idID], node))
                    {
                        break;
                    }
                }
            }

            // Only two groups of tags get a built entry. The groups differ only in the value under
            // firstAddress, and any other tag returns null. A built entry is returned but not
            // stored on xmlTable.
            if (xmlTableParam == null)
            {
                if (scriptTag == ToolboxStream.ListImage(371415) || scriptTag == ToolboxStream.ListImage(371428) ||
                    scriptTag == ToolboxStream.ListImage(371383) || scriptTag == ToolboxStream.ListImage(371394))
                {
                    xmlTableParam = new XmlFile();
                    xmlTableParam[DomainList.dataInstance] = DomainList.windowAvailable;
                    xmlTableParam[DomainList.cancelMap] = DomainList.dataDisposed;
                    xmlTableParam[DomainList.syncObjectToken] = DomainList.messageToken;
                    xmlTableParam[DomainList.firstAddress] = DomainList.timerCollection;
                }
                else if (scriptTag == ToolboxStream.ListImage(371445) || scriptTag == ToolboxStream.ListImage(371456))
                {
                    xmlTableParam = new XmlFile();
                    xmlTableParam[DomainList.dataInstance] = DomainList.windowAvailable;
                    xmlTableParam[DomainList.cancelMap] = DomainList.dataDisposed;
                    xmlTableParam[DomainList.syncObjectToken] = DomainList.messageToken;
                    xmlTableParam[DomainList.firstAddress] = DomainList.versionPosition;
                }
            }
            else if (inherited)
            {
                // Missing logToken and windowAvailable dictionaries are created on the way, so the
                // entry can be stored without failing.
                PaneScope ownResources = xmlTable[DomainList.logToken] as PaneScope;
                if (ownResources == null)
                {
                    ownResources = new PaneScope();
                    xmlTable[DomainList.logToken] = ownResources;
                }
                PaneScope ownFonts = ownResources[DomainList.windowAvailable] as PaneScope;
                if (ownFonts == null)
                {
                    ownFonts = new PaneScope();
                    ownResources[DomainList.windowAvailable] = ownFonts;
                }
                ownFonts[scriptTag] = xmlTableParam;
            }
            return xmlTableParam;
        }

        /// <summary>
        /// Walks a child list depth first. An item whose children qualify is descended into; every
        /// other item is turned into a field and passed to the collector. Items that are not
        /// PaneScope are skipped.
        /// </summary>
        internal static void
        BuildAssembly(ProjectCollection xmlTableCollection, EditorDesigner xmlTableDockHeaders, bool isBeginUpdate)
        {
            for (int i = 0; i < xmlTableCollection.LoadDirectory; i++)
            {
                PaneScope xmlTableInFIle = xmlTableCollection[i] as PaneScope;
                if (xmlTableInFIle != null)
                {
                    ProjectCollection tableData = xmlTableInFIle[DomainList.pathInstance] as ProjectCollection;
                    // Only a non-empty child list is a candidate for descent; a missing or empty
                    // list makes the item a leaf.
                    bool traverseType = tableData == null || tableData.LoadDirectory == 0 ? false : true;
                    if (traverseType)
                    {
                        PaneScope xmlTableData = tableData[0] as PaneScope;
                        if (xmlTableData != null)
                        {
                            string fileType = xmlTableData.RebuildXmlFile(ToolboxStream.ListImage(26538), "");
                            string fieldName = xmlTableData.RebuildXmlFile(ToolboxStream.ListImage(48437), "");

                            // Only the first child decides. If it has that one type string and no
                            // name of its own, the item is treated as a leaf even though it has
                            // children.
                            if (fileType == ToolboxStream.ListImage(38775) && fieldName.Length == 0)
                            {
                                traverseType = false;
                            }
                        }
                        else
                        {
                            traverseType = false;
                        }
                    }
                    if (traverseType)
                    {
                        BuildAssembly(tableData, xmlTableDockHeaders, isBeginUpdate);
                    }
                    else
                    {
                        // withValue is always false here. ShowToolbox returns an object for every
                        // kind getFieldKind can give, so the collector receives a field for each
                        // leaf.
                        IconList deletegate = ShowToolbox(xmlTableInFIle, false, isBeginUpdate);
                        xmlTableDockHeaders.ShowToolbox(deletegate);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the field dictionary a widget stands for: a copy of its entries, completed with
        /// the entries it inherits from its parent chain (the nearest parent first; the chain
        /// stops at the form, formNode, and its child lists are not taken over). Returns null
        /// when neither the widget nor a parent gives a field type.
        /// </summary>
        internal static PaneScope
        FormatNetwork(PaneScope xmlTable, PaneScope formNode)
        {
            if (xmlTable == null)
            {
                return null;
            }
            PaneScope result = DomainInfo.ListImage(xmlTable);
            var visited = new System.Collections.Generic.HashSet<PaneScope> { xmlTable };
            // The walk starts at the parent, not at xmlTable, whose entries are already in the
            // copy. For example, with a widget missing a key, a parent holding A and a grandparent
            // holding B, the copy gets A.
            for (PaneScope node = xmlTable[DomainList.idID] as PaneScope; node != null && !object.ReferenceEquals(node, formNode) && visited.Add(node); node = node[DomainList.idID] as PaneScope)
            {
                foreach (var entry in node.ResolveMethod)
                {
                    // Entries already present are never overwritten, so the widget's own values
                    // and then the nearer parents take precedence.
                    if (!entry.Key.Equals(DomainList.pathInstance) && !entry.Key.Equals(DomainList.idID) && result[entry.Key] == null)
                    {
                        result[entry.Key] = entry.Value;
                    }
                }
                if (object.ReferenceEquals(node[DomainList.idID], node))
                {
                    break;
                }
            }
            return result[DomainList.addressToken] == null ? null : result;
        }

        /// <summary>
        /// Splits the node's full name on a separator and builds a chain of new parent nodes, one
        /// for each leading part. The node keeps only the last part as its own name. For a name
        /// split into P0, P1 and P2, the node gets P2 and a new node P1 becomes its parent, with
        /// the node in its child list. A new node P0 becomes the parent of P1, and the P0 node is
        /// returned. A name without the separator leaves one part, creates no parent and returns
        /// xmlTable.
        /// </summary>
        internal static PaneScope
        AllocateSymbol(PaneScope xmlTable)
        {
            string fullName = xmlTable.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
            string[] parts = fullName.Split(new char[] { (char)LineTableEditorAttribute.AllocateDockingPane(81966) });
            PaneScope current = xmlTable;
            xmlTable[DomainList.rootOptions] = new SelectionResolver(parts[parts.Length - 1]);
            for (int i = parts.Length - 2; i >= 0; i--)
            {
                XmlFile parent = new XmlFile();
                parent[DomainList.rootOptions] = new SelectionResolver(parts[i]);
                // Any parent link the node already had is replaced by the new chain when the name
                // has more than one part.
                current[DomainList.idID] = parent;
                ProjectCollection kids = new ProjectCollection();
                kids.ConnectFunction(current);
                parent[DomainList.pathInstance] = kids;
                current = parent;
            }
            return current;
        }

        /// <summary>
        /// Builds the field object for one node. Its class is picked from the type string and flags
        /// that getFieldKind maps to a kind.
        /// </summary>
        internal static IconList
        ShowToolbox(PaneScope xmlTable, bool withValue, bool isBeginUpdate)
        {
            string fieldName = xmlTable.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
            string fieldType = xmlTable.RebuildXmlFile(ToolboxStream.ListImage(48102), "");
            int flags = xmlTable.PrintQueue(ToolboxStream.ListImage(52770), 0);
            DatabaseScope fieldKind = getFieldKind(fieldType, flags);
            // A node whose own type gives only the default kind takes its name, type and flags
            // from its direct parent. The parent's name replaces the node's own name in that case.
            if (fieldKind == DatabaseScope.parentColor && xmlTable[DomainList.idID] != null)
            {
                PaneScope parent = xmlTable[DomainList.idID] as PaneScope;
                if (parent != null)
                {
                    fieldName = parent.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
                    fieldType = parent.RebuildXmlFile(ToolboxStream.ListImage(48102), "");
                    flags = parent.PrintQueue(ToolboxStream.ListImage(52770), 0);
                    fieldKind = getFieldKind(fieldType, flags);
                }
            }
            // One substring is replaced in the name after the parent fallback, so an inherited
            // name is rewritten too.
            fieldName = fieldName.Replace(ToolboxStream.ListImage(52764), ToolboxStream.ListImage(52767));
            if (fieldName == "")
            {
                // A name that is still empty gets a new GUID, so separate nameless fields do not
                // share a name.
                fieldName = Guid.NewGuid().ToString();
            }

            IconList field = null;
            // Every kind getFieldKind returns has a case here, so field is never left null by the
            // switch.
            switch (fieldKind)
            {
                case DatabaseScope.activeUri:
                    field = new NetworkToken(fieldName, xmlTable, withValue, isBeginUpdate);
                    break;
                case DatabaseScope.firstNames:
                    field = new ToolbarDesigner(fieldName, xmlTable, withValue, isBeginUpdate);
                    break;
                case DatabaseScope.sessionToken:
                    field = new DiskProvider(fieldName, xmlTable, withValue, isBeginUpdate);
                    break;
                case DatabaseScope.outputAvailable:
                    field = new ConditionFactory(fieldName, xmlTable, withValue, isBeginUpdate);
                    break;
                case DatabaseScope.categoryAvailable:
                    field = new DriveSerializer(fieldName, xmlTable, withValue, isBeginUpdate);
                    break;
                case DatabaseScope.lastSyncObject:
                    field = new ProcessService(fieldName, xmlTable, withValue, isBeginUpdate);
                    break;
                case DatabaseScope.userDataSet:
                    field = new MethodContext(fieldName, xmlTable, withValue, isBeginUpdate);
                    break;
                case DatabaseScope.parentColor:
                    field = new IconList(fieldName, xmlTable, withValue, isBeginUpdate);
                    break;
            }
            return field;
        }

        /// <summary>
        /// Maps a type string and a flags word to a field kind, starting from the default kind
        /// parentColor. The tests are plain ifs, not else-ifs, so when several pass, the one
        /// assigned last is returned. An unknown type string, or a known one whose flag tests all
        /// fail, keeps the default.
        /// </summary>
        private static DatabaseScope
        getFieldKind(string fieldType, int flags)
        {
            DatabaseScope fieldKind = DatabaseScope.parentColor;
            if (fieldType == ToolboxStream.ListImage(371499))
            {
                fieldKind = DatabaseScope.activeUri;
            }
            // The same type string is tested three times with different flag masks, choosing among
            // firstNames, sessionToken and outputAvailable.
            if (fieldType == ToolboxStream.ListImage(371506) &&
                (flags & LineTableEditorAttribute.AllocateDockingPane(82014)) == LineTableEditorAttribute.AllocateDockingPane(82018))
            {
                fieldKind = DatabaseScope.firstNames;
            }
            if (fieldType == ToolboxStream.ListImage(371506) &&
                (flags & LineTableEditorAttribute.AllocateDockingPane(82030)) != LineTableEditorAttribute.AllocateDockingPane(82034) &&
                (flags & LineTableEditorAttribute.AllocateDockingPane(82038)) != LineTableEditorAttribute.AllocateDockingPane(82042))
            {
                fieldKind = DatabaseScope.sessionToken;
            }
            if (fieldType == ToolboxStream.ListImage(371506) &&
                (flags & LineTableEditorAttribute.AllocateDockingPane(82058)) != LineTableEditorAttribute.AllocateDockingPane(82062) &&
                (flags & LineTableEditorAttribute.AllocateDockingPane(82066)) == LineTableEditorAttribute.AllocateDockingPane(82070))
            {
                fieldKind = DatabaseScope.outputAvailable;
            }
            if (fieldType == ToolboxStream.ListImage(371515) &&
                (flags & LineTableEditorAttribute.AllocateDockingPane(82082)) == LineTableEditorAttribute.AllocateDockingPane(82086))
            {
                fieldKind = DatabaseScope.categoryAvailable;
            }
            if (fieldType == ToolboxStream.ListImage(371515) &&
                (flags & LineTableEditorAttribute.AllocateDockingPane(82098)) != LineTableEditorAttribute.AllocateDockingPane(82102))
            {
                fieldKind = DatabaseScope.lastSyncObject;
            }
            if (fieldType == ToolboxStream.ListImage(371522))
            {
                fieldKind = DatabaseScope.userDataSet;
            }
            return fieldKind;
        }

        /// <summary>
        /// Finds the appearance dictionary for a field through its dataHandle and wrapperInstance
        /// entries. When the field has a state name under timerList, that named entry is used
        /// instead. The result is null unless the final entry is a PcitureLayout.
        /// </summary>
        internal static PcitureLayout
        CloseReference(GroupList document, PaneScope field, bool rebuild)
        {
            PcitureLayout appearance = null;
            PaneScope dictionary = field[DomainList.dataHandle] as PaneScope;
            // If the field has no dataHandle yet, the document call runs once and the entry is
            // read again. If it is still missing, null is returned.
            if (dictionary == null && document != null)
            {
                document.UncheckOptions(rebuild);
                dictionary = field[DomainList.dataHandle] as PaneScope;
            }
            if (dictionary != null)
            {
                PaneScope state = dictionary[DomainList.wrapperInstance] as PaneScope;
                string stateName = field.RebuildXmlFile(DomainList.timerList, "");
                // An empty state name, or a wrapperInstance that is not a PaneScope, keeps the
                // wrapperInstance entry itself as the candidate.
                if (stateName != "" && state != null)
                {
                    state = state[stateName] as PaneScope;
                }
                appearance = state as PcitureLayout;
            }
            if (appearance != null)
            {
                // The returned appearance is changed in place, so this entry is set on the shared
                // object the field points to.
                appearance[DomainList.cancelMap] = DomainList.dataCollection;
            }
            return appearance;
        }

        /// <summary>
        /// Draws the field's appearance as a named object placed over its rectangle. It writes a
        /// transform and a reference into the content stream and registers the appearance in the
        /// page resources. It returns without writing when the field is empty and skipEmpty is set.
        /// It also returns early when the rectangle does not hold four numbers, when there is no
        /// appearance or page, or when the size is not above the thresholds.
        /// </summary>
        internal static void
        writeAppearance(GroupList document, PaneScope field, Stream content, bool skipEmpty, bool flatten)
        {
            if (skipEmpty && !hasVisibleContent(field))
            {
                return;
            }

            ProjectCollection rect = field[DomainList.lineList] as ProjectCollection;
            if (rect == null || rect.LoadDirectory != 4)
            {
                return;
            }

            // The corners may come in any order. For example, (100, 50, 20, 10) gives left 20,
            // bottom 10, width 80 and height 40.
            double x1 = rect.EditStream(0);
            double y1 = rect.EditStream(1);
            double x2 = rect.EditStream(2);
            double y2 = rect.EditStream(3);
            double left = Math.Min(x1, x2);
            double bottom = Math.Min(y1, y2);
            double width = Math.Abs(x2 - x1);
            double height = Math.Abs(y2 - y1);

            PcitureLayout appearance = CloseReference(document, field, LineTableEditorAttribute.AllocateDockingPane(82234) != 0);
            if (appearance == null || !(width > LineTableEditorAttribute.BuildAssembly(82238)) || !(height > LineTableEditorAttribute.BuildAssembly(82246)))
            {
                return;
            }

            PaneScope resources;
            PaneScope xObjects = getPageXObjects(field, out resources);
            if (xObjects == null)
            {
                return;
            }
            MenuItemCollection matrix = readMatrix(appearance);
            double[] transform = getTransform(appearance, matrix, left, bottom, width, height);

            // The stream position is set before writing, and it depends on the two constants.
            content.Seek(LineTableEditorAttribute.AllocateDockingPane(82390), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(82394));
            IconFactory.ListImage(content, ToolboxStream.ListImage(371739));
            IconFactory.AllocateDockingPane(content, transform);
            IconFactory.ListImage(content, ToolboxStream.ListImage(371744));

            // Registering under a free name keeps an object already present in the page from being
            // overwritten.
            string xObjectName = getFreeName(xObjects, LineTableEditorAttribute.AllocateDockingPane(82418));
            IconFactory.ListImage(content, xObjectName + ToolboxStream.ListImage(371760));
            xObjects[xObjectName] = appearance;
        }

        /// <summary>
        /// Works like writeAppearance, with an inline mode. When inline is set and the appearance
        /// has the DiskList.parentColor entry, the appearance's own content is copied into the
        /// stream with its matrix, not referenced by name. Either way a closing token is written
        /// after the transform and the body.
        /// </summary>
        internal static void
        OrderStream(GroupList document, PaneScope field, Stream content, bool skipEmpty, bool inline)
        {
            if (skipEmpty && !hasVisibleContent(field))
            {
                return;
            }

            ProjectCollection rect = field[DomainList.lineList] as ProjectCollection;
            if (rect == null || rect.LoadDirectory != 4)
            {
                return;
            }

            double x1 = rect.EditStream(0);
            double y1 = rect.EditStream(1);
            double x2 = rect.EditStream(2);
            double y2 = rect.EditStream(3);
            double left = Math.Min(x1, x2);
            double bottom = Math.Min(y1, y2);
            double width = Math.Abs(x2 - x1);
            double height = Math.Abs(y2 - y1);

            // The rebuild argument passed on is the inverse of inline.
            PcitureLayout appearance = CloseReference(document, field, !inline);
            if (appearance == null || !(width > LineTableEditorAttribute.BuildAssembly(82470)) || !(height > LineTableEditorAttribute.BuildAssembly(82478)))
            {
                return;
            }

            PaneScope resources;
            PaneScope xObjects = getPageXObjects(field, out resources);
            if (xObjects == null)
            {
                return;
            }
            MenuItemCollection matrix = readMatrix(appearance);
            double[] transform = getTransform(appearance, matrix, left, bottom, width, height);

            content.Seek(LineTableEditorAttribute.AllocateDockingPane(82622), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(82626));
            IconFactory.ListImage(content, ToolboxStream.ListImage(371739));
            IconFactory.AllocateDockingPane(content, transform);
            IconFactory.ListImage(content, ToolboxStream.ListImage(371744));

            if (inline && appearance[(StubToken)DiskList.parentColor] != null)
            {
                // The six matrix values are written before the copied content only when EnablePage
                // is false.
                if (!matrix.EnablePage)
                {
                    IconFactory.AllocateDockingPane(content, new double[]
                    {
                        matrix.AllocateSymbol,
                        matrix.ShowToolbox,
                        matrix.PublishTreeNode,
                        matrix.AttachToolbar,
                        matrix.CloseReference,
                        matrix.FormatTreeNode
                    });
                    IconFactory.ListImage(content, ToolboxStream.ListImage(55904));
                }
                appearance.OpenTreeNode.WriteTo(content);

                // Font entries the copied content may refer to are merged into the page fonts.
                // Entries with the same key are overwritten by the form's entries, and references
                // are copied, not deep copies.
                PaneScope pageFonts = resources[DomainList.windowAvailable] as PaneScope;
                if (pageFonts == null)
                {
                    pageFonts = new PaneScope();
                    resources[DomainList.windowAvailable] = pageFonts;
                }
                PaneScope formResources = appearance[DomainList.parentSyncObject] as PaneScope;
                PaneScope formFonts = formResources != null ? formResources[DomainList.windowAvailable] as PaneScope : null;
                if (formFonts != null)
                {
                    foreach (string fontKey in formFonts.CopyCondition)
                    {
                        pageFonts[fontKey] = formFonts[fontKey];
                    }
                }
            }
            else
            {
                string xObjectName = getFreeName(xObjects, LineTableEditorAttribute.AllocateDockingPane(82694));
                IconFactory.ListImage(content, xObjectName + ToolboxStream.ListImage(55913));
                xObjects[xObjectName] = appearance;
            }
            IconFactory.ListImage(content, ToolboxStream.ListImage(55922));
        }

        /// <summary>
        /// Only fields of one type string can count as empty; every other type, including a missing
        /// type, returns true. For that type, a field counts as visible if it has a value or a
        /// characteristics dictionary with a border or background colour.
        /// </summary>
        private static bool
        hasVisibleContent(PaneScope field)
        {
            string fieldType = "";
            bool inherited = false;
            // The type is read from the field or its direct parent only, never from further
            // ancestors.
            if (field[DomainList.addressToken] != null)
            {
                fieldType = field.RebuildXmlFile(DomainList.addressToken, "");
            }
            else
            {
                PaneScope parent = field[DomainList.idID] as PaneScope;
                if (parent != null)
                {
                    fieldType = parent.RebuildXmlFile(DomainList.addressToken, "");
                    inherited = true;
                }
            }
            if (fieldType != ToolboxStream.ListImage(371499))
            {
                return true;
            }

            string value = "";
            if (field[DomainList.addressLength] != null)
            {
                value = field.RebuildXmlFile(DomainList.addressLength, "");
                // The parent's value is used only when the type itself came from the parent. A
                // field with its own type and an empty value does not look at the parent.
                if (value == "" && inherited)
                {
                    PaneScope parent = field[DomainList.idID] as PaneScope;
                    value = parent.RebuildXmlFile(DomainList.addressLength, "");
                }
            }
            else if (inherited)
            {
                PaneScope parent = field[DomainList.idID] as PaneScope;
                value = parent.RebuildXmlFile(DomainList.addressLength, "");
            }
            if (value != "")
            {
                return true;
            }

            PaneScope characteristics = field[DomainList.wrapperAvailable] as PaneScope;
            if (characteristics == null)
            {
                return false;
            }
            ProjectCollection borderColor = characteristics[DomainList.rootCaption] as ProjectCollection;
            ProjectCollection backgroundColor = characteristics[DomainList.containerEnabled] as ProjectCollection;
            return borderColor != null || backgroundColor != null;
        }

        /// <summary>
        /// Returns the named-object dictionary of the field's page and reports the page's resources
        /// through the out parameter. Resources come from the page or its nearest ancestor that has
        /// them, and a new dictionary is stored on the page when none is found. Inherited resources
        /// are used as they are, so objects added later land in the ancestor's dictionary, which
        /// its other children share.
        /// </summary>
        private static PaneScope
        getPageXObjects(PaneScope field, out PaneScope resources)
        {
            PaneScope page = field[DomainList.managerDisposed] as PaneScope;
            if (page == null)
            {
                resources = null;
                return null;
            }
            resources = page[DomainList.parentSyncObject] as PaneScope;
            if (resources == null)
            {
                PaneScope node = page;
                // The first read repeats the page's own lookup, which is already known to be null,
                // so the loop effectively starts at the parent.
                PaneScope inheritedResources = node[DomainList.parentSyncObject] as PaneScope;
                var visited = new System.Collections.Generic.HashSet<PaneScope> { node };
                while (inheritedResources == null)
                {
                    node = node[DomainList.idID] as PaneScope;
                    if (node == null || !visited.Add(node))
                    {
                        break;
                    }
                    inheritedResources = node[DomainList.parentSyncObject] as PaneScope;
                }
                if (inheritedResources == null)
                {
                    resources = new PaneScope();
                    page[DomainList.parentSyncObject] = resources;
                }
                else
                {
                    resources = inheritedResources;
                }
            }

            PaneScope xObjects = resources[DomainList.syncObject] as PaneScope;
            if (xObjects == null)
            {
                xObjects = new PaneScope();
                resources[DomainList.syncObject] = xObjects;
            }
            return xObjects;
        }

        /// <summary>
        /// Reads the appearance's six-value matrix, or returns a default-constructed matrix when
        /// there is none. A shorter array is padded with zeros and written back, so [1, 0, 0, 1]
        /// becomes [1, 0, 0, 1, 0, 0]. Values past the sixth are ignored.
        /// </summary>
        private static MenuItemCollection
        readMatrix(PcitureLayout appearance)
        {
            MenuItemCollection matrix = new MenuItemCollection();
            ProjectCollection matrixArray = appearance[DomainList.messageAvailable] as ProjectCollection;
            if (matrixArray != null)
            {
                double[] values = matrixArray.SplitIcon();
                if (values.Length < 6)
                {
                    double[] padded = new double[6];
                    Array.Copy(values, padded, values.Length);
                    values = padded;
                    appearance[DomainList.messageAvailable] = new ProjectCollection(values);
                }
                matrix = new MenuItemCollection(values[0], values[1], values[2], values[3], values[4], values[5]);
            }
            return matrix;
        }

        /// <summary>
        /// Computes scale and offset that fit the appearance box, after it is mapped through the
        /// matrix, onto the field rectangle. The box's lower-left corner lands on left and bottom.
        /// For example, a box of (10, 5, 60, 25) on a rectangle at left 20, bottom 10, 80 wide and
        /// 40 high gives scaleX 1.6, scaleY 2, offsetX 4 and offsetY 0.
        /// </summary>
        private static double[]
        getTransform(PcitureLayout appearance, MenuItemCollection matrix, double left, double bottom, double width, double height)
        {
            ProjectCollection bboxArray = appearance[DomainList.rootCancel] as ProjectCollection;
            // A missing box is replaced by a default that is also stored on the appearance, so
            // later reads see the same box.
            if (bboxArray == null)
            {
                double[] defaultBox = new double[LineTableEditorAttribute.AllocateDockingPane(82290)];
                defaultBox[LineTableEditorAttribute.AllocateDockingPane(82294)] = LineTableEditorAttribute.BuildAssembly(82298);
                defaultBox[LineTableEditorAttribute.AllocateDockingPane(82306)] = LineTableEditorAttribute.BuildAssembly(82310);
                bboxArray = new ProjectCollection(defaultBox);
                appearance[DomainList.rootCancel] = bboxArray;
            }

            double[] box = bboxArray.SplitIcon();
            box = matrix.TestRegistry(box[0], box[1], box[2], box[3]);
            // A box with zero width or height uses a constant scale instead of dividing by zero. A
            // box whose corners are reversed gives a negative scale.
            double scaleX = box[0] == box[2] ? LineTableEditorAttribute.BuildAssembly(82350) : width / (box[2] - box[0]);
            double scaleY = box[1] == box[3] ? LineTableEditorAttribute.BuildAssembly(82374) : height / (box[3] - box[1]);
            double offsetX = left - box[0] * scaleX;
            double offsetY = bottom - box[1] * scaleY;

            // The two scales and two offsets go into an array of constant size, at positions that
            // constants give.
            double[] transform = new double[LineTableEditorAttribute.AllocateDockingPane(82398)];
            transform[LineTableEditorAttribute.AllocateDockingPane(82402)] = scaleX;
            transform[LineTableEditorAttribute.AllocateDockingPane(82406)] = scaleY;
            transform[LineTableEditorAttribute.AllocateDockingPane(82410)] = offsetX;
            transform[LineTableEditorAttribute.AllocateDockingPane(82414)] = offsetY;
            return transform;
        }

        /// <summary>
        /// Appends an increasing number to a fixed prefix until no entry has that name. If the
        /// start index and the next one are both taken, the result uses start + 2.
        /// </summary>
        private static string
        getFreeName(PaneScope xObjects, int index)
        {
            string xObjectName = ToolboxStream.ListImage(371753) + index.ToString();
            while (xObjects[xObjectName] != null)
            {
                index++;
                xObjectName = ToolboxStream.ListImage(371753) + index.ToString();
            }
            return xObjectName;
        }
    }
}
