/*
 * Merges duplicate XmlFile entries across every page of a document. For each page's
 * parentSyncObject scope it looks at the windowAvailable scope, keys each XmlFile by its
 * firstAddress string, and points later equal entries at the first one registered under that key.
 * It then follows XmlFile entries in the syncObject scope whose cancelMap type matches a looked-up
 * string, recursing into their own parentSyncObject scopes. The registry and visited set are
 * created once per ConnectPage call and are shared by all pages and recursion levels, so merging
 * spans the whole document.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class ContextService
    {
        internal ContextService()
        {
        }

        internal static void ConnectPage(CommandSite document)
        {
            System.Collections.Generic.Dictionary<string, PaneScope> registrations = new System.Collections.Generic.Dictionary<string, PaneScope>();
            HashSet<XmlFile> mappings = new HashSet<XmlFile>();
            // The uriCount scope is read before SaveDevice is cleared and is then handed to
            // ExitMemory; the loop below walks whatever SaveDevice holds after that call.
            PaneScope queueBridge = document.OpenConnection[DomainList.uriCount] as PaneScope;
            document.SaveDevice.Clear();
            document.ExitMemory(queueBridge);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(81018); i < document.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(81022))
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
        /// This variant takes a MethodFactory: it leaves SaveDevice as it is and uses each entry's
        /// EditComponent as the page scope.
        /// </summary>
        internal static void ConnectPage(MethodFactory document)
        {
            System.Collections.Generic.Dictionary<string, PaneScope> registrations = new System.Collections.Generic.Dictionary<string, PaneScope>();
            HashSet<XmlFile> mappings = new HashSet<XmlFile>();
            for (int i = LineTableEditorAttribute.AllocateDockingPane(81026); i < document.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(81030))
            {
                PaneScope syncScope = document.SaveDevice[i].EditComponent[DomainList.parentSyncObject] as PaneScope;
                if (syncScope != null)
                {
                    ListImage(syncScope, registrations, mappings);
                }
            }
        }

        private static void ListImage(PaneScope scope, System.Collections.Generic.Dictionary<string, PaneScope> registrations, HashSet<XmlFile> visited)
        {
            PaneScope totalScope = scope[DomainList.windowAvailable] as PaneScope;
            PaneScope settingsScope;
            if (totalScope != null)
            {
                string[] keys = totalScope.CopyCondition;
                string[] array = keys;
                for (int k = LineTableEditorAttribute.AllocateDockingPane(81034); k < array.Length; k += LineTableEditorAttribute.AllocateDockingPane(81038))
                {
                    string key = array[k];
                    XmlFile xmlfile = totalScope[key] as XmlFile;
                    if (xmlfile != null)
                    {
                        string xmlKey = xmlfile.RebuildXmlFile(DomainList.firstAddress, "");
                        // Entries whose firstAddress string comes back empty are neither merged
                        // nor registered.
                        if (xmlKey != "")
                        {
                            if (registrations.ContainsKey(xmlKey))
                            {
                                // Only the first XmlFile seen for a key is ever a merge target.
                                // With A, B and C under one key, B is replaced by A if they
                                // compare equal. If C differs from A, it stays as it is and is not
                                // registered, so a later D equal to C is not merged with it.
                                if (AllocateDockingPane(registrations[xmlKey], xmlfile))
                                {
                                    totalScope[key] = registrations[xmlKey];
                                }
                            }
                            else
                            {
                                registrations[xmlKey] = xmlfile;
                            }
                        }
                    }
                }
            }
            settingsScope = scope[DomainList.syncObject] as PaneScope;
            if (settingsScope != null)
            {
                string[] keys = settingsScope.CopyCondition;
                string[] array = keys;
                for (int k = LineTableEditorAttribute.AllocateDockingPane(81042); k < array.Length; k += LineTableEditorAttribute.AllocateDockingPane(81046))
                {
                    string key = array[k];
                    XmlFile xmlfile = settingsScope[key] as XmlFile;
                    if (xmlfile != null)
                    {
                        // Every XmlFile in the syncObject scope is marked visited before its type
                        // is checked, so a shared or cyclic reference is followed at most once per
                        // ConnectPage call.
                        if (visited.Contains(xmlfile))
                        {
                            continue;
                        }

                        bool isNew = visited.Add(xmlfile);
                        string configType = xmlfile.RebuildXmlFile(DomainList.cancelMap, "");
                        if (configType == ToolboxStream.ListImage(17525))
                        {
                            PaneScope subScope = xmlfile[DomainList.parentSyncObject] as PaneScope;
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
        /// This is the equality test used for merging. It calls UnregisterActivity on the
        /// registered entry, so that object's own comparison decides the outcome.
        /// </summary>
        private static bool AllocateDockingPane(IconType x, IconType y)
        {
            return x.UnregisterActivity(y);
        }
    }
}
