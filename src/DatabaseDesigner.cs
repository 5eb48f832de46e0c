/*
 * Fills a run of packed int entries in activeUri by filtering a byte grid held in lastSyncObject.
 * For each entry it advances two fixed-point coordinates, sums weighted samples over a window of
 * rows and columns, divides by the weight total, bounds four channels and packs them into one int.
 * The constructor takes the grid and its dimensions from the GroupOptions it receives, and
 * TestRegistry relies on that state. When an OutlineService is supplied, it fills its own values
 * for the same span first, and after the main loop those values replace a masked part of each
 * written entry.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Uses members not declared here: namesID, uriInstance with its filter table, the coordinate
    /// walker fontCollection, and the offset and scale fields read in TestRegistry.
    /// </summary>
    class DatabaseDesigner : PartitionService
    {
        /// <summary>
        /// Optional second source; when it is null, TestRegistry writes only the filtered samples
        /// and skips both overlay steps.
        /// </summary>
        private OutlineService overlay;
        /// <summary>
        /// Byte grid sampled by TestRegistry, laid out row by row, with userDataSet samples per row
        /// and namesID bytes per sample.
        /// </summary>
        protected byte[] lastSyncObject;
        /// <summary>
        /// Samples per row of lastSyncObject; it is both the row stride in sampleIndex and the
        /// limit for column clamping.
        /// </summary>
        protected int userDataSet;
        /// <summary>
        /// Row count of the grid; rows are clamped against it and counted back from it when
        /// indexing.
        /// </summary>
        protected int parentColor;

        #region Action2

        /// <summary>
        /// Shift applied to each weight product, masked by a value from AllocateDockingPane before
        /// it is used.
        /// </summary>
        protected int urlAvailable = LineTableEditorAttribute.AllocateDockingPane(101562);

        #endregion

        internal DatabaseDesigner(GroupOptions activeUri, ProjectAttribute firstNames, PathManager sessionToken, byte outputAvailable, OutlineService overlay) : base(activeUri, firstNames, sessionToken, outputAvailable)
        {
            // namesID is the byte span of one sample; TestRegistry reads four bytes per sample at
            // offsets from that start.
            namesID = LineTableEditorAttribute.AllocateDockingPane(101566);
            userDataSet = activeUri.DeleteConfig;
            parentColor = activeUri.ExitMemory;
            this.overlay = overlay;
            // The as-cast yields null when TestRegistry is not a MenuItemLayout, and the member
            // access then throws NullReferenceException, so the GroupOptions must carry one.
            lastSyncObject = (activeUri.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(101570)];
        }

        #region Action1

        /// <summary>
        /// Writes categoryAvailable entries into activeUri from index firstNames, starting at
        /// coordinates sessionToken and outputAvailable shifted by nodeToken and valuesEnabled. The
        /// do-while body runs before its count test, so at least one entry is written even when
        /// categoryAvailable is already at or below the loop bound.
        /// </summary>
        internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);
            int[] mat = new int[LineTableEditorAttribute.AllocateDockingPane(101166)];
            // firstNames moves forward as entries are written, so the first index is kept here for
            // the overlay merge.
            int startIndex = firstNames;
            int width = (int)uriInstance.CloseReference;
            // filterLimit is the exclusive bound for both filter-table indices. offsetX and
            // offsetY are width scaled by categoryInstance and uriDisposed and shifted down, and
            // they are taken off each coordinate step.
            int filterLimit = width << LineTableEditorAttribute.AllocateDockingPane(101174);
            int offsetX = (width * categoryInstance) >> LineTableEditorAttribute.AllocateDockingPane(101178);
            int offsetY = (width * uriDisposed) >> LineTableEditorAttribute.AllocateDockingPane(101182);
            short[] formatTreeNode = uriInstance.FormatTreeNode;
            int[] overlayValues = new int[categoryAvailable];
            // The overlay runs before the loop because the loop changes sessionToken and
            // outputAvailable, and the overlay must start from the caller's coordinates.
            if (this.overlay != null)
            {
                this.overlay.TestRegistry(overlayValues, LineTableEditorAttribute.AllocateDockingPane(101194), sessionToken, outputAvailable, categoryAvailable);
            }
            do
            {
                // fontCollection advances both coordinates in place; the two additions after it
                // then apply generatorMap and activeFilter minus the centring offsets.
                fontCollection.AttachToolbar(ref sessionToken, ref outputAvailable);
                sessionToken += generatorMap - offsetX;
                outputAvailable += activeFilter - offsetY;
                // All four accumulators restart from one value for every entry, so nothing carries
                // over from the previous entry.
                mat[LineTableEditorAttribute.AllocateDockingPane(101198)] = mat[LineTableEditorAttribute.AllocateDockingPane(101202)] = mat[LineTableEditorAttribute.AllocateDockingPane(101206)] = mat[LineTableEditorAttribute.AllocateDockingPane(101210)] = LineTableEditorAttribute.AllocateDockingPane(101214);
                // Each coordinate splits in two: the high bits from the shift give the first grid
                // row or column, and the masked low bits, taken from a base and scaled by
                // childValues or activeColor, give the starting index into formatTreeNode.
                int rowStart = outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(101218);
                int rowFilterIndex = ((LineTableEditorAttribute.AllocateDockingPane(101222) - (outputAvailable & LineTableEditorAttribute.AllocateDockingPane(101226))) * childValues) >> LineTableEditorAttribute.AllocateDockingPane(101230);
                int weightSum = LineTableEditorAttribute.AllocateDockingPane(101234);
                int columnStart = sessionToken >> LineTableEditorAttribute.AllocateDockingPane(101238);
                int columnFilterStart = ((LineTableEditorAttribute.AllocateDockingPane(101242) - (sessionToken & LineTableEditorAttribute.AllocateDockingPane(101246))) * activeColor) >> LineTableEditorAttribute.AllocateDockingPane(101250);
                int column = columnStart;
                int row = rowStart;
                // Walks the window's rows. Each pass fixes one row weight, runs the inner loop
                // across columns, then steps rowFilterIndex by childValues until the filterLimit
                // test ends the walk.
                while (true)
                {
                    // A row below the lower bound is replaced by that bound, and a row that fails
                    // the parentColor test becomes parentColor minus a set amount, so taps past
                    // the grid edge reuse an edge row.
                    int clampedRow = row;
                    if (clampedRow < LineTableEditorAttribute.AllocateDockingPane(101254))
                    {
                        clampedRow = LineTableEditorAttribute.AllocateDockingPane(101258);
                    }
                    else if ((clampedRow < parentColor ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(101262))
                    {
                        clampedRow = parentColor - LineTableEditorAttribute.AllocateDockingPane(101266);
                    }
                    // The weight comes from the unclamped filter index, so clamping changes which
                    // row is read but not the weight it gets.
                    int rowWeight = formatTreeNode[rowFilterIndex];
                    int columnFilterIndex = columnFilterStart;
                    while (true)
                    {
                        int clampedColumn = column;
                        if (clampedColumn < LineTableEditorAttribute.AllocateDockingPane(101270))
                        {
                            clampedColumn = LineTableEditorAttribute.AllocateDockingPane(101274);
                        }
                        else if ((clampedColumn < userDataSet ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(101278))
                        {
                            clampedColumn = userDataSet - LineTableEditorAttribute.AllocateDockingPane(101282);
                        }
                        // Rows are counted back from parentColor. For example, a row term of 2,
                        // clampedColumn 3, userDataSet 10 and namesID 4 give (2 * 10 + 3) * 4 =
                        // 92.
                        int sampleIndex = ((parentColor - clampedRow - LineTableEditorAttribute.AllocateDockingPane(101286)) * userDataSet + clampedColumn) * namesID;
                        // The weight is the product of the row and column filter entries, plus a
                        // rounding addend, shifted down by urlAvailable after masking.
                        int weight = ((rowWeight * formatTreeNode[columnFilterIndex]) + LineTableEditorAttribute.AllocateDockingPane(101290)) >> (urlAvailable & LineTableEditorAttribute.AllocateDockingPane(101294));
                        mat[LineTableEditorAttribute.AllocateDockingPane(101298)] += lastSyncObject[sampleIndex] * weight;
                        mat[LineTableEditorAttribute.AllocateDockingPane(101302)] += lastSyncObject[sampleIndex + LineTableEditorAttribute.AllocateDockingPane(101306)] * weight;
                        mat[LineTableEditorAttribute.AllocateDockingPane(101310)] += lastSyncObject[sampleIndex + LineTableEditorAttribute.AllocateDockingPane(101314)] * weight;
                        mat[LineTableEditorAttribute.AllocateDockingPane(101318)] += lastSyncObject[sampleIndex + LineTableEditorAttribute.AllocateDockingPane(101322)] * weight;
                        // weightSum adds up the same weights so the four sums can be normalised
                        // once the window is done.
                        weightSum += weight;
                        columnFilterIndex += activeColor;
                        // The column walk ends when the filterLimit test on columnFilterIndex
                        // gives the exit value; only after that check does column advance.
                        if ((columnFilterIndex < filterLimit ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(101326))
                        {
                            break;
                        }
                        column += LineTableEditorAttribute.AllocateDockingPane(101330);
                    }
                    rowFilterIndex += childValues;
                    if ((rowFilterIndex < filterLimit ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(101334))
                    {
                        break;
                    }
                    // column returns to the window's first column before the next row is sampled.
                    column = columnStart;
                    row += LineTableEditorAttribute.AllocateDockingPane(101338);
                }
                // Normalises each channel by the weight total; a weightSum of zero throws
                // DivideByZeroException here.
                mat[LineTableEditorAttribute.AllocateDockingPane(101342)] /= weightSum;
                mat[LineTableEditorAttribute.AllocateDockingPane(101346)] /= weightSum;
                mat[LineTableEditorAttribute.AllocateDockingPane(101350)] /= weightSum;
                mat[LineTableEditorAttribute.AllocateDockingPane(101354)] /= weightSum;
                // Each channel is held between a lower and an upper bound before packing, so every
                // shifted field stays within the range those bounds allow.
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101358)] < LineTableEditorAttribute.AllocateDockingPane(101362))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101366)] = LineTableEditorAttribute.AllocateDockingPane(101370);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101374)] < LineTableEditorAttribute.AllocateDockingPane(101378))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101382)] = LineTableEditorAttribute.AllocateDockingPane(101386);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101390)] < LineTableEditorAttribute.AllocateDockingPane(101394))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101398)] = LineTableEditorAttribute.AllocateDockingPane(101402);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101406)] < LineTableEditorAttribute.AllocateDockingPane(101410))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101414)] = LineTableEditorAttribute.AllocateDockingPane(101418);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101422)] > LineTableEditorAttribute.AllocateDockingPane(101426))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101430)] = LineTableEditorAttribute.AllocateDockingPane(101434);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101438)] > LineTableEditorAttribute.AllocateDockingPane(101442))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101446)] = LineTableEditorAttribute.AllocateDockingPane(101450);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101454)] > LineTableEditorAttribute.AllocateDockingPane(101458))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101462)] = LineTableEditorAttribute.AllocateDockingPane(101466);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101470)] > LineTableEditorAttribute.AllocateDockingPane(101474))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101478)] = LineTableEditorAttribute.AllocateDockingPane(101482);
                }
                // Packs the channels into one int. The first is scaled by containerCollection,
                // rounded and moved into place by a shift pair, and the other three are shifted
                // into their own positions.
                activeUri[firstNames] = ((((mat[LineTableEditorAttribute.AllocateDockingPane(101486)] * containerCollection) + LineTableEditorAttribute.AllocateDockingPane(101490)) >> LineTableEditorAttribute.AllocateDockingPane(101494)) << LineTableEditorAttribute.AllocateDockingPane(101498)) + (mat[LineTableEditorAttribute.AllocateDockingPane(101502)] << LineTableEditorAttribute.AllocateDockingPane(101506)) + (mat[LineTableEditorAttribute.AllocateDockingPane(101510)] << LineTableEditorAttribute.AllocateDockingPane(101514)) + mat[LineTableEditorAttribute.AllocateDockingPane(101518)];
                firstNames += LineTableEditorAttribute.AllocateDockingPane(101522);
                // fontCollection is replaced by whatever PublishTreeNode returns, and the next
                // pass advances that object.
                fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);
                categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(101526);
            }
            while (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(101530));
            if (this.overlay != null)
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(101534); i < overlayValues.Length; i += LineTableEditorAttribute.AllocateDockingPane(101558))
                {
                    // Keeps the bits of each written entry that the mask selects, and adds the
                    // masked overlay value, scaled by containerCollection, rounded and shifted
                    // into place.
                    activeUri[startIndex + i] = (activeUri[startIndex + i] & LineTableEditorAttribute.AllocateDockingPane(101538)) + (((((overlayValues[i] & LineTableEditorAttribute.AllocateDockingPane(101542)) * containerCollection) + LineTableEditorAttribute.AllocateDockingPane(101546)) >> LineTableEditorAttribute.AllocateDockingPane(101550)) << LineTableEditorAttribute.AllocateDockingPane(101554));
                }
            }
        }

        #endregion
    }
}
