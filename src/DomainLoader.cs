/*
 * Holds a list of text parts and lays them out into a cached list of lines for a given value. The
 * cache belongs to that value, and ShowToolbox, AttachToolbar and both CopyIcon overloads read it,
 * so a layout through OpenDockingPane, DisablePage, BuildSymbol or EnablePage must come first.
 * BuildSymbol lays the parts out, moves the lines that fit a height into a fresh loader, and can
 * rebuild this loader's parts from the lines left behind.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class DomainLoader
    {

        /// <summary>
        /// Parts the lines are built from; DeleteIcon replaces this list, and ToString joins the
        /// parts' own strings.
        /// </summary>
        private ComponentProvider activeUri;

        private StreamCollection firstNames;

        /// <summary>
        /// Lines from the last layout, valid only for outputAvailable; null until a layout or
        /// EnablePage sets it, and emptied by Reduce.
        /// </summary>
        private WindowOptions sessionToken;

        /// <summary>
        /// Value the cached lines were built for; OpenDockingPane compares against it to skip
        /// rebuilding.
        /// </summary>
        private double outputAvailable;

        /// <summary>
        /// Set only on the loaders that BuildSymbol returns, and read through OrderStream.
        /// </summary>
        private bool categoryAvailable;

        public DomainLoader()
        {
            activeUri = new ComponentProvider();
            outputAvailable = LineTableEditorAttribute.BuildAssembly(1676247);
        }

        public DomainLoader(string text) : this(text, null)
        {
        }

        /// <summary>
        /// A null text throws before anything is added; otherwise the loader starts with one part
        /// made from the text.
        /// </summary>
        public DomainLoader(string text, PluginTable firstNames) : this()
        {
            if ((text) == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(391058));
            }
            this.activeUri.Add(new DiskFactory(text));
            // When settings are given, they go to an entry found by fixed indexes inside the parts
            // and their Reduce collections, cast to RegistryInfo.
            if ((firstNames) != null)
            {
                ((this.activeUri[LineTableEditorAttribute.AllocateDockingPane(1676255)].Reduce[LineTableEditorAttribute.AllocateDockingPane(1676259)]) as RegistryInfo).ReduceVector = firstNames;
            }
        }

        /// <summary>
        /// Builds a new DiskFactory from each source part, in order; the cached lines, firstNames
        /// and categoryAvailable are not carried over, so the copy lays out again on first use.
        /// </summary>
        public DomainLoader(DomainLoader source)
        {
            this.activeUri = new ComponentProvider();
            for (int idx = LineTableEditorAttribute.AllocateDockingPane(1676263); (idx < source.activeUri.Count); idx = (idx + LineTableEditorAttribute.AllocateDockingPane(1676267)))
            {
                this.activeUri.Add(new DiskFactory(source.activeUri[idx]));
            }
            outputAvailable = LineTableEditorAttribute.BuildAssembly(1676271);
        }

        public ComponentProvider BuildAssembly
        {
            get
            {
                return activeUri;
            }
        }

        public StreamCollection AllocateSymbol
        {
            get
            {
                return firstNames;
            }
            set
            {
                firstNames = value;
            }
        }

        public double ShowToolbox
        {
            get
            {
                // Refuses to answer while outputAvailable is below a fixed threshold, which Reduce
                // can bring about.
                if ((outputAvailable < LineTableEditorAttribute.BuildAssembly(1675911)))
                {
                    throw new InvalidOperationException(ToolboxStream.ListImage(447948));
                }
                double force = LineTableEditorAttribute.BuildAssembly(1675919);
                double offsetRatio;
                double offsetPage;
                for (int idx = LineTableEditorAttribute.AllocateDockingPane(1675927); (idx < sessionToken.Count); 
                idx = (idx + LineTableEditorAttribute.AllocateDockingPane(1675935)))
                {
                    offsetRatio = sessionToken[idx].InsertActivator.EnableVector;
                    offsetPage = sessionToken[idx].InsertActivator.EnableNetwork;
                    // The part's EnablePage, cast to int and compared with a fixed value, picks
                    // the rule: on a match the line counts only the layout value, otherwise its
                    // own EnablePage plus its part's EnableVector and EnableNetwork; the result is
                    // the largest over all lines.
                    if (((int)sessionToken[idx].InsertActivator.EnablePage == LineTableEditorAttribute.AllocateDockingPane(1675931)))
                    {
                        force = Math.Max(outputAvailable, force);
                    }
                    else
                    {
                        force = Math.Max(((sessionToken[idx].EnablePage + offsetRatio) 
                                    + offsetPage), force);
                    }
                }
                return force;
            }
        }

        public double[] AttachToolbar
        {
            get
            {
                if ((outputAvailable < LineTableEditorAttribute.BuildAssembly(1675967)))
                {
                    throw new InvalidOperationException(ToolboxStream.ListImage(448318));
                }
                // One slot per part; each slot sums the amounts of the lines that land in it.
                double[] x = new double[activeUri.Count];
                int spanIdx = LineTableEditorAttribute.AllocateDockingPane(1675975);
                for (int idx = LineTableEditorAttribute.AllocateDockingPane(1675979); (idx < sessionToken.Count); 
                idx = (idx + LineTableEditorAttribute.AllocateDockingPane(1676003)))
                {
                    // When the line's OpenDockingPane flag is set, a fixed flag decides; otherwise
                    // only the line at one fixed index qualifies.
                    if ((sessionToken[idx].OpenDockingPane 
                                ? (LineTableEditorAttribute.AllocateDockingPane(1675987) != 0)
                                : (idx == LineTableEditorAttribute.AllocateDockingPane(1675983))))
                    {
                        // spanIdx moves on before the add, so a qualifying line starts a new slot
                        // and seeds it with its part's CopyIcon.
                        spanIdx = (spanIdx + LineTableEditorAttribute.AllocateDockingPane(1675991));
                        x[spanIdx] = (x[spanIdx] + sessionToken[idx].InsertActivator.CopyIcon);
                    }
                    if ((sessionToken[idx].OpenDockingPane 
                                ? (LineTableEditorAttribute.AllocateDockingPane(1675999) != 0)
                                : (idx == LineTableEditorAttribute.AllocateDockingPane(1675995))))
                    {
                        x[spanIdx] = (x[spanIdx] + sessionToken[idx].DisablePage);
                    }
                    else
                    {
                        // Otherwise the part's DeleteIcon kind picks the amount: the line's
                        // DisablePage, the part's OpenDockingPane, or their product; any other
                        // kind adds nothing.
                        switch (sessionToken[idx].InsertActivator.DeleteIcon)
                        {
                            case ProcessSet.activeUri:
                                x[spanIdx] = (x[spanIdx] + sessionToken[idx].DisablePage);
                                break;
                            case ProcessSet.firstNames:
                                x[spanIdx] = (x[spanIdx] 
                                            + sessionToken[idx].InsertActivator.OpenDockingPane);
                                break;
                            case ProcessSet.sessionToken:
                                x[spanIdx] = (x[spanIdx] 
                                            + (sessionToken[idx].DisablePage * sessionToken[idx].InsertActivator.OpenDockingPane));
                                break;
                        }
                    }
                    // A line with CopyIcon set also adds its part's InsertActivator value.
                    if (sessionToken[idx].CopyIcon)
                    {
                        x[spanIdx] = (x[spanIdx] + sessionToken[idx].InsertActivator.InsertActivator);
                    }
                }
                return x;
            }
        }

        internal WindowOptions CloseReference
        {
            get
            {
                return sessionToken;
            }
        }

        internal double FormatTreeNode
        {
            get
            {
                return outputAvailable;
            }
        }

        internal bool OrderStream
        {
            get
            {
                return categoryAvailable;
            }
        }

        public DomainLoader BuildSymbol(double activeUri, double firstNames)
        {
            return BuildSymbol(activeUri, firstNames, (LineTableEditorAttribute.AllocateDockingPane(1676007) != 0));
        }

        public DomainLoader BuildSymbol(double activeUri, double firstNames, bool sessionToken)
        {
            // Lays out for activeUri, or reuses the cache when the value is unchanged.
            this.sessionToken = OpenDockingPane(activeUri);
            // When the layout holds no lines, null comes back and nothing moves.
            if (this.sessionToken.Count == LineTableEditorAttribute.AllocateDockingPane(1676011))
            {
                return null;
            }
            WindowOptions tokensKernel = new WindowOptions();
            // Counts how many lines fit the height firstNames.
            int stop = CopyIcon(firstNames);
            for (int idx = LineTableEditorAttribute.AllocateDockingPane(1676015); (idx < stop); idx = (idx + LineTableEditorAttribute.AllocateDockingPane(1676027)))
            {
                // Each pass copies the line at one fixed position and then removes it, so the
                // later lines shift into that slot; the moved lines keep their order.
                tokensKernel.Add(this.sessionToken[LineTableEditorAttribute.AllocateDockingPane(1676019)]);
                this.sessionToken.RemoveAt(LineTableEditorAttribute.AllocateDockingPane(1676023));
            }
            // Rebuilding the parts from the lines left behind keeps the moved text out of ToString
            // and out of any later layout.
            if (sessionToken)
            {
                DeleteIcon();
            }
            // The new loader gets the moved lines and the layout value through EnablePage and has
            // no parts of its own, so its lines exist only in its cache.
            DomainLoader newUriTokens = new DomainLoader();
            newUriTokens.EnablePage(tokensKernel, activeUri);
            newUriTokens.categoryAvailable = (LineTableEditorAttribute.AllocateDockingPane(1676031) != 0);
            return newUriTokens;
        }

        public void DisablePage(double activeUri)
        {
            // An unchanged value keeps the current lines, and no sentinel substitution takes
            // place.
            if ((outputAvailable == activeUri))
            {
                return;
            }
            sessionToken = OpenDockingPane(activeUri);
        }

        public void Reduce()
        {
            outputAvailable = LineTableEditorAttribute.BuildAssembly(1676035);
            // The null check covers a loader that has never been laid out.
            if ((sessionToken != null))
            {
                sessionToken.Clear();
            }
        }

        internal void EnablePage(WindowOptions activeUri, double firstNames)
        {
            // Installs lines built elsewhere along with their value, so a later OpenDockingPane
            // with the same value returns them without touching the parts.
            sessionToken = activeUri;
            outputAvailable = firstNames;
        }

        internal WindowOptions OpenDockingPane(double activeUri)
        {
            // A fixed sentinel value stands for the current layout value when that is above a
            // fixed threshold, and for a fixed default otherwise.
            if ((activeUri == LineTableEditorAttribute.BuildAssembly(1676139)))
            {
                if ((outputAvailable > LineTableEditorAttribute.BuildAssembly(1676147)))
                {
                    activeUri = outputAvailable;
                }
                else
                {
                    activeUri = LineTableEditorAttribute.BuildAssembly(1676155);
                }
            }
            // Cache hit: the lines already built for this value are returned as they are.
            if ((outputAvailable == activeUri))
            {
                return sessionToken;
            }
            // The value is stored before the rebuild, so the new lines and their value stay in
            // step.
            outputAvailable = activeUri;
            sessionToken = new WindowOptions();
            for (int idx = LineTableEditorAttribute.AllocateDockingPane(1676163); (idx < this.activeUri.Count); idx = (idx + LineTableEditorAttribute.AllocateDockingPane(1676167)))
            {
                // Each part appends its own lines to the new collection, in part order.
                this.activeUri[idx].CloseXmlFile(activeUri, sessionToken);
            }
            return sessionToken;
        }

        internal int CopyIcon(double activeUri)
        {
            // Only the count matters here; the total height is discarded.
            double throwaway = LineTableEditorAttribute.BuildAssembly(1676171);
            int objectCount = CopyIcon(activeUri, out throwaway);
            return objectCount;
        }

        /// <summary>
        /// Rebuilds the parts from the lines left in the cached layout, so the text that moved to
        /// another loader is no longer held here. The lines of one part go back into one part
        /// with that part's settings, in their order.
        /// </summary>
        private void DeleteIcon()
        {
            ComponentProvider parts = new ComponentProvider();
            DiskFactory source = null;
            DiskFactory part = null;
            for (int idx = 0; idx < sessionToken.Count; idx++)
            {
                StoreResolver line = sessionToken[idx];
                // A new part starts whenever the line's source part differs by reference from the
                // previous one, so consecutive lines from one part merge back together. Lines from
                // one source that are split by another source's lines become separate parts.
                if (part == null || !ReferenceEquals(line.InsertActivator, source))
                {
                    source = line.InsertActivator;
                    part = source != null ? new DiskFactory(source) : new DiskFactory();
                    // The copied part's own content is cleared, so only the content of the
                    // remaining lines is added back.
                    part.Reduce.Clear();
                    parts.Add(part);
                }
                for (int item = 0; item < line.BuildSymbol.Count; item++)
                {
                    part.Reduce.Add(line.BuildSymbol[item]);
                }
            }
            activeUri = parts;
        }

        /// <summary>
        /// Counts the leading lines of the cached layout that fit one above the other in the
        /// given height; firstNames receives the height those lines take.
        /// </summary>
        internal int CopyIcon(double activeUri, out double firstNames)
        {
            // Heights 10, 20 and 30 with a limit of 35: 0+10 fits (total 10), 10+20 fits (total
            // 30), 30+30 is over the limit, so the result is 2 with firstNames 30.
            firstNames = 0;
            int count = 0;
            // Stops at the first line that does not fit, even if later, shorter lines would fit. A
            // null cache or a limit below the first height gives 0.
            while (sessionToken != null && count < sessionToken.Count && firstNames + sessionToken[count].DisablePage <= activeUri)
            {
                firstNames += sessionToken[count].DisablePage;
                count++;
            }
            return count;
        }

        public override string ToString()
        {
            string dataString = "";
            for (int idx = LineTableEditorAttribute.AllocateDockingPane(1676235); (idx < activeUri.Count); idx 
                        = (idx + LineTableEditorAttribute.AllocateDockingPane(1676243)))
            {
                // The separator goes in front of each part past a fixed index, so the first part
                // is not preceded by one.
                if ((idx > LineTableEditorAttribute.AllocateDockingPane(1676239)))
                {
                    dataString = (dataString + ToolboxStream.ListImage(23997));
                }
                dataString = (dataString + activeUri[idx].ToString());
            }
            return dataString;
        }
    }
}
