/*
 * Stores a table of sample values in a tree node and evaluates it at an input point: each
 * coordinate is clamped and converted to a table position, and the table entries around that
 * position are blended for each output. Database keeps its sizes, sample width, encode and decode
 * arrays and raw sample bytes as entries of FormatTreeNode, which it reads and writes through its
 * properties. On the first AllocateSymbol call, FreeOutline decodes the sample bytes into the
 * cached stackMemory array. AllocateSymbol and ExitMemory then index that array with per-dimension
 * strides. ShowToolbox can rewrite the samples and bounds into weighted sums when a reduction is
 * requested. Builder is a plain holder of strings, longs and a ProjectCollection, and
 * MemoryProvider is a list of Builder objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    #region Database
    /// <summary>
    /// Keeps all persistent state in FormatTreeNode except the decoded table, and answers
    /// evaluations through its AllocateSymbol override.
    /// </summary>
    public class Database : TreeNodeSerializer
    {
        #region Variable definitions
        /// <summary>
        /// Decoded sample values, one double per table entry, with the output index varying
        /// fastest. FreeOutline builds it on the first AllocateSymbol call and later calls reuse
        /// it, because nothing shown clears it. Changes to the samples or sizes made after one
        /// evaluation are therefore not reflected in later ones.
        /// </summary>
        private double[] stackMemory;
        #endregion
        #region Constructors and initialiser

        /// <summary>
        /// General class constructor, using base constructor
        /// </summary>
        internal Database(PaneScope scope)
            : base(scope)
        {
        }

        /// <summary>
        /// Constructs a Database with no indirect reference.
        /// </summary>
        public Database() : base()
        {
            // Stores a ContextHelper holding a value from LineTableEditorAttribute under
            // nextSyncObject. Every Database built without a scope carries this entry, including
            // those built by the full constructor through this().
            FormatTreeNode[DomainList.nextSyncObject] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(36945));
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the nextSyncObject entry exists, then
        /// stores each argument through its property. A null sizes or samples argument throws
        /// ArgumentNullException. A null encode or decode argument just leaves that entry empty, so
        /// AllocateSymbol builds defaults for it.
        /// </summary>
        public Database(int[] sizes, int bitsPerSample, ActivatorConverter order, double[] encode, double[] decode, byte[] samples)
            : this()
        {
            ShowContext = sizes;
            SplitDrive = bitsPerSample;
            DeleteConfig = order;
            EnableVector = encode;
            EnableNetwork = decode;
            // The samples go in last. The InsertActivator setter needs FormatTreeNode to be a
            // PcitureLayout; otherwise the as cast yields null and the assignment throws
            // NullReferenceException.
            InsertActivator = samples;
        }

        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Raw sample bytes, held as DisposeStub on the PcitureLayout node itself rather than under
        /// a key. FreeOutline, however, reads its samples from that node's OpenTreeNode stream.
        /// </summary>
        public byte[] InsertActivator
        {
            get { return (this.FormatTreeNode as PcitureLayout).DisposeStub; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(50555));
                }
                (this.FormatTreeNode as PcitureLayout).DisposeStub = value;
            }
        }

        /// <summary>
        /// Table size for each input dimension, stored as a ProjectCollection under idInstance. The
        /// getter returns null when the entry is missing or of another type. AllocateSymbol,
        /// FreeOutline and ShowToolbox all index the result without a null check, so it must be set
        /// before any of them runs.
        /// </summary>
        public int[] ShowContext
        {
            get
            {
                int[] result = null;
                ProjectCollection coll =
                    this.FormatTreeNode[DomainList.idInstance] as ProjectCollection;
                if (coll != null)
                {
                    result = coll.EditMenuItem();
                }
                return result;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(14555));
                }
                this.FormatTreeNode[DomainList.idInstance]
                    = new ProjectCollection(value);
            }
        }

        /// <summary>
        /// Encode bounds under syncObjectSet. AllocateSymbol uses them to turn each clamped input
        /// into a table position. Assigning null removes the entry, and AllocateSymbol then builds
        /// default bounds from the sizes.
        /// </summary>
        public double[] EnableVector
        {
            get
            {
                double[] result = null;
                ProjectCollection coll =
                    this.FormatTreeNode[DomainList.syncObjectSet] as ProjectCollection;
                if (coll != null)
                {
                    result = coll.SplitIcon();
                }
                return result;
            }
            set
            {
                if (value != null)
                {
                    this.FormatTreeNode[DomainList.syncObjectSet]
                        = new ProjectCollection(value);
                }
                else
                {
                    this.FormatTreeNode[DomainList.syncObjectSet] =
                        null;
                }
            }
        }

        /// <summary>
        /// Decode bounds under windowSet, which AllocateSymbol applies to each interpolated output
        /// value. Null removes the entry, and AllocateSymbol then copies the bounds from
        /// DisablePage instead. ShowToolbox also reads and may replace this array.
        /// </summary>
        public double[] EnableNetwork
        {
            get
            {
                double[] result = null;
                ProjectCollection coll =
                    this.FormatTreeNode[DomainList.windowSet] as ProjectCollection;
                if (coll != null)
                {
                    result = coll.SplitIcon();
                }
                return result;
            }
            set
            {
                if (value != null)
                {
                    this.FormatTreeNode[DomainList.windowSet]
                        = new ProjectCollection(value);
                }
                else
                {
                    this.FormatTreeNode[DomainList.windowSet] =
                        null;
                }
            }
        }

        /// <summary>
        /// Sample width that FreeOutline uses to choose how many bytes make one sample. The getter
        /// reads it through PrintQueue and casts to int. The setter stores it as a double in a
        /// ContextHelper under categoryEnabled.
        /// </summary>
        public int SplitDrive
        {
            get { return (int)this.FormatTreeNode.PrintQueue(ToolboxStream.ListImage(50570), LineTableEditorAttribute.AllocateDockingPane(36105)); }
            set
            {
                this.FormatTreeNode[DomainList.categoryEnabled]
                    = new ContextHelper((double)value);
            }
        }

        /// <summary>
        /// Stored like SplitDrive: written as the enum's int value converted to double, and cast
        /// back to the enum from the PrintQueue result on read.
        /// </summary>
        public ActivatorConverter DeleteConfig
        {
            get
            {
                return (ActivatorConverter)this.FormatTreeNode.PrintQueue
                    (ToolboxStream.ListImage(50599), LineTableEditorAttribute.AllocateDockingPane(36109));
            }
            set
            {
                this.FormatTreeNode[DomainList.valuesAvailable]
                    = new ContextHelper((double)(int)value);
            }
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Returns one value per output for the input point layout, which is only read, never
        /// written. Each coordinate is clamped to its domain bounds, passed through
        /// PartitionLayout.ListImage with its encode bounds, kept inside the table, and split into
        /// floor, ceiling and a fractional weight. The surrounding entries are then blended per
        /// output, passed through ListImage with the decode bounds, and clamped to the range
        /// bounds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override double[] AllocateSymbol(double[] layout)
        {
            // The decoded table must exist before the reads of stackMemory below; this decoding
            // happens at most once per instance.
            if (this.stackMemory == null)
            {
                FreeOutline();
            }
            // Scratch arrays indexed by input dimension. Their lengths come from
            // LineTableEditorAttribute, so an inputDimension larger than them makes the loops
            // below throw IndexOutOfRangeException.
            int[] lowerBound = new int[LineTableEditorAttribute.AllocateDockingPane(36113)];
            int[] upperBound = new int[LineTableEditorAttribute.AllocateDockingPane(36117)];
            int[] cubeSize = new int[LineTableEditorAttribute.AllocateDockingPane(36121)];
            double[] weights = new double[LineTableEditorAttribute.AllocateDockingPane(36125)];

            double result;
            int[] dimensions = ShowContext; // dimension size
            // OrderStream and BuildAssembly, both from the base class, give the input and output
            // counts. domain and range are base-class arrays that hold a lower and an upper bound
            // per dimension, at two positions computed from the dimension index.
            int inputDimension = OrderStream;
            int outputDimension = BuildAssembly;

            double[] results = new double[outputDimension];
            double[] domain = BuildSymbol;
            double[] range = DisablePage;
            double[] rangeMin = EnableVector;
            // With no encode array stored, builds a default one: the lower entry for each input is
            // a fixed value, and the upper entry is that dimension's size minus a fixed amount.
            if (rangeMin == null)
            {
                rangeMin = new double[LineTableEditorAttribute.AllocateDockingPane(36129) * inputDimension];
                for (int dim = LineTableEditorAttribute.AllocateDockingPane(36133); dim < inputDimension;
                        dim += LineTableEditorAttribute.AllocateDockingPane(36161))
                {
                    rangeMin[LineTableEditorAttribute.AllocateDockingPane(36137) * dim] = LineTableEditorAttribute.BuildAssembly(36141);
                    rangeMin[LineTableEditorAttribute.AllocateDockingPane(36149) * dim + LineTableEditorAttribute.AllocateDockingPane(36153)] = dimensions[dim] - LineTableEditorAttribute.AllocateDockingPane(36157);
                }
            }
            double[] rangeMax = EnableNetwork;
            // With no decode array stored, each output's bounds are copied from the same positions
            // in range, so the decode step maps into range itself.
            if (rangeMax == null)
            {
                rangeMax = new double[LineTableEditorAttribute.AllocateDockingPane(36165) * outputDimension];
                for (int dim = LineTableEditorAttribute.AllocateDockingPane(36169); dim < outputDimension;
                        dim += LineTableEditorAttribute.AllocateDockingPane(36197))
                {
                    rangeMax[LineTableEditorAttribute.AllocateDockingPane(36173) * dim] = range[LineTableEditorAttribute.AllocateDockingPane(36177) * dim];
                    rangeMax[LineTableEditorAttribute.AllocateDockingPane(36181) * dim + LineTableEditorAttribute.AllocateDockingPane(36185)] = range[LineTableEditorAttribute.AllocateDockingPane(36189) * dim + LineTableEditorAttribute.AllocateDockingPane(36193)];
                }
            }
            // For each input, clamps the coordinate to its domain bounds: above the upper bound
            // gives the upper bound, below the lower gives the lower. The clamped value is then
            // converted to a table position.
            for (int dim = LineTableEditorAttribute.AllocateDockingPane(36201);
                    dim < inputDimension; dim += LineTableEditorAttribute.AllocateDockingPane(36277))
            {
                double val = (layout[dim] > domain[LineTableEditorAttribute.AllocateDockingPane(36205) * dim + LineTableEditorAttribute.AllocateDockingPane(36209)]) ? domain[LineTableEditorAttribute.AllocateDockingPane(36221) * dim + LineTableEditorAttribute.AllocateDockingPane(36225)]
                        : (layout[dim] < domain[LineTableEditorAttribute.AllocateDockingPane(36213) * dim]) ? domain[LineTableEditorAttribute.AllocateDockingPane(36217) * dim]
                        : layout[dim];
                double position = PartitionLayout.ListImage(val,
                        domain[LineTableEditorAttribute.AllocateDockingPane(36229) * dim],
                        domain[LineTableEditorAttribute.AllocateDockingPane(36233) * dim + LineTableEditorAttribute.AllocateDockingPane(36237)],
                        rangeMin[LineTableEditorAttribute.AllocateDockingPane(36241) * dim],
                        rangeMin[LineTableEditorAttribute.AllocateDockingPane(36245) * dim + LineTableEditorAttribute.AllocateDockingPane(36249)]);
                // Keeps position between a fixed lower limit and dimensions[dim] minus a fixed
                // amount, so the floor and ceiling below remain valid indices along that
                // dimension.
                position = position > dimensions[dim] - LineTableEditorAttribute.AllocateDockingPane(36253) ? dimensions[dim] - LineTableEditorAttribute.AllocateDockingPane(36273)
                        : position < LineTableEditorAttribute.BuildAssembly(36257) ? LineTableEditorAttribute.BuildAssembly(36265)
                        : position;
                // Example: position 2.3 gives lowerBound 2, upperBound 3 and weight 0.3. A
                // whole-number position such as 2.0 gives equal bounds and weight 0, so both
                // corners read the same entry.
                lowerBound[dim] = (int)Math.Floor(position); // floor
                upperBound[dim] = (int)Math.Ceiling(position); // ceil 
                weights[dim] = position - lowerBound[dim]; //weight to ceil
            }
            // cubeSize holds each input dimension's stride in stackMemory. The starting stride is
            // outputDimension because outputs are interleaved, and each later stride is an earlier
            // stride times the size of that earlier dimension. For instance, a stride of 3 and a
            // size of 4 give the next stride 12.
            cubeSize[LineTableEditorAttribute.AllocateDockingPane(36281)] = outputDimension;
            for (int dim = LineTableEditorAttribute.AllocateDockingPane(36285);
                dim < inputDimension; dim += LineTableEditorAttribute.AllocateDockingPane(36293))
            {
                cubeSize[dim] = cubeSize[dim - LineTableEditorAttribute.AllocateDockingPane(36289)] * dimensions[dim - LineTableEditorAttribute.AllocateDockingPane(36289)];
            }
            // For each output who, inputDimension picks one of three paths: an inline blend of two
            // entries, an inline blend of four entries, or recursion through ExitMemory. All three
            // end with the same decode mapping and range clamp.
            for (int who = LineTableEditorAttribute.AllocateDockingPane(36297);
                    who < outputDimension; who += LineTableEditorAttribute.AllocateDockingPane(36529))
            {
                if (inputDimension == LineTableEditorAttribute.AllocateDockingPane(36301))
                {
                    // Entries at the floor and ceiling of the single coordinate, each offset by
                    // who because outputs are interleaved with stride outputDimension.
                    double c0 = this.stackMemory[lowerBound[LineTableEditorAttribute.AllocateDockingPane(36305)] * outputDimension + who];
                    double c1 = this.stackMemory[upperBound[LineTableEditorAttribute.AllocateDockingPane(36309)] * outputDimension + who];

                    // Linear blend. For example, c0 = 10, c1 = 20 and weight 0.25 give 12.5.
                    double c = c0 + (c1 - c0) * weights[LineTableEditorAttribute.AllocateDockingPane(36313)];
                    // Maps c through ListImage using two fixed bounds and this output's decode
                    // pair, then clamps the result to the output's range bounds.
                    results[who] = PartitionLayout.ListImage(c, LineTableEditorAttribute.BuildAssembly(36317), LineTableEditorAttribute.BuildAssembly(36325),
                        rangeMax[LineTableEditorAttribute.AllocateDockingPane(36333) * who], rangeMax[LineTableEditorAttribute.AllocateDockingPane(36337) * who + LineTableEditorAttribute.AllocateDockingPane(36341)]);
                    results[who] = results[who] > range[LineTableEditorAttribute.AllocateDockingPane(36345) * who + LineTableEditorAttribute.AllocateDockingPane(36349)] ? range[LineTableEditorAttribute.AllocateDockingPane(36361) * who + LineTableEditorAttribute.AllocateDockingPane(36365)]
                            : results[who] < range[LineTableEditorAttribute.AllocateDockingPane(36353) * who] ? range[LineTableEditorAttribute.AllocateDockingPane(36357) * who]
                            : results[who];
                }
                else if (inputDimension == LineTableEditorAttribute.AllocateDockingPane(36369))
                {
                    // offset1 steps one position along one coordinate and offset2 along the other.
                    // For example, 3 outputs and a dimensions entry of 4 give offset1 3 and
                    // offset2 12.
                    int offset1 = outputDimension;
                    int offset2 = offset1 * dimensions[LineTableEditorAttribute.AllocateDockingPane(36373)];

                    // Corners are named by which coordinate uses the ceiling: c01 moves only along
                    // offset1, c10 only along offset2, and c11 along both.
                    double c00 = this.stackMemory[lowerBound[LineTableEditorAttribute.AllocateDockingPane(36377)] * offset1 + lowerBound[LineTableEditorAttribute.AllocateDockingPane(36381)] * offset2 + who];
                    double c01 = this.stackMemory[upperBound[LineTableEditorAttribute.AllocateDockingPane(36385)] * offset1 + lowerBound[LineTableEditorAttribute.AllocateDockingPane(36389)] * offset2 + who];
                    double c10 = this.stackMemory[lowerBound[LineTableEditorAttribute.AllocateDockingPane(36393)] * offset1 + upperBound[LineTableEditorAttribute.AllocateDockingPane(36397)] * offset2 + who];
                    double c11 = this.stackMemory[upperBound[LineTableEditorAttribute.AllocateDockingPane(36401)] * offset1 + upperBound[LineTableEditorAttribute.AllocateDockingPane(36405)] * offset2 + who];

                    // Bilinear blend done as three linear steps: two along one axis, then one
                    // between their results.
                    double c0 = c00 + (c01 - c00) * weights[LineTableEditorAttribute.AllocateDockingPane(36409)];
                    double c1 = c10 + (c11 - c10) * weights[LineTableEditorAttribute.AllocateDockingPane(36413)];
                    double c = c0 + (c1 - c0) * weights[LineTableEditorAttribute.AllocateDockingPane(36417)];

                    results[who] = PartitionLayout.ListImage(c, LineTableEditorAttribute.BuildAssembly(36421), LineTableEditorAttribute.BuildAssembly(36429),
                        rangeMax[LineTableEditorAttribute.AllocateDockingPane(36437) * who], rangeMax[LineTableEditorAttribute.AllocateDockingPane(36441) * who + LineTableEditorAttribute.AllocateDockingPane(36445)]);
                    results[who] = results[who] > range[LineTableEditorAttribute.AllocateDockingPane(36449) * who + LineTableEditorAttribute.AllocateDockingPane(36453)] ? range[LineTableEditorAttribute.AllocateDockingPane(36465) * who + LineTableEditorAttribute.AllocateDockingPane(36469)]
                            : results[who] < range[LineTableEditorAttribute.AllocateDockingPane(36457) * who] ? range[LineTableEditorAttribute.AllocateDockingPane(36461) * who]
                            : results[who];
                }
                else
                {
                    // Any other input count starts the recursion at inputDimension minus a fixed
                    // amount and passes who as the starting offset, so the output's interleaved
                    // slot is selected at the bottom.
                    result = ExitMemory(this.stackMemory, cubeSize, lowerBound,
                        upperBound, weights, inputDimension - LineTableEditorAttribute.AllocateDockingPane(36473), who);
                    results[who] = PartitionLayout.ListImage(result, LineTableEditorAttribute.BuildAssembly(36477), LineTableEditorAttribute.BuildAssembly(36485),
                        rangeMax[LineTableEditorAttribute.AllocateDockingPane(36493) * who], rangeMax[LineTableEditorAttribute.AllocateDockingPane(36497) * who + LineTableEditorAttribute.AllocateDockingPane(36501)]);
                    results[who] = results[who] > range[LineTableEditorAttribute.AllocateDockingPane(36505) * who + LineTableEditorAttribute.AllocateDockingPane(36509)] ? range[LineTableEditorAttribute.AllocateDockingPane(36521) * who + LineTableEditorAttribute.AllocateDockingPane(36525)]
                            : results[who] < range[LineTableEditorAttribute.AllocateDockingPane(36513) * who] ? range[LineTableEditorAttribute.AllocateDockingPane(36517) * who]
                            : results[who];
                }
            }
            // One value per output, each already clamped to its range bounds.
            return results;
        }
        /// <summary>
        /// Performs an N-dimensional interpolation.
        /// The recursive algorithm we use goes as follows:
        /// Given an N-dimensional interpolation problem,
        /// Do the following twice using cube = Math.Floor and cube + 1, call results c0 and c1
        /// Do a N-1 dimensional interpolation using (c1 - c0) * weight + c0
        /// Terminate the recursion if we have a 1 Dimensional problem and do the linear interpolation.
        /// </summary>
        /// <param name="cubeValues">
        /// CLUT interpolation values
        /// </param>
        /// <param name="cubeSize">
        /// values for each dimension
        /// </param>
        /// <param name="floors">
        /// coordinates of all 0 vertex
        /// </param>
        /// <param name="ceils">
        /// coordinates of all 1 vertex
        /// </param>
        /// <param name="weights">
        /// interpolation weights
        /// </param>
        /// <param name="dim">
        /// what interpolation are we realling doing.
        /// </param>
        /// <param name="pick">
        /// what output are we going to calculate?
        /// </param>
        private double ExitMemory(double[] cubeValues, int[] cubeSize,
            int[] floors, int[] ceils, double[] weights,
            int dim, int pick)
        {
            double c1, c0;
            int index1, index0;
            // Each level adds this dimension's floor or ceiling times its stride to the offset
            // received from the caller. At the base case, index0 and index1 are therefore complete
            // positions in cubeValues, with the output index included through the first pick.
            index0 = floors[dim] * cubeSize[dim] + pick;
            index1 = ceils[dim] * cubeSize[dim] + pick;
            // The base case reads two entries directly. Other levels recurse on both sides with
            // their own offsets, so each level doubles the calls and n levels read 2 to the power
            // n entries.
            if (dim == LineTableEditorAttribute.AllocateDockingPane(36533))
            {
                c0 = cubeValues[index0];
                c1 = cubeValues[index1];
            }
            else
            {
                c0 = ExitMemory(cubeValues, cubeSize, floors, ceils, weights, dim - LineTableEditorAttribute.AllocateDockingPane(36537), index0);
                c1 = ExitMemory(cubeValues, cubeSize, floors, ceils, weights, dim - LineTableEditorAttribute.AllocateDockingPane(36541), index1);
            }
            // Blends with this level's weight. For example, c0 = 10, c1 = 20 and weight 0.3 give
            // 13.
            return c0 + (c1 - c0) * weights[dim];
        }
        /// <summary>
        /// Converts data into a table of CLUT interpolated results.
        /// </summary>
        private void FreeOutline()
        {
            // Table size is the output count times the size of each input dimension the loop
            // covers. For example, 3 outputs with sizes 4 and 5 give 60 entries.
            int size = BuildAssembly;
            int inDimensions = OrderStream;
            int[] dimensions = ShowContext;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(36549);
                    i < inDimensions; i += LineTableEditorAttribute.AllocateDockingPane(36553))
            {
                size *= dimensions[i];
            }
            this.stackMemory = new double[size];
            // convert the byte array into a a normalized array of doubles
            Stream inStream = (this.FormatTreeNode as PcitureLayout).OpenTreeNode;
            DialogHelper inReader = new DialogHelper(inStream);
            // entrySize decides how many bytes make one sample. max holds the current decoded
            // value and is stored after every step, even when no branch matched; in that case the
            // previous value is repeated.
            int entrySize = SplitDrive;
            double max = LineTableEditorAttribute.BuildAssembly(36557);
            uint maxVal = (uint)LineTableEditorAttribute.AllocateDockingPane(36565);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(36569); i < size;
                i += LineTableEditorAttribute.AllocateDockingPane(36697))
            {
                // Read in the bytes into the table
                // Note we always use big Endian
                if (entrySize <= LineTableEditorAttribute.AllocateDockingPane(36573))
                {
                    // Smaller widths go through this switch. Case 2 reads nothing and keeps the
                    // previous max. The default case tests two more widths, one of them read as a
                    // single byte from inStream.
                    switch (entrySize - LineTableEditorAttribute.AllocateDockingPane(36577))
                    {
                        case 0:
                            max = inReader.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(36601));
                            break;
                        case 1:
                            max = inReader.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(36605)) / LineTableEditorAttribute.BuildAssembly(36609);
                            break;
                        case 2:
                            break;
                        case 3:
                            max = inReader.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(36617)) / LineTableEditorAttribute.BuildAssembly(36621);
                            break;
                        default:
                            if (entrySize == LineTableEditorAttribute.AllocateDockingPane(36581))
                            {
                                max = inStream.ReadByte() / LineTableEditorAttribute.BuildAssembly(36629);
                            }
                            else if (entrySize == LineTableEditorAttribute.AllocateDockingPane(36585))
                            {
                                max = inReader.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(36637)) / LineTableEditorAttribute.BuildAssembly(36641);
                            }
                            break;
                    }
                }
                else if (entrySize == LineTableEditorAttribute.AllocateDockingPane(36589))
                {
                    // Two bytes, the first shifted up by a fixed amount, combined into maxVal and
                    // then divided by a fixed divisor.
                    maxVal = (uint)(inStream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(36649));
                    maxVal |= (uint)inStream.ReadByte();
                    max = maxVal / LineTableEditorAttribute.BuildAssembly(36653);
                }
                else if (entrySize == LineTableEditorAttribute.AllocateDockingPane(36593))
                {
                    // Three bytes, each shifted by its own fixed amount and ORed together.
                    maxVal = (uint)(inStream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(36661));
                    maxVal |= (uint)(inStream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(36665));
                    maxVal |= (uint)inStream.ReadByte();
                    max = maxVal / LineTableEditorAttribute.BuildAssembly(36669);
                }
                else if (entrySize == LineTableEditorAttribute.AllocateDockingPane(36597))
                {
                    // Four bytes combined the same way. maxVal is a uint, so the divided value is
                    // not negative.
                    maxVal = (uint)(inStream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(36677));
                    maxVal |= (uint)(inStream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(36681));
                    maxVal |= (uint)(inStream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(36685));
                    maxVal |= (uint)inStream.ReadByte();
                    max = maxVal / LineTableEditorAttribute.BuildAssembly(36689);
                }
                this.stackMemory[i] = max;
            }
        }
        /// <summary>
        /// Acts only when layout.ReduceMenuItem is DomainSet.Reduction and the range array has one
        /// specific length. It then replaces the range and decode bounds with weighted sums of
        /// their entries, and for one sample width folds the samples into single bytes.
        /// </summary>
        internal override void ShowToolbox(DockingPaneInfo layout)
        {
            DomainSet whoList = (layout.ReduceMenuItem);
            if (whoList != DomainSet.Reduction)
            {
                return;
            }
            double[] range = DisablePage;
            if (range.Length == LineTableEditorAttribute.AllocateDockingPane(36705))
            {
                // Each new bound is a sum of three range entries, each times a fixed coefficient.
                double[] rangeMax = new double[LineTableEditorAttribute.AllocateDockingPane(36709)];
                rangeMax[LineTableEditorAttribute.AllocateDockingPane(36713)] = LineTableEditorAttribute.BuildAssembly(36717) * range[LineTableEditorAttribute.AllocateDockingPane(36725)]
                    + LineTableEditorAttribute.BuildAssembly(36729) * range[LineTableEditorAttribute.AllocateDockingPane(36737)]
                    + LineTableEditorAttribute.BuildAssembly(36741) * range[LineTableEditorAttribute.AllocateDockingPane(36749)];
                rangeMax[LineTableEditorAttribute.AllocateDockingPane(36753)] = LineTableEditorAttribute.BuildAssembly(36757) * range[LineTableEditorAttribute.AllocateDockingPane(36765)]
                    + LineTableEditorAttribute.BuildAssembly(36769) * range[LineTableEditorAttribute.AllocateDockingPane(36777)]
                    + LineTableEditorAttribute.BuildAssembly(36781) * range[LineTableEditorAttribute.AllocateDockingPane(36789)];

                // The decode array is transformed the same way, but only when it exists and has
                // the matching length; otherwise rangeMinXform stays null and the decode array is
                // kept.
                double[] rangeMin = EnableNetwork;
                double[] rangeMinXform = null;
                if (rangeMin != null && rangeMin.Length == LineTableEditorAttribute.AllocateDockingPane(36793))
                {
                    rangeMinXform = new double[LineTableEditorAttribute.AllocateDockingPane(36801)];
                    rangeMinXform[LineTableEditorAttribute.AllocateDockingPane(36805)] =
                        LineTableEditorAttribute.BuildAssembly(36809) * rangeMin[LineTableEditorAttribute.AllocateDockingPane(36817)]
                        + LineTableEditorAttribute.BuildAssembly(36821) * rangeMin[LineTableEditorAttribute.AllocateDockingPane(36829)]
                        + LineTableEditorAttribute.BuildAssembly(36833) * rangeMin[LineTableEditorAttribute.AllocateDockingPane(36841)];
                    rangeMinXform[LineTableEditorAttribute.AllocateDockingPane(36845)] =
                        LineTableEditorAttribute.BuildAssembly(36849) * rangeMin[LineTableEditorAttribute.AllocateDockingPane(36857)]
                        + LineTableEditorAttribute.BuildAssembly(36861) * rangeMin[LineTableEditorAttribute.AllocateDockingPane(36869)]
                        + LineTableEditorAttribute.BuildAssembly(36873) * rangeMin[LineTableEditorAttribute.AllocateDockingPane(36881)];
                }

                // Bucket count comes from one entry of ShowContext and sets how many output bytes
                // are built.
                int inBucketCount = ShowContext[LineTableEditorAttribute.AllocateDockingPane(36885)];
                byte[] stackOutByte = null;
                byte[] entries = InsertActivator;
                // Only this sample width is converted. Each new byte is a weighted sum of three
                // sample bytes at positions computed from i, then cast to byte.
                if (SplitDrive == LineTableEditorAttribute.AllocateDockingPane(36889))
                {
                    stackOutByte = new byte[inBucketCount];
                    for (
                        int i = LineTableEditorAttribute.AllocateDockingPane(36893);
                        i < inBucketCount;
                        i += LineTableEditorAttribute.AllocateDockingPane(36941))
                    {
                        stackOutByte[i]
                            = (byte)(LineTableEditorAttribute.BuildAssembly(36897) * entries[LineTableEditorAttribute.AllocateDockingPane(36905) * i]
                                   + LineTableEditorAttribute.BuildAssembly(36909) * entries[LineTableEditorAttribute.AllocateDockingPane(36917) * i + LineTableEditorAttribute.AllocateDockingPane(36921)]
                                   + LineTableEditorAttribute.BuildAssembly(36925) * entries[LineTableEditorAttribute.AllocateDockingPane(36933) * i + LineTableEditorAttribute.AllocateDockingPane(36937)]);
                    }
                }
                // Samples, range and decode are written only together. For any other width nothing
                // is stored, not even the range computed above.
                if (stackOutByte != null)
                {
                    InsertActivator = stackOutByte;
                    DisablePage = rangeMax;
                    if (rangeMinXform != null)
                    {
                        EnableNetwork = rangeMinXform;
                    }
                }
            }
        }
        #endregion Protected Methods
    }
    #endregion Database

    #region Builder
    /// <summary>
    /// Plain data holder with no logic: two strings, a string array, six long values initialised
    /// from DisconnectFile, and a ProjectCollection. Each field is exposed through an internal
    /// read-write property whose name differs from the field's.
    /// </summary>
    internal class Builder
    {
        private string sessionToken;
        private string classId = null;
        private string[] focusSent = null;
        private long viewHandler = LineTableEditorAttribute.DisconnectFile(37213);
        private long domainRecord = LineTableEditorAttribute.DisconnectFile(37221);
        private long urlList = LineTableEditorAttribute.DisconnectFile(37229);
        private long documentAddress = LineTableEditorAttribute.DisconnectFile(37237);
        private long focusCookie = LineTableEditorAttribute.DisconnectFile(37245);
        private long inProgress = LineTableEditorAttribute.DisconnectFile(37253);
        private ProjectCollection nameDirectory = null;
        internal Builder() { }
        internal string CloseReference
        {
            get { return this.sessionToken; }
            set { this.sessionToken = value; }
        }

        internal string FormatTreeNode
        {
            get { return this.classId; }
            set { this.classId = value; }
        }

        internal string[] OrderStream
        {
            get { return this.focusSent; }
            set { this.focusSent = value; }
        }
        internal long BuildSymbol
        {
            get { return this.viewHandler; }
            set { this.viewHandler = value; }
        }
        internal long DisablePage
        {
            get { return this.domainRecord; }
            set { this.domainRecord = value; }
        }
        internal long Reduce
        {
            get { return this.urlList; }
            set { this.urlList = value; }
        }
        internal long EnablePage
        {
            get { return this.documentAddress; }
            set { this.documentAddress = value; }
        }
        internal long DeleteIcon
        {
            get { return this.focusCookie; }
            set { this.focusCookie = value; }
        }
        internal long OpenDockingPane
        {
            get { return this.inProgress; }
            set { this.inProgress = value; }
        }
        internal ProjectCollection CopyIcon
        {
            get { return this.nameDirectory; }
            set { this.nameDirectory = value; }
        }
    } // end internal class Builder
    #endregion
    #region MemoryProvider
    /// <summary>
    /// A list of Builder objects with no added members; only the base constructor runs.
    /// </summary>
    internal class MemoryProvider : List<Builder>
    {
        internal MemoryProvider() : base() { }
    } // end MemoryProvider
    #endregion
}
