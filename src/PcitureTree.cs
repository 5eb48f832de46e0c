/*
 * Groups an ordered sequence of RegistryInfo runs into one unit whose text is their concatenation
 * and whose width is the sum of their widths. EnableNetwork cuts that sequence at a target width.
 * Runs are taken into a first group while the running-width test passes, and the run where taking
 * stops is offered the leftover room so RegistryInfo.EnableNetwork can cut its text. Whatever is
 * left goes to a second group. Loop starts, steps, indices and array sizes come from values
 * returned by LineTableEditorAttribute.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;

    internal class PcitureTree : ActivatorSite
    {
        /// <summary>
        /// Ordered runs. SelectServer returns this same list object, so adding to what it returns
        /// changes this group directly.
        /// </summary>
        private List<RegistryInfo> messageID;

        internal PcitureTree()
        {
            this.messageID = new List<RegistryInfo>();
        }

        internal List<RegistryInfo> SelectServer
        {
            get
            {
                return this.messageID;
            }
        }

        internal string TestRegistry
        {
            get
            {
                string str = "";
                // When the count equals a LineTableEditorAttribute value, one run's text is
                // returned as it is instead of being concatenated.
                if (this.messageID.Count == LineTableEditorAttribute.AllocateDockingPane(1677495))
                {
                    str = this.messageID[LineTableEditorAttribute.AllocateDockingPane(1677499)].TestRegistry;
                }
                else
                {
                    // Otherwise texts are appended in list order, and each step builds a new
                    // string, so the cost grows with the number of runs.
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1677503); i < this.messageID.Count; i += LineTableEditorAttribute.AllocateDockingPane(1677507))
                    {
                        str = str + this.messageID[i].TestRegistry;
                    }
                }
                return str;
            }
        }

        internal override double EnablePage
        {
            get
            {
                // Starts from a base value and adds each run's EnablePage, which already includes
                // that run's child widths.
                double width = LineTableEditorAttribute.BuildAssembly(1677511);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1677519); i < this.messageID.Count; i += LineTableEditorAttribute.AllocateDockingPane(1677523))
                {
                    width += this.messageID[i].EnablePage;
                }
                return width;
            }
        }

        /// <summary>
        /// Returns one group when nothing spills over, or two groups when the second group is
        /// nonempty, so the array length tells the caller whether a cut happened.
        /// </summary>
        internal PcitureTree[] EnableNetwork(double width)
        {
            PcitureTree tree = new PcitureTree();
            PcitureTree tree2 = new PcitureTree();
            int index = LineTableEditorAttribute.AllocateDockingPane(1677527);
            double used = LineTableEditorAttribute.BuildAssembly(1677531);
            // Moves runs into the first group while the test on used plus the next run's width
            // against width holds and runs remain; used keeps the width taken so far.
            while ((index >= this.messageID.Count) ? (LineTableEditorAttribute.AllocateDockingPane(1677547) != 0) : ((!((used + this.messageID[index].EnablePage) <= width) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1677543)))
            {
                tree.messageID.Add(this.messageID[index]);
                used += this.messageID[index].EnablePage;
                index += LineTableEditorAttribute.AllocateDockingPane(1677539);
            }
            if (index < this.messageID.Count)
            {
                // If taking stops at a run, that run gets only the remaining room. For example, if
                // runs of width 40 and 50 were taken under width 100, the next run is offered 10,
                // and RegistryInfo.EnableNetwork cuts it where its characters would pass 10.
                double room = width - used;
                RegistryInfo[] infoArray = this.messageID[index].EnableNetwork(room);
                // The fitting piece joins the first group, and a further element, which
                // RegistryInfo.EnableNetwork only adds when it really cut the text, starts the
                // second group.
                if (infoArray[LineTableEditorAttribute.AllocateDockingPane(1677551)] != null)
                {
                    tree.messageID.Add(infoArray[LineTableEditorAttribute.AllocateDockingPane(1677555)]);
                }
                if (infoArray.Length > LineTableEditorAttribute.AllocateDockingPane(1677559))
                {
                    tree2.messageID.Add(infoArray[LineTableEditorAttribute.AllocateDockingPane(1677563)]);
                }
                index += LineTableEditorAttribute.AllocateDockingPane(1677567);
            }
            // Every run after the split one moves unchanged to the second group, keeping its
            // order.
            while (index < this.messageID.Count)
            {
                tree2.messageID.Add(this.messageID[index]);
                index++;
            }
            // An empty second group means everything fitted, so only the first group is returned.
            if (tree2.messageID.Count > LineTableEditorAttribute.AllocateDockingPane(1677571))
            {
                PcitureTree[] pair = new PcitureTree[LineTableEditorAttribute.AllocateDockingPane(1677575)];
                pair[LineTableEditorAttribute.AllocateDockingPane(1677579)] = tree;
                pair[LineTableEditorAttribute.AllocateDockingPane(1677583)] = tree2;
                return pair;
            }
            PcitureTree[] single = new PcitureTree[LineTableEditorAttribute.AllocateDockingPane(1677587)];
            single[LineTableEditorAttribute.AllocateDockingPane(1677591)] = tree;
            return single;
        }

        public override string ToString()
        {
            return this.TestRegistry;
        }
    }
}
