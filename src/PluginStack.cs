/*
 * Merges equal IconType values held in the userData scopes of a document's pages. Each ConnectPage
 * overload gathers per-page parentSyncObject scopes and hands them to ListImage, together with a
 * registry and a visited set created once per call. ListImage repoints each userData entry at the
 * first registered value that compares equal and registers the rest under generated keys. It then
 * recurses, using the same registry, into syncObject entries of a looked-up cancelMap type.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PluginStack
    {
        internal PluginStack()
        {
        }

        internal static void ConnectPage(CommandSite activeUri)
        {
            System.Collections.Generic.Dictionary<string, IconType> registrations = new System.Collections.Generic.Dictionary<string, IconType>();
            HashSet<XmlFile> mappings = new HashSet<XmlFile>();
            // This scope is read before the clear and passed to ExitMemory, and the loop then
            // walks SaveDevice as that call leaves it.
            PaneScope queueBridge = activeUri.OpenConnection[DomainList.uriCount] as PaneScope;
            activeUri.SaveDevice.Clear();
            activeUri.ExitMemory(queueBridge);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(81342); i < activeUri.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(81346))
            {
                PaneScope treeGroup = activeUri.SaveDevice[i];
                PaneScope syncScope = treeGroup[DomainList.parentSyncObject] as PaneScope;
                if (syncScope != null)
                {
                    ListImage(syncScope, registrations, mappings);
                }
            }
        }

        /// <summary>
        /// Here SaveDevice is used without clearing, and each element's EditComponent is the scope
        /// examined.
        /// </summary>
        internal static void ConnectPage(MethodFactory activeUri)
        {
            System.Collections.Generic.Dictionary<string, IconType> registrations = new System.Collections.Generic.Dictionary<string, IconType>();
            HashSet<XmlFile> mappings = new HashSet<XmlFile>();
            for (int i = LineTableEditorAttribute.AllocateDockingPane(81350); i < activeUri.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(81354))
            {
                PaneScope syncScope = activeUri.SaveDevice[i].EditComponent[DomainList.parentSyncObject] as PaneScope;
                if (syncScope != null)
                {
                    ListImage(syncScope, registrations, mappings);
                }
            }
        }

        private static void ListImage(PaneScope scope, System.Collections.Generic.Dictionary<string, IconType> registrations, HashSet<XmlFile> visited)
        {
            PaneScope betweenScope = scope[DomainList.userData] as PaneScope;
            PaneScope settingsScope;
            if (betweenScope != null)
            {
                string[] keys = betweenScope.CopyCondition;
                string[] array = keys;
                for (int k = LineTableEditorAttribute.AllocateDockingPane(81358); k < array.Length; k += LineTableEditorAttribute.AllocateDockingPane(81374))
                {
                    string key = array[k];
                    IconType servers = betweenScope[key];
                    bool Found = LineTableEditorAttribute.AllocateDockingPane(81362) != 0;
                    // Every registered value is tried in turn, so the work per entry grows with
                    // the registry. The first equal value reached ends the scan and replaces the
                    // entry in betweenScope.
                    using (System.Collections.Generic.Dictionary<string, IconType>.Enumerator enumerator = registrations.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            System.Collections.Generic.KeyValuePair<string, IconType> similar = enumerator.Current;
                            if (AllocateDockingPane(similar.Value, servers))
                            {
                                betweenScope[key] = similar.Value;
                                Found = LineTableEditorAttribute.AllocateDockingPane(81366) != 0;
                                break;
                            }
                        }
                    }
                    if ((Found ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(81370))
                    {
                        // The suffix is the registry's count before the add, so successive new
                        // values get keys ending in 0, 1, 2 and so on. These keys stay unique for
                        // the call because nothing is removed, and only the values matter for
                        // later matching.
                        registrations[ToolboxStream.ListImage(371258) + registrations.Count.ToString()] = servers;
                    }
                }
            }
            settingsScope = scope[DomainList.syncObject] as PaneScope;
            if (settingsScope != null)
            {
                string[] keys = settingsScope.CopyCondition;
                string[] array = keys;
                for (int k = LineTableEditorAttribute.AllocateDockingPane(81378); k < array.Length; k += LineTableEditorAttribute.AllocateDockingPane(81382))
                {
                    string key = array[k];
                    XmlFile xmlfile = settingsScope[key] as XmlFile;
                    if (xmlfile != null)
                    {
                        string configType = xmlfile.RebuildXmlFile(DomainList.cancelMap, "");
                        // Entries whose cancelMap type differs are neither marked visited nor
                        // walked; only matching entries reach the visited check.
                        if (configType == ToolboxStream.ListImage(17525))
                        {
                            PaneScope subScope = xmlfile[DomainList.parentSyncObject] as PaneScope;
                            // A subscope reachable through several entries, or through a cycle, is
                            // walked once per call.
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
        /// The registered value is the receiver of UnregisterActivity and the candidate is the
        /// argument, so the registered object's comparison decides.
        /// </summary>
        private static bool AllocateDockingPane(IconType value, IconType other)
        {
            return value.UnregisterActivity(other);
        }
    }
}
