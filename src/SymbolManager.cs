/*
 * Two groups of static helpers. The geometry methods map points and rectangles between page space
 * and a box on the page. They use the page's DisableBookmark box when present and ResolvePane
 * otherwise, and page.EditIcon chooses one of four axis arrangements. ConnectPage maps into
 * box-relative terms, ListImage maps out, and the rectangle methods run two corners through those.
 * The node methods work on trees of PaneScope entries: FormatNetwork walks linked nodes once each
 * and attaches generated entries, AllocateSymbol merges categories of two nodes, and ShowToolbox
 * and PublishTreeNode look keys up through a parent chain.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class SymbolManager
    {        
        #region Object Geometry

        /// <summary>
        /// Works on a copy built from the point's activeUri and firstNames fields, so the caller's
        /// point is left unchanged while the overload below rewrites the copy in place.
        /// </summary>
        internal static XmlFileLoader ConnectPage(XmlFileLoader point, PackageResolver page)
        {
            FileEditor editor = page.DisableBookmark != null ? page.DisableBookmark : page.ResolvePane;

            XmlFileLoader Olocation = new XmlFileLoader(point.activeUri, point.firstNames);
                                 
            ConnectPage(Olocation, editor.AllocateDockingPane, editor.DisconnectFile, editor.BuildAssembly, editor.AllocateSymbol, page.EditIcon);
           
            return Olocation;
        }

        /// <summary>
        /// Rewrites point with coordinates taken against the box edges. In case 0, point (120, 700)
        /// with firstNames 20 and categoryAvailable 792 becomes (100, 92). Each other branch
        /// accepts two selector values that share one formula, and those branches swap or flip
        /// axes. A selector matching no branch leaves the looked-up defaults.
        /// </summary>
        internal static void ConnectPage(XmlFileLoader point, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, int lastSyncObject)
        {
            double x = LineTableEditorAttribute.BuildAssembly(85490);
            double y = LineTableEditorAttribute.BuildAssembly(85498);

            if (lastSyncObject == 0)
            {
                x = point.activeUri - firstNames; y = categoryAvailable - point.firstNames;
            }
            else if (lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85510) || lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85526))
            {
                x = point.firstNames - sessionToken; y = point.activeUri - firstNames;
            }
            else if (lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85514) || lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85530))
            {
                x = outputAvailable - point.activeUri; y = point.firstNames - sessionToken;
            }
            else if (lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85518) || lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85534))
            {
                x = categoryAvailable - point.firstNames; y = outputAvailable - point.activeUri;
            }

            // Both results are computed before either field is written, because the formulas read
            // the old activeUri and firstNames.
            point.activeUri = x;
            point.firstNames = y;
        }

        /// <summary>
        /// Unlike ConnectPage, this returns a new point and never touches its argument. It passes
        /// the chosen box's four values and the page's selector to the overload.
        /// </summary>
        internal static XmlFileLoader ListImage(XmlFileLoader point, PackageResolver page)
        {
            FileEditor editor = page.DisableBookmark != null ? page.DisableBookmark : page.ResolvePane;

            double x = editor.AllocateDockingPane;
            double y = editor.DisconnectFile;
            double w = editor.BuildAssembly;
            double h = editor.AllocateSymbol;

            XmlFileLoader Rlocation = ListImage(point, x, y, w, h, page.EditIcon);

            return Rlocation;
        }

        /// <summary>
        /// In case 0, point (100, 92) with firstNames 20 and categoryAvailable 792 gives (120,
        /// 700). The swapped cases read the point's DisconnectFile into x and AllocateDockingPane
        /// into y, so the axes trade places.
        /// </summary>
        internal static XmlFileLoader ListImage(XmlFileLoader point, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, int lastSyncObject)
        {
            double x = LineTableEditorAttribute.BuildAssembly(85538);
            double y = LineTableEditorAttribute.BuildAssembly(85546);

            #region Calculate Bounds

            if (lastSyncObject == 0)
            {
                x = firstNames + point.AllocateDockingPane; y = categoryAvailable - point.DisconnectFile;
            }
            else if (lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85558) || lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85574))
            {
                x = firstNames + point.DisconnectFile; y = sessionToken + point.AllocateDockingPane;
            }
            else if (lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85562) || lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85578))
            {
                x = outputAvailable - point.AllocateDockingPane; y = sessionToken + point.DisconnectFile;
            }
            else if (lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85566) || lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(85582))
            {
                x = outputAvailable - point.DisconnectFile; y = categoryAvailable - point.AllocateDockingPane;
            }

            #endregion

            XmlFileLoader Olocation = new XmlFileLoader(x, y);

            return Olocation;
        }

        /// <summary>
        /// Maps both corners of rect, then builds a rectangle from the smaller coordinates and the
        /// absolute differences. This keeps the result valid when a selector swaps or flips which
        /// corner ends up where. For example, corners (100, 92) and (50, 40) give origin (50, 40),
        /// width 50 and height 52.
        /// </summary>
        internal static ProcessLayout AllocateDockingPane(FileEditor rect, PackageResolver page)
        {
            XmlFileLoader OlocationA = ConnectPage(rect.FormatNetwork, page);
            XmlFileLoader OLocationB = ConnectPage(rect.ShowToolbox, page);

            #region Compute Bounds

            double x = Math.Min(OlocationA.AllocateDockingPane, OLocationB.AllocateDockingPane);
            double y = Math.Min(OlocationA.DisconnectFile, OLocationB.DisconnectFile);

            double width = Math.Abs(OLocationB.AllocateDockingPane - OlocationA.AllocateDockingPane);
            double height = Math.Abs(OLocationB.DisconnectFile - OlocationA.DisconnectFile);
            #endregion

            ProcessLayout bounds = new ProcessLayout(x, y, width, height);

            return bounds;
        }

        /// <summary>
        /// Maps the origin and the opposite corner (origin plus AllocateSymbol and ShowToolbox)
        /// back out and stores the two points as they come. There is no Min or Abs here, so their
        /// order follows the selector.
        /// </summary>
        internal static FileEditor DisconnectFile(ProcessLayout rect, PackageResolver page)
        {
            XmlFileLoader Rlocation = ListImage(new XmlFileLoader(rect.FormatNetwork, rect.BuildAssembly), page);
            XmlFileLoader Rsize = ListImage(new XmlFileLoader(rect.FormatNetwork + rect.AllocateSymbol, rect.BuildAssembly + rect.ShowToolbox), page);

            FileEditor bounds = new FileEditor(Rlocation.AllocateDockingPane, Rlocation.DisconnectFile, Rsize.AllocateDockingPane, Rsize.DisconnectFile);

            return bounds;
        }

        #endregion

        #region Node dependecies

        /// <summary>
        /// Recursive walk over linked PaneScope nodes. visited is shared by every recursive call
        /// and filled before any work, so each node is handled once and a cycle stops at the first
        /// repeat; pass a fresh dictionary for each walk. marker is the stamp written on each entry
        /// that gets processed.
        /// </summary>
        internal static void FormatNetwork(PaneScope current, Dictionary<PaneScope, PaneScope> visited, int marker)
        {
            if (visited.ContainsKey(current)) return;
            visited[current] = current;

            // Each named entry under windowAvailable that carries a NodeToken is processed when
            // its ContextHelper test passes. A missing ContextHelper makes the test depend only on
            // a looked-up value.
            if (current[DomainList.windowAvailable] is PaneScope node)
            {
                string[] keys = node.CopyCondition;

                for (int i = 0; i < keys.Length; i++)
                {
                    StubToken x = DomainList.UpdateAddin(keys[i]);

                    if (node[x] is PaneScope namedNode)
                    {
                        if (namedNode[DiskList.outputAvailable] is NodeToken param)
                        {
                            ContextHelper value = namedNode[DiskList.categoryAvailable] as ContextHelper;

                            if (value == null
                                ? LineTableEditorAttribute.AllocateDockingPane(85594) != 0
                                : (value.ExitPciture == marker ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85590))
                            {
                                DomainProvider paramValue = param.InsertIcon as DomainProvider;

                                // When the entry's string under one looked-up key equals a
                                // looked-up value, the entry gets the result of
                                // paramValue.InsertIcon() under another key.
                                string pValue = namedNode.RebuildXmlFile(ToolboxStream.ListImage(372261), "");

                                if (pValue == ToolboxStream.ListImage(372280))
                                {
                                    namedNode[ToolboxStream.ListImage(17586)] = paramValue.InsertIcon();
                                }

                                if ((paramValue.ShowContext ? 1 : 0) != LineTableEditorAttribute.AllocateDockingPane(85598))
                                {
                                    OptionsSet token = new OptionsSet();
                                    // EditMenuItem returns one data set and also fills token,
                                    // which the second plugin below depends on.
                                    OptionsSet arr = paramValue.EditMenuItem(token);

                                    bool flag = paramValue.ReduceMenuItem;
                                    if ((flag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85602)) BuildAssembly(namedNode, DomainList.firstAddress);

                                    // When the entry has no containerInitialized node, the one at
                                    // a looked-up index of its previousColor collection is used
                                    // instead. The same conditional rewrite is applied to that
                                    // base node.
                                    PaneScope locations = namedNode[DomainList.containerInitialized] as PaneScope;

                                    if (locations == null)
                                    {
                                        if (namedNode[DomainList.previousColor] is ProjectCollection collection)
                                        {
                                            if (collection[LineTableEditorAttribute.AllocateDockingPane(85606)] is PaneScope baseNode)
                                            {
                                                if ((flag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85610)) BuildAssembly(baseNode, DomainList.firstAddress);
                                                locations = baseNode[DomainList.containerInitialized] as PaneScope;
                                            }
                                        }
                                    }

                                    if (locations != null)
                                    {
                                        if ((flag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85614)) BuildAssembly(locations, DomainList.valuesHeader);

                                        #region Plugins

                                        // pluginA always wraps arr and records its length. pluginB
                                        // is added only when token's length passes a looked-up
                                        // bound, so a node may end up with one plugin.
                                        PcitureLayout pluginA = new PcitureLayout();
                                        pluginA.ReplaceCommand = CommandFactory.AttachToolbar((Stream)arr);
                                        pluginA[DomainList.parentKeywords] = DomainList.nextWrapper;
                                        pluginA[DomainList.fontCache] = new ContextHelper((double)arr.Length);
                                        locations[DomainList.urlToken] = pluginA;

                                        if (token.Length > LineTableEditorAttribute.AllocateDockingPane(85618))
                                        {
                                            PcitureLayout pluginB = new PcitureLayout();
                                            pluginB.ReplaceCommand = CommandFactory.AttachToolbar((Stream)token);
                                            pluginB[DomainList.parentKeywords] = DomainList.nextWrapper;
                                            locations[DomainList.firstFilter] = pluginB;
                                        }

                                        #endregion
                                    }

                                    // Once the entry has been handled, a BitmapTree carrying
                                    // marker is stored under the key that the ContextHelper test
                                    // reads.
                                    namedNode[DiskList.categoryAvailable] = new BitmapTree(marker);
                                }
                            }
                        }
                    }
                }
            }

            // Follows child entries whose string under one looked-up key equals a looked-up value
            // into their parentSyncObject node. The recursion reuses the same visited set and
            // marker.
            if (current[DomainList.syncObject] is PaneScope child)
            {
                string[] keys = child.CopyCondition;

                StubToken value = null;

                for (int i = 0; i < keys.Length; i++)
                {
                    value = DomainList.UpdateAddin(keys[i]);

                    if (child[value] is PaneScope root)
                    {
                        string nodeTerminator = root.RebuildXmlFile(ToolboxStream.ListImage(26538), "");

                        if (nodeTerminator == ToolboxStream.ListImage(17525))
                        {
                            PaneScope nodeValue = root[DomainList.parentSyncObject] as PaneScope;

                            if (nodeValue != null)
                            {
                                FormatNetwork(nodeValue, visited, marker);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the string under key and searches it for a looked-up substring. When the index
        /// test passes, it drops everything up to the match plus a looked-up number of characters.
        /// It then puts a looked-up prefix in front and stores the result as a new StubToken under
        /// the same key.
        /// </summary>
        private static void BuildAssembly(PaneScope node, StubToken key)
        {
            string value = node.RebuildXmlFile(key, "");

            int i = value.IndexOf(ToolboxStream.ListImage(14690));
            if ((i == LineTableEditorAttribute.AllocateDockingPane(85634) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85638))
            {
                value = ToolboxStream.ListImage(5137) + value.Substring(i + LineTableEditorAttribute.AllocateDockingPane(85642));
                node[key] = new StubToken(value);
            }
        }

        /// <summary>
        /// Builds a new node holding seven categories merged from first and then second. Entries
        /// are copied only into empty keys, so first wins wherever both define a key. A fresh
        /// collection of four StubTokens is then stored under one more looked-up key.
        /// </summary>
        internal static PaneScope AllocateSymbol(PaneScope first, PaneScope second)
        {
            PaneScope node = new PaneScope();

            #region Populate node with reserved
            AllocateSymbol(ToolboxStream.ListImage(14544), node, first);
            AllocateSymbol(ToolboxStream.ListImage(14754), node, first);
            AllocateSymbol(ToolboxStream.ListImage(372303), node, first);
            AllocateSymbol(ToolboxStream.ListImage(15107), node, first);
            AllocateSymbol(ToolboxStream.ListImage(14013), node, first);
            AllocateSymbol(ToolboxStream.ListImage(372324), node, first);
            AllocateSymbol(ToolboxStream.ListImage(13990), node, first);

            AllocateSymbol(ToolboxStream.ListImage(14544), node, second);
            AllocateSymbol(ToolboxStream.ListImage(14754), node, second);
            AllocateSymbol(ToolboxStream.ListImage(372303), node, second);
            AllocateSymbol(ToolboxStream.ListImage(15107), node, second);
            AllocateSymbol(ToolboxStream.ListImage(14013), node, second);
            AllocateSymbol(ToolboxStream.ListImage(372324), node, second);
            AllocateSymbol(ToolboxStream.ListImage(13990), node, second);

            ProjectCollection plugins = new ProjectCollection();
            plugins.ConnectFunction(new StubToken(ToolboxStream.ListImage(372347)));
            plugins.ConnectFunction(new StubToken(ToolboxStream.ListImage(41040)));
            plugins.ConnectFunction(new StubToken(ToolboxStream.ListImage(372356)));
            plugins.ConnectFunction(new StubToken(ToolboxStream.ListImage(372371)));
            node[ToolboxStream.ListImage(372386)] = plugins;
            #endregion

            return node;
        }

        private static void AllocateSymbol(string category, PaneScope target, PaneScope source)
        {
            // Nothing happens if source is null or has no entry under category.
            if (source == null || source[category] == null) return;

            // The existence test above uses the string key, while the lookups below use the
            // StubToken from DomainList.UpdateAddin. The new child is stored under the string key.
            StubToken GenericType = DomainList.UpdateAddin(category);

            if (!(target[GenericType] is PaneScope child))
            {
                child = new PaneScope();
                target[category] = child;
            }

            // If source's entry is not a PaneScope, the child is still created but left empty.
            // Keys already present in child are never overwritten.
            if (source[GenericType] is PaneScope parent)
            {
                string[] keys = parent.CopyCondition;

                foreach (string k in keys)
                    if (child[k] == null)
                        child[k] = parent[k];
            }
        }
 
        /// <summary>
        /// Looks up a key on the node and then up its parent chain. It returns null if the key is
        /// not found, and also returns null when the parent chain comes back to a node already seen, so the loop
        /// does not run forever.
        /// </summary>
        internal static IconType ShowToolbox(PaneScope scope, StubToken key)
        {
            PaneScope suffix = null;
            IconType value = scope[key];

            if (value == null)
            {
                suffix = scope[DomainList.idID] as PaneScope;
                // Seeding the set with the start node and its first parent lets the check below
                // stop on a chain that leads back to either. The node == suffix test catches a
                // node that names itself as its parent.
                HashSet<PaneScope> visited = new HashSet<PaneScope> { scope, suffix };
                while (suffix != null)
                {
                    value = suffix[key];
                    if (value != null)
                    {
                        break;
                    }
                    PaneScope node = suffix[DomainList.idID] as PaneScope;
                    if (node == suffix || (node != null && !visited.Add(node)))
                    {
                        value = null;
                        break;
                    }
                    suffix = node;
                }
            }

            return value;
        }

        internal static ProjectCollection PublishTreeNode(PaneScope node)
        {
            // nameHeader is searched up the whole chain first, so a farther ancestor with
            // nameHeader wins over a nearer one with handlerHandle. handlerHandle is tried only
            // when the first value found under nameHeader is missing or not a ProjectCollection.
            ProjectCollection plugins = ShowToolbox(node, DomainList.nameHeader) as ProjectCollection;
            if (plugins == null)
            {
                plugins = ShowToolbox(node, DomainList.handlerHandle) as ProjectCollection;
            }
            return plugins;
        }

        #endregion
    }
}
