/*
 * Fills a run of packed int entries in activeUri by filtering a byte grid in lastSyncObject over
 * three channels. For each entry, two fixed-point coordinates are advanced, bytes under a window
 * of rows and columns are summed with weights from formatTreeNode, and the sums are divided by the
 * weight total, bounded and packed. The top field of each entry is not taken from the grid: it
 * comes from a fixed value scaled by containerCollection. The constructor must run first because
 * it supplies the grid, its dimensions and the sample stride.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class Solution : PartitionService
    {
        /// <summary>
        /// Byte grid read row by row, with userDataSet samples per row and namesID bytes per
        /// sample.
        /// </summary>
        protected byte[] lastSyncObject;
        /// <summary>
        /// Samples per row; it serves as the row stride in sampleIndex and as the column clamp
        /// limit.
        /// </summary>
        protected int userDataSet;
        /// <summary>
        /// Row count; rows are clamped against it and counted back from it when indexing.
        /// </summary>
        protected int parentColor;

        #region Action2

        /// <summary>
        /// Shift for each weight product, masked before use.
        /// </summary>
        protected int urlAvailable = LineTableEditorAttribute.AllocateDockingPane(101890);

        #endregion

        internal Solution(GroupOptions source, ProjectAttribute firstNames, PathManager sessionToken, byte outputAvailable) : base(source, firstNames, sessionToken, outputAvailable)
        {
            // namesID is the byte span of one sample; three bytes at offsets from each sample's
            // start are read.
            namesID = LineTableEditorAttribute.AllocateDockingPane(101894);
            userDataSet = source.DeleteConfig;
            parentColor = source.ExitMemory;
            // The as-cast gives null when TestRegistry is not a MenuItemLayout, and the member
            // access then throws NullReferenceException.
            lastSyncObject = (source.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(101898)];
        }

        #region Action1

        /// <summary>
        /// Writes categoryAvailable entries from index firstNames, starting at coordinates
        /// sessionToken and outputAvailable shifted by nodeToken and valuesEnabled. The do-while
        /// writes at least one entry even when the count is already at or below the loop bound.
        /// </summary>
        internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);
            int[] mat = new int[LineTableEditorAttribute.AllocateDockingPane(101574)];
            int width = (int)uriInstance.CloseReference;
            // filterLimit is the exclusive bound on both filter indices; offsetX and offsetY are
            // scaled centring offsets taken off each step.
            int filterLimit = width << LineTableEditorAttribute.AllocateDockingPane(101582);
            int offsetX = (width * categoryInstance) >> LineTableEditorAttribute.AllocateDockingPane(101586);
            int offsetY = (width * uriDisposed) >> LineTableEditorAttribute.AllocateDockingPane(101590);
            short[] formatTreeNode = uriInstance.FormatTreeNode;
            do
            {
                // fontCollection advances both coordinates by reference before generatorMap and
                // activeFilter, minus the offsets, are added.
                fontCollection.AttachToolbar(ref sessionToken, ref outputAvailable);
                sessionToken += generatorMap - offsetX;
                outputAvailable += activeFilter - offsetY;
                // The three accumulators restart from one shared value for each entry.
                mat[LineTableEditorAttribute.AllocateDockingPane(101602)] = mat[LineTableEditorAttribute.AllocateDockingPane(101606)] = mat[LineTableEditorAttribute.AllocateDockingPane(101610)] = LineTableEditorAttribute.AllocateDockingPane(101614);
                // The shifted high bits give the first grid row or column, and the masked low
                // bits, scaled by childValues or activeColor, give the first filter index.
                int rowStart = outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(101618);
                int rowFilterIndex = ((LineTableEditorAttribute.AllocateDockingPane(101622) - (outputAvailable & LineTableEditorAttribute.AllocateDockingPane(101626))) * childValues) >> LineTableEditorAttribute.AllocateDockingPane(101630);
                int weightSum = LineTableEditorAttribute.AllocateDockingPane(101634);
                int columnStart = sessionToken >> LineTableEditorAttribute.AllocateDockingPane(101638);
                int columnFilterStart = ((LineTableEditorAttribute.AllocateDockingPane(101642) - (sessionToken & LineTableEditorAttribute.AllocateDockingPane(101646))) * activeColor) >> LineTableEditorAttribute.AllocateDockingPane(101650);
                int column = columnStart;
                int row = rowStart;
                // The outer walk covers rows with one row weight per pass; rowFilterIndex steps by
                // childValues until the filterLimit test ends it.
                while (true)
                {
                    // A row below the lower bound takes that bound, and a row failing the
                    // parentColor test becomes parentColor minus a set amount.
                    int clampedRow = row;
                    if (clampedRow < LineTableEditorAttribute.AllocateDockingPane(101654))
                    {
                        clampedRow = LineTableEditorAttribute.AllocateDockingPane(101658);
                    }
                    else if ((clampedRow < parentColor ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(101662))
                    {
                        clampedRow = parentColor - LineTableEditorAttribute.AllocateDockingPane(101666);
                    }
                    // The weight comes from the unclamped filter index, so clamping changes only
                    // which row is read.
                    int rowWeight = formatTreeNode[rowFilterIndex];
                    int columnFilterIndex = columnFilterStart;
                    while (true)
                    {
                        int clampedColumn = column;
                        // Columns are bounded the same way as rows, against userDataSet instead of
                        // parentColor.
                        if (clampedColumn < LineTableEditorAttribute.AllocateDockingPane(101670))
                        {
                            clampedColumn = LineTableEditorAttribute.AllocateDockingPane(101674);
                        }
                        else if ((clampedColumn < userDataSet ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(101678))
                        {
                            clampedColumn = userDataSet - LineTableEditorAttribute.AllocateDockingPane(101682);
                        }
                        // For example, a row term of 5, clampedColumn 2, userDataSet 8 and namesID
                        // 3 give (5 * 8 + 2) * 3 = 126.
                        int sampleIndex = ((parentColor - clampedRow - LineTableEditorAttribute.AllocateDockingPane(101686)) * userDataSet + clampedColumn) * namesID;
                        // The weight is the product of the row and column filter entries, rounded
                        // and shifted down by urlAvailable after masking.
                        int weight = ((rowWeight * formatTreeNode[columnFilterIndex]) + LineTableEditorAttribute.AllocateDockingPane(101690)) >> (urlAvailable & LineTableEditorAttribute.AllocateDockingPane(101694));
                        mat[LineTableEditorAttribute.AllocateDockingPane(101698)] += lastSyncObject[sampleIndex] * weight;
                        mat[LineTableEditorAttribute.AllocateDockingPane(101702)] += lastSyncObject[sampleIndex + LineTableEditorAttribute.AllocateDockingPane(101706)] * weight;
                        mat[LineTableEditorAttribute.AllocateDockingPane(101710)] += lastSyncObject[sampleIndex + LineTableEditorAttribute.AllocateDockingPane(101714)] * weight;
                        // weightSum collects the same weights for normalising the sums afterwards.
                        weightSum += weight;
                        columnFilterIndex += activeColor;
                        // The column walk ends when the filterLimit test on columnFilterIndex
                        // gives the exit value.
                        if ((columnFilterIndex < filterLimit ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(101718))
                        {
                            break;
                        }
                        column += LineTableEditorAttribute.AllocateDockingPane(101722);
                    }
                    rowFilterIndex += childValues;
                    if ((rowFilterIndex < filterLimit ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(101726))
                    {
                        break;
                    }
                    // column returns to the first window column before the next row.
                    column = columnStart;
                    row += LineTableEditorAttribute.AllocateDockingPane(101730);
                }
                // Divides each sum by the weight total; a weightSum of zero throws
                // DivideByZeroException.
                mat[LineTableEditorAttribute.AllocateDockingPane(101734)] /= weightSum;
                mat[LineTableEditorAttribute.AllocateDockingPane(101738)] /= weightSum;
                mat[LineTableEditorAttribute.AllocateDockingPane(101742)] /= weightSum;
                // Each channel is bounded below and above so its shifted field stays within the
                // range those bounds allow.
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101746)] < LineTableEditorAttribute.AllocateDockingPane(101750))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101754)] = LineTableEditorAttribute.AllocateDockingPane(101758);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101762)] < LineTableEditorAttribute.AllocateDockingPane(101766))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101770)] = LineTableEditorAttribute.AllocateDockingPane(101774);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101778)] < LineTableEditorAttribute.AllocateDockingPane(101782))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101786)] = LineTableEditorAttribute.AllocateDockingPane(101790);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101794)] > LineTableEditorAttribute.AllocateDockingPane(101798))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101802)] = LineTableEditorAttribute.AllocateDockingPane(101806);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101810)] > LineTableEditorAttribute.AllocateDockingPane(101814))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101818)] = LineTableEditorAttribute.AllocateDockingPane(101822);
                }
                if (mat[LineTableEditorAttribute.AllocateDockingPane(101826)] > LineTableEditorAttribute.AllocateDockingPane(101830))
                {
                    mat[LineTableEditorAttribute.AllocateDockingPane(101834)] = LineTableEditorAttribute.AllocateDockingPane(101838);
                }
                // The top field is a fixed value times containerCollection, rounded and shifted,
                // so for a given containerCollection every entry carries the same top bits. The
                // three channels fill the fields below it.
                activeUri[firstNames] = ((((LineTableEditorAttribute.AllocateDockingPane(101842) * containerCollection) + LineTableEditorAttribute.AllocateDockingPane(101846)) >> LineTableEditorAttribute.AllocateDockingPane(101850)) << LineTableEditorAttribute.AllocateDockingPane(101854)) + (mat[LineTableEditorAttribute.AllocateDockingPane(101858)] << LineTableEditorAttribute.AllocateDockingPane(101862)) + (mat[LineTableEditorAttribute.AllocateDockingPane(101866)] << LineTableEditorAttribute.AllocateDockingPane(101870)) + mat[LineTableEditorAttribute.AllocateDockingPane(101874)];
                firstNames += LineTableEditorAttribute.AllocateDockingPane(101878);
                // fontCollection becomes the object PublishTreeNode returns, and the next pass
                // advances that one.
                fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);
                categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(101882);
            }
            while (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(101886));
        }

        #endregion
    }
}
