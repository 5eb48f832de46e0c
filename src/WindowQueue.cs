/*
 * Merges equal PcitureLayout entries found in the syncObject scopes of a document's pages and
 * walks nested scopes through that same scope. Each ConnectPage overload collects page-level
 * parentSyncObject scopes and passes them to ListImage, with a registry and visited set that last
 * for the whole call. Within one scope, an entry whose cancelMap type equals one looked-up string
 * is merged against the registry. An entry whose type equals another looked-up string is descended
 * into, and both tests run on every entry.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class WindowQueue
    {
        internal WindowQueue()
        {
        }

        internal static void ConnectPage(CommandSite document)
        {
            System.Collections.Generic.Dictionary<string, PcitureLayout> registrations = new System.Collections.Generic.Dictionary<string, PcitureLayout>();
            HashSet<XmlFile> mappings = new HashSet<XmlFile>();
            // The scope at uriCount is read first, then SaveDevice is cleared and ExitMemory
            // receives the scope; the pages are whatever SaveDevice holds afterwards.
            PaneScope queueBridge = document.OpenConnection[DomainList.uriCount] as PaneScope;
            document.SaveDevice.Clear();
            document.ExitMemory(queueBridge);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(81386); i < document.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(81390))
            {
                PaneScope treeGroup = document.SaveDevice[i];
                PaneScope syncScope = treeGroup[DomainList.parentSyncObject] as PaneScope;
                if (syncScope != null)
                {
                    ListImage(syncScope, registrations, mappings);
                }
            }
        }

        /// <summary>
        /// For a MethodFactory the pages are taken as they are, with EditComponent supplying each
        /// page's scope.
        /// </summary>
        internal static void ConnectPage(MethodFactory document)
        {
            System.Collections.Generic.Dictionary<string, PcitureLayout> registrations = new System.Collections.Generic.Dictionary<string, PcitureLayout>();
            HashSet<XmlFile> mappings = new HashSet<XmlFile>();
            for (int i = LineTableEditorAttribute.AllocateDockingPane(81394); i < document.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(81398))
            {
                PaneScope syncScope = document.SaveDevice[i].EditComponent[DomainList.parentSyncObject] as PaneScope;
                if (syncScope != null)
                {
                    ListImage(syncScope, registrations, mappings);
                }
            }
        }

        private static void ListImage(PaneScope scope, System.Collections.Generic.Dictionary<string, PcitureLayout> registrations, HashSet<XmlFile> visited)
        {
            PaneScope settingsScope = scope[DomainList.syncObject] as PaneScope;
            if (settingsScope != null)
            {
                string[] keys = settingsScope.CopyCondition;
                string[] array = keys;
                for (int k = LineTableEditorAttribute.AllocateDockingPane(81402); k < array.Length; k += LineTableEditorAttribute.AllocateDockingPane(81418))
                {
                    string key = array[k];
                    // Entries that are not PcitureLayout are skipped, both for merging and for
                    // descent.
                    PcitureLayout xmlfile = settingsScope[key] as PcitureLayout;
                    if (xmlfile != null)
                    {
                        string configType = xmlfile.RebuildXmlFile(DomainList.cancelMap, "");
                        if (configType == ToolboxStream.ListImage(17536))
                        {
                            bool Found = LineTableEditorAttribute.AllocateDockingPane(81406) != 0;
                            // This is a linear scan: the entry is compared with each registered
                            // layout until one compares equal, and that layout replaces it in
                            // settingsScope.
                            using (System.Collections.Generic.Dictionary<string, PcitureLayout>.Enumerator enumerator = registrations.GetEnumerator())
                            {
                                while (enumerator.MoveNext())
                                {
                                    System.Collections.Generic.KeyValuePair<string, PcitureLayout> similar = enumerator.Current;
                                    if (AllocateDockingPane(similar.Value, xmlfile))
                                    {
                                        settingsScope[key] = similar.Value;
                                        Found = LineTableEditorAttribute.AllocateDockingPane(81410) != 0;
                                        break;
                                    }
                                }
                            }
                            if ((Found ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(81414))
                            {
                                // New keys end with the registry's size at the time of adding,
                                // giving suffixes 0, 1, 2 and so on, which stay distinct because
                                // the call never removes entries.
                                registrations[ToolboxStream.ListImage(371263) + registrations.Count.ToString()] = xmlfile;
                            }
                        }
                        // This test is separate from the one above, so merging an entry does not
                        // skip the descent check. That check still uses the original entry's type
                        // and subscope, not the replacement's.
                        if (configType == ToolboxStream.ListImage(17525))
                        {
                            PaneScope subScope = xmlfile[DomainList.parentSyncObject] as PaneScope;
                            // The visited set is consulted only for entries of the descent type,
                            // so each such subscope is walked at most once per call, even when
                            // shared or cyclic.
                            if (visited.Contains(xmlfile))
                            {
                                continue;
                            }

                            bool isNew = visited.Add(xmlfile);
                            if (subScope != null)
                            {
                                ListImage(subScope, registrations, visited);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Two entries count as equal when the model's own comparison of the objects says so.
        /// </summary>
        private static bool AllocateDockingPane(PcitureLayout left, PcitureLayout right)
        {
            return left.UnregisterActivity(right);
        }
    }
}
