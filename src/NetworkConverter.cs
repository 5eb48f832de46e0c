/*
 * Merges equal IconType values held in the variableList scopes of a document's pages. ConnectPage
 * collects each page's parentSyncObject scope and passes it to ListImage, together with a registry
 * and a visited set that live for the whole call. ListImage compares each variableList entry
 * against every registered value, repoints the entry at the first match, and otherwise registers
 * it under a generated key. It then descends into syncObject entries whose cancelMap type matches
 * a looked-up string, so nested scopes share the same registry.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class NetworkConverter
    {
        internal NetworkConverter()
        {
        }

        internal static void ConnectPage(CommandSite document)
        {
            System.Collections.Generic.Dictionary<string, IconType> registrations = new System.Collections.Generic.Dictionary<string, IconType>();
            HashSet<XmlFile> mappings = new HashSet<XmlFile>();
            // The uriCount scope is taken before SaveDevice is cleared and is then given to
            // ExitMemory; the page loop sees SaveDevice as it stands after that call.
            PaneScope queueBridge = document.OpenConnection[DomainList.uriCount] as PaneScope;
            document.SaveDevice.Clear();
            document.ExitMemory(queueBridge);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(80970); i < document.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(80974))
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
        /// In the MethodFactory variant, SaveDevice is not cleared and each entry's EditComponent
        /// serves as the page scope.
        /// </summary>
        internal static void ConnectPage(MethodFactory document)
        {
            System.Collections.Generic.Dictionary<string, IconType> registrations = new System.Collections.Generic.Dictionary<string, IconType>();
            HashSet<XmlFile> mappings = new HashSet<XmlFile>();
            for (int i = LineTableEditorAttribute.AllocateDockingPane(80978); i < document.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(80982))
            {
                PaneScope syncScope = document.SaveDevice[i].EditComponent[DomainList.parentSyncObject] as PaneScope;
                if (syncScope != null)
                {
                    ListImage(syncScope, registrations, mappings);
                }
            }
        }

        private static void ListImage(PaneScope scope, System.Collections.Generic.Dictionary<string, IconType> registrations, HashSet<XmlFile> visited)
        {
            PaneScope variableList = scope[DomainList.variableList] as PaneScope;
            PaneScope settingsScope;
            if (variableList != null)
            {
                string[] keys = variableList.CopyCondition;
                string[] array = keys;
                for (int k = LineTableEditorAttribute.AllocateDockingPane(80986); k < array.Length; k += LineTableEditorAttribute.AllocateDockingPane(81002))
                {
                    string key = array[k];
                    // The indexer result is used without a type check and is passed to
                    // UnregisterActivity as the argument, not as the receiver.
                    IconType vector = variableList[key];
                    bool Found = LineTableEditorAttribute.AllocateDockingPane(80990) != 0;
                    // This is a linear scan over all registered values, so each entry costs one
                    // comparison per registered value. The first match the enumeration yields
                    // wins, and the scan stops there.
                    using (System.Collections.Generic.Dictionary<string, IconType>.Enumerator enumerator = registrations.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            System.Collections.Generic.KeyValuePair<string, IconType> similar = enumerator.Current;
                            if (AllocateDockingPane(similar.Value, vector))
                            {
                                variableList[key] = similar.Value;
                                Found = LineTableEditorAttribute.AllocateDockingPane(80994) != 0;
                                break;
                            }
                        }
                    }
                    if ((Found ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(80998))
                    {
                        // Each key gets the registry's current size as a suffix: the first value
                        // added ends in 0, the next in 1, and so on. Nothing is removed during a
                        // call, so the suffixes never repeat. The keys only keep entries apart,
                        // because matching goes by value.
                        registrations[ToolboxStream.ListImage(371253) + registrations.Count.ToString()] = vector;
                    }
                }
            }
            settingsScope = scope[DomainList.syncObject] as PaneScope;
            if (settingsScope != null)
            {
                string[] keys = settingsScope.CopyCondition;
                string[] array = keys;
                for (int k = LineTableEditorAttribute.AllocateDockingPane(81006); k < array.Length; k += LineTableEditorAttribute.AllocateDockingPane(81010))
                {
                    string key = array[k];
                    XmlFile xmlfile = settingsScope[key] as XmlFile;
                    if (xmlfile != null)
                    {
                        string configType = xmlfile.RebuildXmlFile(DomainList.cancelMap, "");
                        // The type test comes before the visited check, so an entry of another
                        // type is never added to the visited set and is never descended into.
                        if (configType == ToolboxStream.ListImage(17525))
                        {
                            PaneScope subScope = xmlfile[DomainList.parentSyncObject] as PaneScope;
                            // The visited set stops a shared or cyclic subscope from being walked
                            // twice within one call.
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
        /// The registered value's UnregisterActivity makes the equality decision, with the
        /// candidate as its argument.
        /// </summary>
        private static bool AllocateDockingPane(IconType left, IconType right)
        {
            return left.UnregisterActivity(right);
        }
    }
}
