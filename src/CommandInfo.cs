/*
 * Represents a color space whose components are named colorants. Component values go through a
 * transform to produce inputs for an alternate space, which writes the output bytes or doubles.
 * The parts live in a ProjectCollection reached through SearchToolbox; the constructors fill it,
 * and the setters write replacements back into it. Single-value byte conversions are cached per
 * cache index. Byte triples passed to DisposeProject are cached by a packed key, so SelectServer
 * must run first to create that cache and its input buffer.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;


	using System.Windows.Forms;


    public class CommandInfo : DockingPaneInfo {
        private TreeNodeSerializer transform;
        private BuilderToken colorants;
        private DockingPaneInfo alternateSpace;
        private ReferenceDesigner namesAvailable;
        /// <summary>
        /// One dictionary per cache index, keyed by a single input value and holding the three
        /// output bytes computed for it.
        /// </summary>
        private Dictionary<double, byte[]>[] caches;
        /// <summary>
        /// Keyed by the packed source bytes given to DisposeProject; it stays null until
        /// SelectServer runs.
        /// </summary>
        private Dictionary<long, byte[]> colorCache;
        /// <summary>
        /// Three-slot buffer that DisposeProject reuses for the scaled source bytes.
        /// </summary>
        private double[] inputs;

        internal CommandInfo(ProjectCollection array, int categoryCount)
            : base(array) {
            // Reads the parts by position: slot 4 holds the colorant names, slot 3 the alternate
            // space and slot 2 the transform. When there is more than one entry, slot 0 supplies
            // an extra dictionary.
            ProjectCollection names = SearchToolbox[4] as ProjectCollection;
            colorants = new BuilderToken(names);
            IconType alternate = SearchToolbox.EditMethod(3);
            alternateSpace = DockingPaneInfo.ReplaceOptions(alternate);
            PaneScope tintTransform = SearchToolbox[2] as PaneScope;
            // transform stays null when slot 2 is not a PaneScope.
            if (tintTransform != null) {
                transform = TreeNodeSerializer.Reduce(tintTransform);
            }

            if (SearchToolbox.LoadDirectory > 1) {
                PaneScope frameOptions = SearchToolbox[0] as PaneScope;
                if (frameOptions != null) {
                    namesAvailable = new ReferenceDesigner(frameOptions);
                }
            }
            parentColor = DomainSet.SetRange;
            outputAvailable = StringResources.CommandInfo0;
            categoryAvailable = StringResources.CommandInfo1;
            // One result cache per category. categoryAvailable in EnableVector must stay below
            // categoryCount.
            caches = new Dictionary<double, byte[]>[categoryCount];
            // A categoryCount of zero leaves no cache at all, so single-value EnableVector calls
            // then fail for every cacheIndex.
            for (int i = 0; i < categoryCount; i += 1) {
                caches[i] = new Dictionary<double, byte[]>();
            }
        }

        public CommandInfo() : base(new ProjectCollection()) {
            // Builds its own collection in this order: a StubToken, the names collection, the
            // alternate space's entry and then the transform's entry.
            SearchToolbox.ConnectFunction(new StubToken(StringResources.FontServices));
            ProjectCollection names = new ProjectCollection();
            SearchToolbox.ConnectFunction(names);
            colorants = new BuilderToken(names);
            alternateSpace = new StreamOptions();
            SearchToolbox.ConnectFunction(alternateSpace.OrderEditor);
            transform = new GroupEditor();
            // The default transform is a GroupEditor with three-element BuildSymbol, DisablePage
            // and EnablePage arrays. Only the first BuildSymbol value is set; the others stay
            // zero.
            double[] domain = new double[3];
            domain[0] = 0.299;
            transform.BuildSymbol = domain;
            transform.DisablePage = new double[3];
            (transform as GroupEditor).EnablePage = new byte[3];
            SearchToolbox.ConnectFunction(transform.FormatTreeNode);
            parentColor = DomainSet.SetRange;
            outputAvailable = StringResources.CommandInfo0;
            categoryAvailable = StringResources.CommandInfo1;
            // This constructor creates only cache index 0.
            caches = new Dictionary<double, byte[]>[1];
            caches[0] = new Dictionary<double, byte[]>();
        }

        internal ProjectCollection SearchToolbox {
            get {
                // This is null when OrderEditor is not a ProjectCollection.
                return OrderEditor as ProjectCollection;
            }
        }


        public TreeNodeSerializer SaveBuilder {
            get {
                return transform;
            }
            set {
                if (value == null) {
                    throw new ArgumentNullException(StringResources.ShadesInMessage, StringResources.WriteTraceMessage);
                }

                transform = value;
                // The new transform's entry replaces slot 0 of the collection.
                SearchToolbox[0] = transform.FormatTreeNode;
            }
        }

        public BuilderToken DisableFunction {
            get {
                return colorants;
            }
        }

        public DockingPaneInfo ExitNetwork {
            get {
                return alternateSpace;
            }
            set {
                if (value == null) {
                    throw new ArgumentNullException(StringResources.SelectCopyColorMessage, StringResources.ConnectName);
                }

                alternateSpace = value;
                // The new alternate space's entry replaces slot 1 of the collection.
                SearchToolbox[1] = alternateSpace.OrderEditor;
            }
        }

        public ReferenceDesigner EditIcon {
            get {
                return namesAvailable;
            }
            set {
                // Setting null removes slot 1 when the collection has more than one entry. A
                // non-null value writes its ListImage into slot 2.
                if (value == null && SearchToolbox.LoadDirectory > 1) {
                    SearchToolbox.SplitDomain(1);
                }

                namesAvailable = value;
                if (namesAvailable != null) {
                    SearchToolbox[2] = namesAvailable.ListImage;
                }
            }
        }

        public override int InsertActivator {
            get {
                // The component count is the number of colorant names, so adding or removing a
                // name changes it.
                return colorants.Count;
            }
        }

        internal override DomainSet ShowContext {
            get {
                return alternateSpace.ShowContext;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex) {
            // Multi-value input always goes through the transform and the alternate space, without
            // caching. A single value is looked up in caches[cacheIndex]. For input {0.5}, the
            // first call computes and stores three bytes, and later calls with 0.5 and the same
            // index copy them out.
            if (input.Length > 1) {
                double[] intervals = transform.AllocateSymbol(input);
                alternateSpace.EnableVector(
                            intervals, 0, output, outputOffset);
            } else {
                if (caches[cacheIndex].ContainsKey(input[0])) {
                    byte[] currentLib = caches[cacheIndex][input[0]];
                    for (int i = 0; i < 3; i += 1) {
                        output[outputOffset + i] = currentLib[i];
                    }
                } else {
                    double[] intervals = transform.AllocateSymbol(input);
                    alternateSpace.EnableVector(
                            intervals, 0, output, outputOffset);
                    // The bytes are copied into a new array so that later writes to the caller's
                    // output buffer do not change the cached entry.
                    byte[] cached = new byte[3];
                    for (int i = 0; i < 3; i += 1) {
                        cached[i] = output[outputOffset + i];
                    }

                    caches[cacheIndex][input[0]] = cached;
                }
            }
        }

        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset) {
            double[] intervals = transform.AllocateSymbol(input);
            alternateSpace.EnableNetwork(intervals, 0, output,
                           outputOffset);
        }

        internal override PartitionStack SplitDrive(double[] values) {
            // values must hold at least InsertActivator items, or Array.Copy throws; any extra
            // items are ignored.
            BookmarkTree color = new BookmarkTree(this);
            color.ResolveSelection = new double[InsertActivator];
            Array.Copy(values, color.ResolveSelection, color.ResolveSelection.Length);
            return color;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SelectServer() {
            // Calling this again discards every cached triple.
            colorCache = new Dictionary<long, byte[]>();
            inputs = new double[3];
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DisposeProject(byte[] source, int offset, int count,
                byte[] outputAvailable, int categoryAvailable) {
            // Here outputAvailable and categoryAvailable are the parameters, which hide the
            // members of the same names: the output buffer and the offset where three bytes go. A
            // count above 3 is rejected because inputs has only three slots.
            if (count > 3) {
                throw new ArgumentOutOfRangeException(StringResources.CachedImageMessage);
            }


            long key = 0;
            // Each byte is scaled to 0..1 and packed into its own 16-bit field of the key. For
            // bytes 10, 20 and 30 the key is 10<<48 | 20<<32 | 30<<16.
            for (int i = 0; i < count; i += 1) {
                inputs[i] = (double)(source[i + offset]) / 255.0000000;
                key |= source[i + offset];
                key <<= 16;
            }

            // A hit copies out the three cached bytes. A miss runs the transform and the alternate
            // space, then stores the three result bytes under key.
            if (colorCache.ContainsKey(key)) {
                byte[] cachedColor = colorCache[key];
                outputAvailable[categoryAvailable] = cachedColor[0];
                outputAvailable[categoryAvailable + 1] = cachedColor[1];
                outputAvailable[categoryAvailable + 2] = cachedColor[2];
            } else {
                double[] intervals = transform.AllocateSymbol(inputs);
                alternateSpace.EnableVector(intervals, 0, outputAvailable, categoryAvailable);
                byte[] color = new byte[4];
                color[0] = outputAvailable[categoryAvailable];
                color[1] = outputAvailable[categoryAvailable + 1];
                color[2] = outputAvailable[categoryAvailable + 2];
                colorCache[key] = color;
            }
        }
		
    }

}
