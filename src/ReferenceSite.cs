/*
 * ReferenceSite numbers thirty names 0 to 29 in order and tests an index against masks built by
 * ReferenceOptions. TreeNodeTable reuses the same thirty names with other values and adds further
 * constants and a lookup array. Both predicates compute ReferenceOptions.FormatNetwork on the
 * index, keep only the bits in a mask, and compare the result with a threshold. Mask parts and
 * threshold come from LineTableEditorAttribute.AllocateDockingPane with fixed keys.
 * TreeNodeTable's array is built once in its type initializer, so its contents are ready before
 * any member of that class runs.
 */
using System.Runtime.CompilerServices;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ReferenceSite
    {
        internal const int activeUri = 0;

        internal const int firstNames = 1;

        internal const int sessionToken = 2;

        internal const int outputAvailable = 3;

        internal const int categoryAvailable = 4;

        internal const int lastSyncObject = 5;

        internal const int userDataSet = 6;

        internal const int parentColor = 7;

        internal const int urlAvailable = 8;

        internal const int childContainer = 9;

        internal const int addressHandle = 10;

        internal const int namesAvailable = 11;

        internal const int fontCollection = 12;

        internal const int messageID = 13;

        internal const int generatorMap = 14;

        internal const int activeFilter = 15;

        internal const int nodeToken = 16;

        internal const int valuesEnabled = 17;

        internal const int namesID = 18;

        internal const int containerCollection = 19;

        internal const int rootPath = 20;

        internal const int queryDisposed = 21;

        internal const int uriInstance = 22;

        internal const int categoryInstance = 23;

        internal const int uriDisposed = 24;

        internal const int activeColor = 25;

        internal const int childValues = 26;

        internal const int childLog = 27;

        internal const int firstMessage = 28;

        internal const int previousOptions = 29;

        /// <summary>
        /// Returns true when FormatNetwork(index) shares enough bits with a three-part mask; the
        /// index must be one FormatNetwork accepts.
        /// </summary>
        internal static bool CloseXmlFile(int index)
        {
            // The OR of three BuildAssembly results forms the mask, and the AND keeps only the
            // matching bits of FormatNetwork's value.
            int result = ReferenceOptions.FormatNetwork(index) & (ReferenceOptions.BuildAssembly(@LineTableEditorAttribute.AllocateDockingPane(1463949)) | ReferenceOptions.BuildAssembly(@LineTableEditorAttribute.AllocateDockingPane(1463953)) | ReferenceOptions.BuildAssembly(@LineTableEditorAttribute.AllocateDockingPane(1463957)));
            // Both sides are cast to uint, so a result with the top bit set counts as larger than
            // any non-negative threshold instead of negative.
            return (uint)result > (uint)@LineTableEditorAttribute.AllocateDockingPane(1463961);
        }

        /// <summary>
        /// FreeSolution follows the same steps as CloseXmlFile, but its mask joins five
        /// BuildAssembly results, so more bits can make it return true.
        /// </summary>
        internal static bool FreeSolution(int activeUri)
        {
            int result = ReferenceOptions.FormatNetwork(activeUri) & (ReferenceOptions.BuildAssembly(@LineTableEditorAttribute.AllocateDockingPane(1463965)) | ReferenceOptions.BuildAssembly(@LineTableEditorAttribute.AllocateDockingPane(1463969)) | ReferenceOptions.BuildAssembly(@LineTableEditorAttribute.AllocateDockingPane(1463973)) | ReferenceOptions.BuildAssembly(@LineTableEditorAttribute.AllocateDockingPane(1463977)) | ReferenceOptions.BuildAssembly(@LineTableEditorAttribute.AllocateDockingPane(1463981)));
            // The unsigned comparison works here as in CloseXmlFile.
            return (uint)result > (uint)@LineTableEditorAttribute.AllocateDockingPane(1463985);
        }
    }
    /// <summary>
    /// The first thirty constants carry ReferenceSite's names but take the distinct values 3 to 5
    /// and 10 to 36. Each of those values appears exactly once, so this class maps the same names
    /// onto a different ordering.
    /// </summary>
    internal class TreeNodeTable
    {
        internal const int activeUri = 22;

        internal const int firstNames = 15;

        internal const int sessionToken = 16;

        internal const int outputAvailable = 17;

        internal const int categoryAvailable = 23;

        internal const int lastSyncObject = 18;

        internal const int userDataSet = 19;

        internal const int parentColor = 20;

        internal const int urlAvailable = 21;

        internal const int childContainer = 14;

        internal const int addressHandle = 24;

        internal const int namesAvailable = 12;

        internal const int fontCollection = 25;

        internal const int messageID = 13;

        internal const int generatorMap = 10;

        internal const int activeFilter = 11;

        internal const int nodeToken = 26;

        internal const int valuesEnabled = 28;

        internal const int namesID = 29;

        internal const int containerCollection = 30;

        internal const int rootPath = 31;

        internal const int queryDisposed = 32;

        internal const int uriInstance = 33;

        internal const int categoryInstance = 27;

        internal const int uriDisposed = 34;

        internal const int activeColor = 35;

        internal const int childValues = 36;

        internal const int childLog = 4;

        internal const int firstMessage = 5;

        internal const int previousOptions = 3;

        /// <summary>
        /// These last six constants have no name in ReferenceSite, and captionCount (131) sits
        /// below lastKeywords (132) even though it is declared after it.
        /// </summary>
        internal const int lastValues = 107;

        internal const int lineSet = 118;

        internal const int sessionMap = 122;

        internal const int propStoreHandle = 129;

        internal const int lastKeywords = 132;

        internal const int captionCount = 131;

        /// <summary>
        /// The type initializer runs before cancelToken is first read, so callers always see a
        /// filled array.
        /// </summary>
        static TreeNodeTable()
        {
            // The length and the fill key come from separate lookups, so the fill must match the
            // allocated length.
            int[] array = new int[@LineTableEditorAttribute.AllocateDockingPane(1463989)];
            @LineTableEditorAttribute.AllocateSymbol(array, 1463993);
            cancelToken = array;
        }

        internal static int[] cancelToken;
    }
}
