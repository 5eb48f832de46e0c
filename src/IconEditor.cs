/*
 * Reads an XML document in three parts: the trimmed Extension attribute of an Icon node, a Levels
 * tree flattened into a NetworkTable of dotted names, and the raw children of a Values node. The
 * constructor only stores the document. ShowToolbox does the reading and must run before the three
 * getters, which until then return null or an empty string. Inside ShowToolbox, AttachToolbar
 * builds a nested table recursively, and CloseReference with FormatTreeNode then turns it into a
 * flat list of leaves.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using GARSALIX.Components.PDF4NET.Core.Xml;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
    //This class uses the old XmlDocument class, PDF4NET specific.
    internal class IconEditor
    {
        #region IconEditor Construction

        internal IconEditor(GARSALIX.Components.PDF4NET.Core.Xml.XmlDocument document)
        {
            this.document = document;
        }

        #endregion

        #region IconEditor Properties

        internal NetworkTable FormatNetwork
        {
            get { return levels; }
        }

        internal List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> BuildAssembly
        {
            get { return values; }
        }

        internal string AllocateSymbol
        {
            get { return extension; }
        }

        internal void ShowToolbox()
        {
            
            // Each of the three sections is optional. A missing node leaves its field at the
            // previous value, so a second call does not clear earlier results.
            GARSALIX.Components.PDF4NET.Core.Xml.XmlNode propertiesNode = document.Root;
            //Extract extension.
            GARSALIX.Components.PDF4NET.Core.Xml.XmlNode extensionNode = propertiesNode.SelectSingleNode(@"Icon");
            if (extensionNode != null && extensionNode.Attributes[new XmlName(@"Extension")] != null)
                extension = extensionNode.Attributes[new XmlName(@"Extension")].Trim();
            //Extract levels.
            GARSALIX.Components.PDF4NET.Core.Xml.XmlNode levelsNode = propertiesNode.SelectSingleNode(@"Levels");
            if (levelsNode != null)
                levels = PublishTreeNode(levelsNode.ChildNodes);
            //Extract value.
            GARSALIX.Components.PDF4NET.Core.Xml.XmlNode valuesNode = propertiesNode.SelectSingleNode(@"Values");
            if (valuesNode != null) values = valuesNode.ChildNodes;
        }

        private NetworkTable PublishTreeNode(List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> nodeAvailable)
        {
            
            NetworkTable networkStrings = AttachToolbar(nodeAvailable);
            networkStrings = CloseReference(networkStrings);
            return networkStrings;
        }

        /// <summary>
        /// Builds one ControlSite per child whose trimmed Value attribute is non-empty; children
        /// without one are skipped together with their whole subtree. A child with Level children
        /// gets a nested table built by recursion. Otherwise its Value child nodes supply the data:
        /// several go into a string array, exactly one goes into a single string, and none leaves
        /// both unset.
        /// </summary>
        private NetworkTable AttachToolbar(List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> children)
        {
            var networkStrings = new NetworkTable(null);//This variable contains similar entries as the value list.
            var nameAvailable = new XmlName(@"Value");//This variable contains the list value name.
            for (int i = 0; i < children.Count; ++i)
            {
                string value = string.Empty;//This variable contains the list value.
                string itemValue = string.Empty;//This variable contains the list item value.
                GARSALIX.Components.PDF4NET.Core.Xml.XmlNode currentChild = children[i];
                if (currentChild.Attributes[nameAvailable] != null)
                    value = currentChild.Attributes[nameAvailable].Trim();
                if (value.Length > 0)
                {
                    // itemValue is always empty at this point; any data is set on the new entry
                    // afterwards.
                    var currentLevelItem = new ControlSite(value, itemValue, null);
                    networkStrings.Add(currentLevelItem);
                    List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> childChildren = currentChild.SelectNodes(@"Level");
                    if (childChildren.Count > 0)
                        currentLevelItem.ShowToolbox = AttachToolbar(childChildren);
                    else
                    {
                        var childValues = currentChild.SelectNodes(@"Value");
                        if (childValues.Count > 0)
                        {
                            if (childValues.Count > 1)
                            {
                                string[] itemAvailable = new string[childValues.Count];
                                for (int j = 0; j < childValues.Count; ++j)
                                    itemAvailable[j] = childValues[j].Content;
                                currentLevelItem.AllocateSymbol = itemAvailable;
                            }
                            else currentLevelItem.BuildAssembly = childValues[0].Content;
                        }
                    }
                }
            }
            return networkStrings;
        }

        /// <summary>
        /// Flattens the nested table by walking each top-level entry, starting with its own name as
        /// the path.
        /// </summary>
        private NetworkTable CloseReference(NetworkTable networkStrings)
        {
            var networkStrings2 = new NetworkTable(null);
            for (int i = 0; i < networkStrings.Count; ++i)
                FormatTreeNode(networkStrings2, networkStrings[i].FormatNetwork, networkStrings[i]);
            return networkStrings2;
        }

        /// <summary>
        /// Descends until an entry has a null or empty nested table, then emits one entry carrying
        /// the dotted path plus the leaf's single value and array. Example: a level "A" holding
        /// levels "B" and "C", each with one Value, yields "A.B" and "A.C". A top-level leaf "D"
        /// yields just "D".
        /// </summary>
        private void FormatTreeNode(NetworkTable networkStrings2, string levelName, ControlSite itemEntry)
        {
            if (itemEntry.ShowToolbox != null && itemEntry.ShowToolbox.Count > 0)
            {
                for (int i = 0; i < itemEntry.ShowToolbox.Count; ++i)
                    FormatTreeNode(networkStrings2, levelName + "." + itemEntry.ShowToolbox[i].FormatNetwork, itemEntry.ShowToolbox[i]);
            }
            else
            {
                ControlSite updatedItem = new ControlSite(levelName, itemEntry.BuildAssembly, itemEntry.AllocateSymbol);
                networkStrings2.Add(updatedItem);
            }
        }
        #endregion

        #region IconEditor Fields

        private readonly GARSALIX.Components.PDF4NET.Core.Xml.XmlDocument document = null;
        private NetworkTable levels = null;
        private List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> values = null;
        private string extension = string.Empty;

        #endregion
    }
}
