/*
 * Holds four doubles as one value of a StreamOptions space, which each instance creates for itself
 * through the parameterless constructor. The setters range-check against table bounds, while the
 * four-argument constructor writes the fields directly. Equals and DeleteIcon use all four fields,
 * GetHashCode combines them in one weighted sum, and OpenDockingPane packs them in field order for
 * PartitionStack.ResolveSelection and CopyIcon.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class OutlineTree : PartitionStack
    {
        /// <summary>
        /// Packed in this order by OpenDockingPane: categoryAvailable first, parentColor last.
        /// </summary>
        private double categoryAvailable;
        private double lastSyncObject;
        private double userDataSet;
        private double parentColor;

        public OutlineTree()
            : base(new StreamOptions())
        {
            // Only parentColor gets a table default here; the other three start at 0.0.
            parentColor = LineTableEditorAttribute.BuildAssembly(1355834);
        }

        /// <summary>
        /// Chains to the parameterless constructor for the space, then overwrites all four fields,
        /// including parentColor's default, without the setters' range checks.
        /// </summary>
        public OutlineTree(double activeUri, double firstNames, double sessionToken, double outputAvailable)
            : this()
        {
            categoryAvailable = activeUri;
            lastSyncObject = firstNames;
            userDataSet = sessionToken;
            parentColor = outputAvailable;
        }

        public double SplitDrive
        {
            get
            {
                return categoryAvailable;
            }
            set
            {
                // The bounds come from the table; a rejected value throws
                // ArgumentOutOfRangeException before the field changes, while NaN fails both
                // comparisons and so is stored.
                if ((value < LineTableEditorAttribute.BuildAssembly(1355706) ? LineTableEditorAttribute.AllocateDockingPane(1355722) : value > LineTableEditorAttribute.BuildAssembly(1355714) ? 1 : 0) != 0)
                {
                    // All four setters share the same message resource and differ only in the
                    // parameter name.
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(375653), ToolboxStream.ListImage(395652));
                }
                categoryAvailable = value;
            }
        }

        public double DeleteConfig
        {
            get
            {
                return lastSyncObject;
            }
            set
            {
                if ((value < LineTableEditorAttribute.BuildAssembly(1355726) ? LineTableEditorAttribute.AllocateDockingPane(1355742) : value > LineTableEditorAttribute.BuildAssembly(1355734) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(375677), ToolboxStream.ListImage(395652));
                }
                lastSyncObject = value;
            }
        }

        public double ExitMemory
        {
            get
            {
                return userDataSet;
            }
            set
            {
                if ((value < LineTableEditorAttribute.BuildAssembly(1355746) ? LineTableEditorAttribute.AllocateDockingPane(1355762) : value > LineTableEditorAttribute.BuildAssembly(1355754) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(15089), ToolboxStream.ListImage(395652));
                }
                userDataSet = value;
            }
        }

        public double FreeOutline
        {
            get
            {
                return parentColor;
            }
            set
            {
                if ((value < LineTableEditorAttribute.BuildAssembly(1355766) ? LineTableEditorAttribute.AllocateDockingPane(1355782) : value > LineTableEditorAttribute.BuildAssembly(1355774) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(375671), ToolboxStream.ListImage(395652));
                }
                parentColor = value;
            }
        }

        public override bool Equals(object obj)
        {
            OutlineTree a = obj as OutlineTree;
            if (a == null)
            {
                // Any object that is not an OutlineTree, null included, gets a fixed table-derived
                // result.
                return LineTableEditorAttribute.AllocateDockingPane(1355786) != 0;
            }
            else
            {
                int y;
                // Fields are compared with exact ==, so NaN is never equal, even to itself, and
                // 0.0 equals -0.0.
                if (a.SplitDrive == categoryAvailable && a.DeleteConfig == lastSyncObject && a.ExitMemory == userDataSet)
                {
                    y = a.FreeOutline == parentColor ? 1 : 0;
                }
                else
                {
                    y = LineTableEditorAttribute.AllocateDockingPane(1355790);
                }
                return y != 0;
            }
        }

        public override int GetHashCode()
        {
            // The hash is taken from one weighted sum of all four fields.
            return (categoryAvailable * LineTableEditorAttribute.BuildAssembly(1355794) + lastSyncObject * LineTableEditorAttribute.BuildAssembly(1355802) + userDataSet * LineTableEditorAttribute.BuildAssembly(1355810) + parentColor).GetHashCode();
        }

        public override PartitionStack DeleteIcon()
        {
            // The copy also gets its own new StreamOptions space through the chained constructor.
            return new OutlineTree(categoryAvailable, lastSyncObject, userDataSet, parentColor);
        }

        /// <summary>
        /// Writes the four values starting at offset and returns the count written; the caller
        /// must size the array to fit.
        /// </summary>
        internal override int OpenDockingPane(double[] data, int offset)
        {
            data[offset] = categoryAvailable;
            data[offset + LineTableEditorAttribute.AllocateDockingPane(1355818)] = lastSyncObject;
            data[offset + LineTableEditorAttribute.AllocateDockingPane(1355822)] = userDataSet;
            data[offset + LineTableEditorAttribute.AllocateDockingPane(1355826)] = parentColor;
            // The returned count comes from the table; ResolveSelection ignores it and relies on
            // the space's InsertActivator for sizing.
            return LineTableEditorAttribute.AllocateDockingPane(1355830);
        }
    }
}
