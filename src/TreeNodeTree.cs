/*
 * A document object built on MenuItemSet, opened from a file path or from a stream the caller
 * passes in. It offers page lookups, restructuring of each page's menus, and saving. EditMenuItem
 * lazily builds a shared ConditionToken from the scopes under the root's reasonLength entry.
 * EditMethod, EditStream and Resolve look entries up in it by name, and PrintServer sets a value
 * on it. UnregisterPane moves certain entries from each page into a grouped command, empties that
 * token's list and clears the root entry. RemoveBookmark generates random bytes, hands them to an
 * optional ImageList, undoes the scope back-references through SplitIcon, then writes through
 * OpenConnection.
 */
using ActiproSoftware.SyntaxEditor;
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    public class TreeNodeTree : MenuItemSet {

        /// <summary>
        /// Created once by EditMenuItem and not rebuilt afterwards; UnregisterPane empties its list
        /// but keeps the instance.
        /// </summary>
        private ConditionToken addressHandle;

        /// <summary>Initializes a new instance of the <see cref="TreeNodeTree"/> class.</summary>
        /// <param name="activeUri">Fully qualified name of the file.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="activeUri"/> is <see langword="null"/>.</exception>
        /// <exception cref="System.ArgumentException"><paramref name="activeUri"/> is not a valid name of a file.</exception>
        /// <exception cref="System.IO.FileNotFoundException">The file cannot be found.</exception>
        /// <exception cref="System.UnauthorizedAccessException">The caller does not have the required access permissions.</exception>
        /// <exception cref="System.IO.IOException">An I/O error occurs.</exception>
        public TreeNodeTree(string activeUri, string firstNames = null) {
            // The file stream is disposed as soon as DisposeProject returns.
            using (FileStream sourceStream = System.IO.File.OpenRead(activeUri)) {
                this.DisposeProject(sourceStream, firstNames, null);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="PDFXplorer.TreeNodeTree"/> class that wraps specified stream.</summary>
        public TreeNodeTree(System.IO.Stream activeUri, string firstNames = null)
            : base(activeUri, firstNames, null) {
        }

        public void UnregisterPane() {
            bool someChanges = LineTableEditorAttribute.AllocateDockingPane(1691057) != 0;
            // The page count is read from EditIcon once before the loop, and each index is
            // resolved to a page through SearchToolbox.SplitIcon.
            for (int count = this.EditIcon, i = LineTableEditorAttribute.AllocateDockingPane(1691061); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1691129)) {
                PcitureLayout newGroup = null;
                // Reset for every page, so it reflects only whether this page already held a
                // matching group.
                someChanges = LineTableEditorAttribute.AllocateDockingPane(1691057) != 0;
                PaneScope pane = this.SearchToolbox.SplitIcon(i);
                // A value under sessionInitialized that is not a collection is wrapped as the
                // first element of a new collection, so the code below can always treat it as a
                // list.
                ProjectCollection paneMenus = pane[DomainList.sessionInitialized] as ProjectCollection;
                if (paneMenus == null) {
                    paneMenus = new ProjectCollection();
                    if (pane[DomainList.sessionInitialized] != null) {
                        paneMenus.ConnectFunction(pane[DomainList.sessionInitialized]);
                    }
                }

                for (int j = LineTableEditorAttribute.AllocateDockingPane(1691065); j < paneMenus.LoadDirectory; j += LineTableEditorAttribute.AllocateDockingPane(1691073)) {
                    // If several groups match, the last one wins, because each match overwrites
                    // newGroup.
                    if (paneMenus[j] is PcitureLayout existingGroup && existingGroup.RebuildXmlFile(DiskList.sessionToken, String.Empty) == DiskList.userDataSet.ExitPciture) {
                        newGroup = paneMenus[j] as PcitureLayout;
                        someChanges = LineTableEditorAttribute.AllocateDockingPane(1691069) != 0;
                    }
                }
                if (newGroup == null) {
                    // A fresh group is tagged with userDataSet and given an empty OptionsSet. It
                    // is added to the page only in the branch guarded by someChanges and clear.
                    newGroup = new PcitureLayout();
                    newGroup[DiskList.sessionToken] = (IconType)DiskList.userDataSet;
                    newGroup.ReplaceCommand = new OptionsSet();
                }
                bool clear = LineTableEditorAttribute.AllocateDockingPane(1691077) != 0;
                int j2 = LineTableEditorAttribute.AllocateDockingPane(1691081);
                ProjectCollection newMenus = pane[DomainList.queryHandle] as ProjectCollection;
                if (newMenus != null ? newMenus.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(1691085) : LineTableEditorAttribute.AllocateDockingPane(1691089) != 0) {
                    // j2 advances only when an entry is skipped. A matched entry is removed from
                    // newMenus instead, which lets the next entry move into index j2.
                    while (j2 < newMenus.LoadDirectory) {
                        if (newMenus[j2] is PaneScope newMenu) {
                            string type = newMenu.RebuildXmlFile(DomainList.cancelMap, String.Empty);
                            if (type == ToolboxStream.ListImage(38775)) {
                                // A matching entry gets a back-reference to its page under
                                // managerDisposed. It is then passed to PluginHelper.OrderStream
                                // together with the group's OptionsSet.
                                newMenu[DomainList.managerDisposed] = (IconType)pane;
                                PluginHelper.OrderStream(null, newMenu, newGroup.ReplaceCommand, LineTableEditorAttribute.AllocateDockingPane(1691093) != 0, LineTableEditorAttribute.AllocateDockingPane(1691097) != 0);
                                clear = LineTableEditorAttribute.AllocateDockingPane(1691101) != 0;
                                newMenus.UnregisterPane(newMenu);
                            } else {
                                j2 += LineTableEditorAttribute.AllocateDockingPane(1691105);
                            }
                        } else {
                            j2 += LineTableEditorAttribute.AllocateDockingPane(1691109);
                        }
                    }
                }
                if (this.addressHandle != null) {
                    // Removes the first element repeatedly until the count no longer exceeds a
                    // constant. This clears the list that EditMenuItem filled, and it happens
                    // again on every page pass.
                    while (this.addressHandle.OrderStream.Count > LineTableEditorAttribute.AllocateDockingPane(1691117)) {
                        this.addressHandle.OrderStream.AllocateSymbol(this.addressHandle.OrderStream[LineTableEditorAttribute.AllocateDockingPane(1691113)]);
                    }
                }
                // With reasonLength cleared on the root, a later EditMenuItem or SplitIcon finds
                // no parent scope and skips its work.
                this.SearchToolbox.OpenConnection[DomainList.reasonLength] = null;
                if (someChanges && clear) {
                    // The clear command is placed through RebuildPlugin at a constant position,
                    // then the refresh command and the group go through ConnectFunction, in that
                    // order.
                    PcitureLayout clearCommand = new PcitureLayout { ReplaceCommand = new OptionsSet() };
                    IconFactory.ListImage(clearCommand.ReplaceCommand, ToolboxStream.ListImage(520728));
                    paneMenus.RebuildPlugin(LineTableEditorAttribute.AllocateDockingPane(1691121), clearCommand);
                    var refreshCommand = new PcitureLayout { ReplaceCommand = new OptionsSet() };
                    IconFactory.ListImage(refreshCommand.ReplaceCommand, ToolboxStream.ListImage(520735));
                    paneMenus.ConnectFunction(refreshCommand);
                    paneMenus.ConnectFunction(newGroup);

                    // The group's OptionsSet is replaced after the group is already in paneMenus,
                    // so the collection sees the new set through the same group object.
                    newGroup.ReplaceCommand = CommandFactory.AttachToolbar(newGroup.ReplaceCommand);
                    newGroup[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
                }
                // The collection is stored back on the page only when its count exceeds a
                // constant; otherwise a collection created above is left unattached.
                if (paneMenus.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(1691125)) {
                    pane[DomainList.sessionInitialized] = paneMenus;
                }
            }
        }

        public void PrintServer(ResourceProvider activeUri) {
            // EditMenuItem runs first so that addressHandle exists before its AttachToolbar is
            // set.
            this.EditMenuItem();
            this.addressHandle.AttachToolbar = activeUri;
        }

        public void EditMethod(string activeUri, object firstNames) {
            this.EditMenuItem();
            // A missing name, or an entry that is not an IconList, is ignored and nothing is set.
            if (this.addressHandle.OrderStream[activeUri] is IconList attribute) {
                attribute.SelectServer = firstNames;
            }
        }

        public ProcessLayout EditStream(string activeUri, int firstNames) {
            ProcessLayout symbol = null;

            this.EditMenuItem();
            if (this.addressHandle.OrderStream[activeUri] is IconList list) {
                // The index is checked against a constant lower bound and against
                // SaveBuilder.Count, and a failed check throws ArgumentOutOfRangeException with a
                // text taken from ToolboxStream.
                if (firstNames < LineTableEditorAttribute.AllocateDockingPane(1691133) ? LineTableEditorAttribute.AllocateDockingPane(1691141) != 0 : (firstNames < list.SaveBuilder.Count) == (LineTableEditorAttribute.AllocateDockingPane(1691137) != 0)) {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(521302));
                }

                FileEditor m = list.SaveBuilder[firstNames].ReplaceAssembly;
                PaneScope config = list.SaveBuilder[firstNames].LoadClient[DomainList.managerDisposed] as PaneScope;
                // Continues only when the entry has both a rectangle m and a page config; when
                // config is null, a constant flag decides.
                if (config != null ? m != null : LineTableEditorAttribute.AllocateDockingPane(1691145) != 0) {
                    int rotation = LineTableEditorAttribute.AllocateDockingPane(1691149);
                    ProjectCollection page = SymbolManager.PublishTreeNode(config);
                    if (SymbolManager.ShowToolbox(config, DomainList.timerHandle) is ContextHelper setting) {
                        rotation = (int)setting.ExitPciture;
                        // C#'s % keeps the sign of the dividend, so a negative rotation is still
                        // negative after the remainder and needs the added step to land in range.
                        rotation %= LineTableEditorAttribute.AllocateDockingPane(1691153);
                        if (rotation < LineTableEditorAttribute.AllocateDockingPane(1691157)) {
                            rotation += LineTableEditorAttribute.AllocateDockingPane(1691161);
                        }
                    }
                    if (page != null) {
                        FileEditor paneChild = new FileEditor(page);

                        XmlFileLoader mediaBox = m.FormatNetwork;
                        XmlFileLoader cropBox = m.ShowToolbox;
                        // Each rectangle is passed to SymbolManager.ConnectPage with the four
                        // values of the page box and the rotation. The code then reads the corner
                        // values back from both rectangles.
                        SymbolManager.ConnectPage(mediaBox, paneChild.AllocateDockingPane, paneChild.DisconnectFile, paneChild.BuildAssembly, paneChild.AllocateSymbol, rotation);
                        SymbolManager.ConnectPage(cropBox, paneChild.AllocateDockingPane, paneChild.DisconnectFile, paneChild.BuildAssembly, paneChild.AllocateSymbol, rotation);

                        // Taking the smaller coordinates and absolute differences makes the result
                        // independent of which point is which. For example, points (10,20) and
                        // (4,30) give x 4, y 20, width 6 and height 10.
                        double x = Math.Min(mediaBox.AllocateDockingPane, cropBox.AllocateDockingPane);
                        double y = Math.Min(mediaBox.DisconnectFile, cropBox.DisconnectFile);
                        double width = Math.Abs(cropBox.AllocateDockingPane - mediaBox.AllocateDockingPane);
                        double height = Math.Abs(cropBox.DisconnectFile - mediaBox.DisconnectFile);

                        symbol = new ProcessLayout(x, y, width, height);
                    }
                }
            }
            // Null when the name, the IconList, config, m or the page collection is missing.
            return symbol;
        }

        public int Resolve(string activeUri, int firstNames) {
            // This constant-derived value is returned unchanged when the lookup or the page cast
            // fails.
            int previewPageNumber = LineTableEditorAttribute.AllocateDockingPane(1691165);

            this.EditMenuItem();
            if (this.addressHandle.OrderStream[activeUri] is IconList list) {
                if (firstNames < LineTableEditorAttribute.AllocateDockingPane(1691169) ? LineTableEditorAttribute.AllocateDockingPane(1691177) != 0 : (firstNames < list.SaveBuilder.Count) == (LineTableEditorAttribute.AllocateDockingPane(1691173) != 0)) {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(521302));
                }

                XmlFile requestedPage = list.SaveBuilder[firstNames].RebuildConnection[DomainList.managerDisposed] as XmlFile;
                if (requestedPage != null) {
                    // The page number comes from asking SearchToolbox.EditMenuItem about the
                    // target's ExtractReference.
                    previewPageNumber = this.SearchToolbox.EditMenuItem(requestedPage.ExtractReference);
                }
            }
            return previewPageNumber;
        }

        public Memory EnableTemplate(int activeUri, StoreQueue firstNames) {
            // Rejects a page index below a constant or beyond SearchToolbox.EditStub before any
            // pane is built.
            if (activeUri < LineTableEditorAttribute.AllocateDockingPane(1691181) ? LineTableEditorAttribute.AllocateDockingPane(1691189) != 0 : (activeUri < this.SearchToolbox.EditStub) == (LineTableEditorAttribute.AllocateDockingPane(1691185) != 0)) {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369141));
            }

            // The index list holds only the requested page, so only the first returned pane is
            // used.
            int[] pageIndexes = new int[LineTableEditorAttribute.AllocateDockingPane(1691193)];
            pageIndexes[LineTableEditorAttribute.AllocateDockingPane(1691197)] = activeUri;
            PaneScope[] panes = this.SearchToolbox.ReplaceOptions(pageIndexes, LineTableEditorAttribute.AllocateDockingPane(1691201) != 0, LineTableEditorAttribute.AllocateDockingPane(1691205) != 0);

            // The pane is cast with `as`, so a pane that is not an XmlFile reaches PackageResolver
            // as null.
            PackageResolver resolver = new PackageResolver(panes[LineTableEditorAttribute.AllocateDockingPane(1691209)] as XmlFile, LineTableEditorAttribute.AllocateDockingPane(1691213), LineTableEditorAttribute.AllocateDockingPane(1691217) != 0, LineTableEditorAttribute.AllocateDockingPane(1691221) != 0);
            resolver.RegisterDisk(firstNames);

            // HideQueue is read after RegisterDisk has run with the caller's StoreQueue.
            return resolver.HideQueue;
        }

        public PaneScope BatchBuildToolbox(int activeUri) {
            if (activeUri < LineTableEditorAttribute.AllocateDockingPane(1691225) ? LineTableEditorAttribute.AllocateDockingPane(1691233) != 0 : (activeUri < this.SearchToolbox.EditStub) == (LineTableEditorAttribute.AllocateDockingPane(1691229) != 0)) {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369141));
            }

            int[] pageIndexes = new int[LineTableEditorAttribute.AllocateDockingPane(1691237)];
            pageIndexes[LineTableEditorAttribute.AllocateDockingPane(1691241)] = activeUri;
            PaneScope[] panes = this.SearchToolbox.ReplaceOptions(pageIndexes, LineTableEditorAttribute.AllocateDockingPane(1691245) != 0, LineTableEditorAttribute.AllocateDockingPane(1691249) != 0);

            // Returns the same pane that EnableTemplate resolves, but without the PackageResolver
            // step.
            return panes[LineTableEditorAttribute.AllocateDockingPane(1691253)];
        }


        public void RemoveBookmark(string activeUri, ImageList firstNames = null, bool sessionToken = false) {
            // File.Create replaces any existing file, and the using block disposes the file stream
            // after both flushes.
            using (FileStream toAdrFileStream = System.IO.File.Create(activeUri)) {
                BufferedStream bwriter = new BufferedStream(toAdrFileStream, LineTableEditorAttribute.AllocateDockingPane(1691257));
                this.RemoveBookmark(toAdrFileStream, firstNames, sessionToken);
                bwriter.Flush();
                toAdrFileStream.Flush();
            }
        }

        public void RemoveBookmark(System.IO.Stream activeUri, ImageList firstNames = null, bool sessionToken = false) {
            // One generator from SelectServer supplies both the byte array and the final integer
            // passed to OpenConnection.
            System.Random rng = this.SelectServer();
            byte[] chipHash = new byte[LineTableEditorAttribute.AllocateDockingPane(1691261)];
            rng.NextBytes(chipHash);
            if (firstNames != null) {
                // The ImageList receives the same bytes that are passed twice to OpenConnection,
                // and ReplaceOptions runs on it before the write.
                firstNames.ListPciture = chipHash;
                firstNames.ReplaceOptions();
            }
            // The back-references and flags that EditMenuItem set on scopes are undone before the
            // document is written.
            this.SplitIcon();
            this.OpenConnection(activeUri, chipHash, chipHash, firstNames, sessionToken, rng.Next());
        }

        /// <summary>
        /// Builds addressHandle only on first use. It gives each scope without an idID a
        /// back-reference to the parent and a flag from a constant. It then passes the scope list
        /// to PluginHelper.BuildAssembly along with addressHandle's list.
        /// </summary>
        private void EditMenuItem() {
            if (this.addressHandle == null) {
                this.addressHandle = new ConditionToken(null, new PaneScope());
                if (this.SearchToolbox.OpenConnection[DomainList.reasonLength] is PaneScope parent) {
                    ProjectCollection parentScopes = parent[DomainList.versionHeader] as ProjectCollection;
                    // The null test is part of the loop condition, so a missing versionHeader
                    // collection simply skips the loop.
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1691265); parentScopes != null && i < parentScopes.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(1691273)) {
                        if (parentScopes[i] is PaneScope scope) {
                            if (scope[DomainList.idID] == null) {
                                scope[DomainList.idID] = parent;
                                scope.EditStub = LineTableEditorAttribute.AllocateDockingPane(1691269) != 0;
                            }
                        }
                    }
                    if (parentScopes != null) {
                        PluginHelper.BuildAssembly(parentScopes, this.addressHandle.OrderStream, LineTableEditorAttribute.AllocateDockingPane(1691277) != 0);
                    }
                }
            }
        }

        private void SplitIcon() {
            // The back-reference is cleared on every scope, including scopes whose idID was
            // already set before EditMenuItem ran.
            if (this.SearchToolbox.OpenConnection[DomainList.reasonLength] is PaneScope parent) {
                ProjectCollection parentScopes = parent[DomainList.versionHeader] as ProjectCollection;
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1691281); i < parentScopes.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(1691289)) {
                    if (parentScopes[i] is PaneScope scope) {
                        scope[DomainList.idID] = null;
                        scope.EditStub = LineTableEditorAttribute.AllocateDockingPane(1691285) != 0;
                    }
                }
            }
        }
    }
}
