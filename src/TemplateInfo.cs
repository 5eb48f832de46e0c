/*
 * Gathers per-key template settings and later applies them. AttachToolbar creates an instance and
 * fills it with CloseReference, which walks the static templateKeys, resolves each to an id
 * through the layout, builds an EditorManager for accepted ids via OrderStream and converts it to
 * an ActivityTable. OrderStream sends low key positions to BuildSymbol, which pairs provider ids
 * with filter ids from IconContext.sessionToken, and others to DisablePage, which builds a tree
 * from one of three SymbolFactory tables. Reduce then applies each stored setting with its id and
 * table; slot n of every array belongs to the same template.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds templates.
    /// </summary>
    class TemplateInfo
    {
        /// <summary>
        /// Number of filled slots at the front of the three arrays; CloseReference sets it and
        /// BuildAssembly exposes it for reading and writing.
        /// </summary>
        private int templateCount;
        /// <summary>
        /// Ids, settings and tables are parallel arrays sized to templateKeys.Length, the most
        /// templates one instance can hold.
        /// </summary>
        private int[] templateIds;
        private EditorManager[] settings;
        private ActivityTable[] tables;
        /// <summary>
        /// Shared by all instances; its length fixes the array sizes each constructor allocates.
        /// </summary>
        private static uint[] templateKeys;

        /// <summary>
        /// The static constructor runs before this one, so templateKeys is set when its length is
        /// read.
        /// </summary>
        internal TemplateInfo()
        {
            templateCount = LineTableEditorAttribute.AllocateDockingPane(1543505);
            templateIds = new int[templateKeys.Length];
            settings = new EditorManager[templateKeys.Length];
            tables = new ActivityTable[templateKeys.Length];
        }

        static TemplateInfo()
        {
            uint[] keys = new uint[LineTableEditorAttribute.AllocateDockingPane(1543509)];
            // Each entry is a uint produced by RegistrySet.BuildAssembly from four looked-up
            // parts; the slot it goes into is looked up too.
            keys[LineTableEditorAttribute.AllocateDockingPane(1543513)] = RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(1543517), (uint)LineTableEditorAttribute.AllocateDockingPane(1543521), (uint)LineTableEditorAttribute.AllocateDockingPane(1543525), (uint)LineTableEditorAttribute.AllocateDockingPane(1543529));
            keys[LineTableEditorAttribute.AllocateDockingPane(1543533)] = RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(1543537), (uint)LineTableEditorAttribute.AllocateDockingPane(1543541), (uint)LineTableEditorAttribute.AllocateDockingPane(1543545), (uint)LineTableEditorAttribute.AllocateDockingPane(1543549));
            keys[LineTableEditorAttribute.AllocateDockingPane(1543553)] = RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(1543557), (uint)LineTableEditorAttribute.AllocateDockingPane(1543561), (uint)LineTableEditorAttribute.AllocateDockingPane(1543565), (uint)LineTableEditorAttribute.AllocateDockingPane(1543569));
            keys[LineTableEditorAttribute.AllocateDockingPane(1543573)] = RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(1543577), (uint)LineTableEditorAttribute.AllocateDockingPane(1543581), (uint)LineTableEditorAttribute.AllocateDockingPane(1543585), (uint)LineTableEditorAttribute.AllocateDockingPane(1543589));
            keys[LineTableEditorAttribute.AllocateDockingPane(1543593)] = RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(1543597), (uint)LineTableEditorAttribute.AllocateDockingPane(1543601), (uint)LineTableEditorAttribute.AllocateDockingPane(1543605), (uint)LineTableEditorAttribute.AllocateDockingPane(1543609));
            keys[LineTableEditorAttribute.AllocateDockingPane(1543613)] = RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(1543617), (uint)LineTableEditorAttribute.AllocateDockingPane(1543621), (uint)LineTableEditorAttribute.AllocateDockingPane(1543625), (uint)LineTableEditorAttribute.AllocateDockingPane(1543629));
            keys[LineTableEditorAttribute.AllocateDockingPane(1543633)] = RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(1543637), (uint)LineTableEditorAttribute.AllocateDockingPane(1543641), (uint)LineTableEditorAttribute.AllocateDockingPane(1543645), (uint)LineTableEditorAttribute.AllocateDockingPane(1543649));
            // The field is set only once every entry has been written.
            templateKeys = keys;
        }

        /// <summary>
        /// Get/Set nb templates.
        /// </summary>
        internal int BuildAssembly
        {
            get { return templateCount; }
            set { templateCount = value; }
        }
        /// <summary>
        /// Templates list.
        /// </summary>
        internal int[] AllocateSymbol
        {
            // Returns the array itself, not a copy, so callers can change the stored ids.
            get { return templateIds; }
        }
        internal EditorManager[] ShowToolbox
        {
            get { return settings; }
        }
        internal ActivityTable[] PublishTreeNode
        {
            get { return tables; }
        }

        /// <summary>
        /// Tries CloseReference first and FormatTreeNode only if that fails; both work on the same
        /// new instance, so entries left by the first attempt stay in its arrays. Returns null when
        /// neither succeeds.
        /// </summary>
        internal static TemplateInfo AttachToolbar(DriveLayout layout, DomainProvider provider)
        {
            TemplateInfo fi = new TemplateInfo();
            if (fi.CloseReference(layout, provider))
            {
                return fi;
            }
            else if (fi.FormatTreeNode(layout, provider))
            {
                return fi;
            }
            else return null;
        }
        private bool CloseReference(DriveLayout layout, DomainProvider provider)
        {
            // One XmlFileContext converts every template accepted in this call.
            XmlFileContext ldapBase = new XmlFileContext(provider.TestRegistry);
            int nbTemplates = LineTableEditorAttribute.AllocateDockingPane(1543253);

            // Retrieve all settings (templates and infos).
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1543257); i < templateKeys.Length; i += LineTableEditorAttribute.AllocateDockingPane(1543269))
            {
                // The id is written to the next free slot before it is checked, so a rejected
                // key's id is overwritten by the next key and accepted entries end up packed at
                // the front.
                templateIds[nbTemplates] = layout.ExitMemory.BuildSymbol((TreeNodeAttribute)templateKeys[i]);
                // The unsigned compare treats negative ids as large: -1 becomes 4294967295 as
                // uint, so negative ids pass this check.
                if ((uint)templateIds[nbTemplates] > (uint)LineTableEditorAttribute.AllocateDockingPane(1543261))
                {
                    // OrderStream gets i, the key's position in templateKeys, not the packed slot,
                    // because it picks the builder by key position.
                    settings[nbTemplates] = OrderStream(layout, provider, i);


                    // A null result leaves the slot null and uncounted, so the next accepted key
                    // reuses it.
                    if (settings[nbTemplates] != null)
                    {
                        tables[nbTemplates] = ldapBase.FormatNetwork(settings[nbTemplates]);
                        nbTemplates += LineTableEditorAttribute.AllocateDockingPane(1543265);
                    }
                }
            }
            templateCount = nbTemplates;

            // Success depends on the count against a looked-up threshold; templateCount is stored
            // either way.
            return (nbTemplates > LineTableEditorAttribute.AllocateDockingPane(1543273));
        }
        /// <summary>
        /// Second attempt used by AttachToolbar; it ignores both arguments and returns a looked-up
        /// value.
        /// </summary>
        private bool FormatTreeNode(DriveLayout layout, DomainProvider provider)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1543277) != 0;
        }
        private EditorManager OrderStream(DriveLayout layout, DomainProvider provider, int index)
        {
            // Key positions below a looked-up bound go to BuildSymbol with the index unchanged;
            // higher positions are rebased by another looked-up value to choose one of three
            // SymbolFactory tables.
            if(index < LineTableEditorAttribute.AllocateDockingPane(1543281))
            {
                return BuildSymbol(layout, provider, index);
            }
            else
            {
                switch(index - LineTableEditorAttribute.AllocateDockingPane(1543285))
                {
                    case 0:
                        return DisablePage(layout, provider, SymbolFactory.sessionToken, LineTableEditorAttribute.AllocateDockingPane(1543289));

                    case 1:
                        return DisablePage(layout, provider, SymbolFactory.activeUri, LineTableEditorAttribute.AllocateDockingPane(1543293));

                    case 2:
                        return DisablePage(layout, provider, SymbolFactory.firstNames, LineTableEditorAttribute.AllocateDockingPane(1543297));
                }
                // Any other rebased position has no builder, so CloseReference rejects that key.
                return null;
            }
        }
        /// <summary>
        /// Builds a single-entry EditorManager holding an XmlFileInfo of id pairs. For each i in a
        /// looked-up range, the filter id comes from IconContext.sessionToken at row i minus an
        /// offset, column index, and both ids are resolved through provider.EditStream.
        /// </summary>
        private EditorManager BuildSymbol(DriveLayout layout, DomainProvider provider, int index)
        {
            int[] ids = new int[LineTableEditorAttribute.AllocateDockingPane(1543301)];
            int[] filters = new int[LineTableEditorAttribute.AllocateDockingPane(1543305)];
            int filtersCount = LineTableEditorAttribute.AllocateDockingPane(1543309);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1543313); i < LineTableEditorAttribute.AllocateDockingPane(1543349); i += LineTableEditorAttribute.AllocateDockingPane(1543345))
            {
                int id_filter = IconContext.sessionToken[i - LineTableEditorAttribute.AllocateDockingPane(1543317)][index];
                int ldapId = provider.EditStream(i, null);
                int ldapId_filter = provider.EditStream(id_filter, null);

                // A pair is dropped when the filter id is zero, either resolved id equals a
                // looked-up sentinel or exceeds a looked-up limit, or both resolve to the same id;
                // accepted pairs are packed from the front.
                if ((id_filter == 0) || (ldapId == LineTableEditorAttribute.AllocateDockingPane(1543321)) || (ldapId_filter == LineTableEditorAttribute.AllocateDockingPane(1543325)) || (ldapId == ldapId_filter) || (ldapId > LineTableEditorAttribute.AllocateDockingPane(1543329)) || (ldapId_filter > LineTableEditorAttribute.AllocateDockingPane(1543333)))
                    continue;

                ids[filtersCount] = ldapId;
                filters[filtersCount] = ldapId_filter;
                filtersCount += LineTableEditorAttribute.AllocateDockingPane(1543341);
            }

            // With no accepted pair there is no setting, so CloseReference skips this key.
            if (filtersCount == LineTableEditorAttribute.AllocateDockingPane(1543353))
            {
                return null;
            }
            XmlFileInfo sugarCRM = new XmlFileInfo();
            sugarCRM.BuildToolbox = (ushort)LineTableEditorAttribute.AllocateDockingPane(1543357);
            sugarCRM.RegisterMenuItem = new SolutionDesigner(ids, ids.Length);
            sugarCRM.UncheckServer = filters;

            EditorManager zimbra = new EditorManager();
            zimbra.DisposeIcon = (ushort)LineTableEditorAttribute.AllocateDockingPane(1543361);
            zimbra.ListEditor = new PackageScope[LineTableEditorAttribute.AllocateDockingPane(1543365)];
            // The XmlFileInfo goes into a looked-up slot of a ListEditor array whose length is
            // also looked up.
            zimbra.ListEditor[LineTableEditorAttribute.AllocateDockingPane(1543369)] = sugarCRM;

            return zimbra;
        }
        /// <summary>
        /// Builds a GroupAttribute tree from attributeItem: first the entries whose id the provider
        /// resolves, then for each of them the children whose id and every value also resolve.
        /// </summary>
        private EditorManager DisablePage(DriveLayout layout, DomainProvider provider, SymbolFactory.ConnectionProvider[] attributeItem, int attributeToken)
        {
            int[] ids = new int[attributeItem.Length];
            int[] childrenIndex = new int[attributeItem.Length];
            int idx = LineTableEditorAttribute.AllocateDockingPane(1543373);
            // tmp is sized from the first child of the first entry and reused for every child, so
            // no child may resolve more values than that length; an empty attributeItem or a first
            // entry without children throws here.
            int[] tmp = new int[attributeItem[LineTableEditorAttribute.AllocateDockingPane(1543377)].DisconnectFile[LineTableEditorAttribute.AllocateDockingPane(1543381)].AllocateDockingPane.Length];
            int idx_parent = LineTableEditorAttribute.AllocateDockingPane(1543385);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1543389); i < ids.Length; i += LineTableEditorAttribute.AllocateDockingPane(1543401))
            {
                int id = attributeItem[i].AllocateDockingPane;
                int ldapId = provider.EditStream(id, null);

                if (ldapId == LineTableEditorAttribute.AllocateDockingPane(1543393))
                    continue;

                ids[idx] = ldapId;
                // childrenIndex keeps each accepted entry's original position so the second pass
                // can reach its children; ids and childrenIndex are packed alike.
                childrenIndex[idx] = i;
                idx += LineTableEditorAttribute.AllocateDockingPane(1543397);
            }

            GroupAttribute sugarTeamSolution = new GroupAttribute();
            // Only the first idx ids are passed, so skipped entries are left out.
            sugarTeamSolution.RegisterMenuItem = new SolutionDesigner(ids, idx);

            List<ProcessLoader[]> sugarTeam = new List<ProcessLoader[]>();

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1543405); i < idx; i += LineTableEditorAttribute.AllocateDockingPane(1543469))
            {
                SymbolFactory.ConnectionProvider profile = attributeItem[childrenIndex[i]];

                System.Collections.Generic.List<ProcessLoader> sapQuery = new System.Collections.Generic.List<ProcessLoader>();
                for (int j = LineTableEditorAttribute.AllocateDockingPane(1543409); j < profile.DisconnectFile.Length; j += LineTableEditorAttribute.AllocateDockingPane(1543461))
                {
                    ProcessLoader countryColumn = new ProcessLoader();
                    int thirdPartyUniqueid = profile.DisconnectFile[j].DisconnectFile;
                    int attributeName = provider.EditStream(thirdPartyUniqueid, null);
                    if (attributeName == LineTableEditorAttribute.AllocateDockingPane(1543413))
                        continue;

                    countryColumn.ProcessToolbar = attributeName;

                    int[] thirdPartyUid = profile.DisconnectFile[j].AllocateDockingPane;
                    bool replicate_attr = LineTableEditorAttribute.AllocateDockingPane(1543417) != 0;
                    // Reset for each child, because tmp is reused as scratch space.
                    idx_parent = LineTableEditorAttribute.AllocateDockingPane(1543421);

                    for (int k = LineTableEditorAttribute.AllocateDockingPane(1543425); k < thirdPartyUid.Length; k += LineTableEditorAttribute.AllocateDockingPane(1543445))
                    {
                        int year_attr = profile.DisconnectFile[j].AllocateDockingPane[k];
                        int year = provider.EditStream(year_attr, null);

                        // One zero or unresolved value rejects the whole child; the flag records
                        // this and the inner loop stops.
                        if ((year_attr == 0) || (year == LineTableEditorAttribute.AllocateDockingPane(1543429)))
                        {
                            replicate_attr = LineTableEditorAttribute.AllocateDockingPane(1543437) != 0;
                            break;
                        }
                        tmp[idx_parent] = year;
                        idx_parent += LineTableEditorAttribute.AllocateDockingPane(1543441);
                    }

                    if ((replicate_attr ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1543449))
                        continue;

                    // A fresh array of exact length is copied out, because tmp is overwritten by
                    // the next child.
                    countryColumn.ToggleCondition = new int[idx_parent];
                    Array.Copy(tmp, LineTableEditorAttribute.AllocateDockingPane(1543453), countryColumn.ToggleCondition, LineTableEditorAttribute.AllocateDockingPane(1543457), idx_parent);

                    sapQuery.Add(countryColumn);
                }

                // An entry with no accepted child is passed by id to EnableContext, yet its empty
                // list is still added below.
                if (sapQuery.Count == LineTableEditorAttribute.AllocateDockingPane(1543465))
                {
                    sugarTeamSolution.RegisterMenuItem.EnableContext(ids[i]);
                }
                sugarTeam.Add(sapQuery.ToArray());
            }

            // sugarTeam holds one child list per accepted id, so this check sees a count of zero
            // only when no id was accepted.
            if (sugarTeam.Count == LineTableEditorAttribute.AllocateDockingPane(1543473))
            {
                return null;
            }
            sugarTeamSolution.ConnectCommand = sugarTeam.ToArray();
            EditorManager sugarTeamSettings = new EditorManager();
            sugarTeamSettings.DisposeIcon = (ushort)LineTableEditorAttribute.AllocateDockingPane(1543477);
            sugarTeamSettings.ListEditor = new PackageScope[LineTableEditorAttribute.AllocateDockingPane(1543481)];
            sugarTeamSettings.ListEditor[LineTableEditorAttribute.AllocateDockingPane(1543485)] = sugarTeamSolution;

            return sugarTeamSettings;
        }

        /// <summary>
        /// For each non-null slot, StreamType.OrderEditor gets the template id with a looked-up
        /// flag, then MethodService.InsertActivator gets the slot's table when one exists. One
        /// XmlFileContext and one StreamType serve all slots.
        /// </summary>
        internal void Reduce(DomainProvider provider, ActivityList activities)
        {
            XmlFileContext webconfigFile = new XmlFileContext(provider.TestRegistry);
            StreamType asapConfig = new StreamType(LineTableEditorAttribute.AllocateDockingPane(1543489), provider, activities, null);
            // It walks every slot rather than templateCount; after CloseReference the slots past
            // the count are null, so only accepted templates are applied.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1543493); i < settings.Length; i += LineTableEditorAttribute.AllocateDockingPane(1543501))
            {
                if (settings[i] != null)
                {
                    asapConfig.OrderEditor(templateIds[i], LineTableEditorAttribute.AllocateDockingPane(1543497) != 0);

                    if (tables[i] != null)
                    {
                        MethodService.InsertActivator(asapConfig, webconfigFile, tables[i]);
                    }
                }
            }
        }
    }
}
