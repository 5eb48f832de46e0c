/*
 * Maps a fixed list of fourteen status names to a short code and an OptionsQueue value through
 * three parallel static arrays, where equal index means the same entry. Each lookup finds the
 * name's index with Array.IndexOf, which matches exactly and case-sensitively, then reads the
 * other array at that index. Unknown names get a fallback value. The class holds only static
 * members, and its private constructor stops instances.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ClientHelper
    {
        /// <summary>
        /// Each constant equals one entry of generatorMap, so it can be passed straight to the
        /// lookups below.
        /// </summary>
        public const string activeUri = "Approved";
        public const string firstNames = "AsIs";
        public const string sessionToken = "Confidential";
        public const string outputAvailable = "Departmental";
        public const string categoryAvailable = "Draft";
        public const string lastSyncObject = "Experimental";
        public const string userDataSet = "Expired";
        public const string parentColor = "Final";
        public const string urlAvailable = "ForComment";
        public const string childContainer = "ForPublicRelease";
        public const string addressHandle = "NotApproved";
        public const string namesAvailable = "NotForPublicRelease";
        public const string fontCollection = "Sold";
        public const string messageID = "TopSecret";

        /// <summary>
        /// Order is the key: index i here pairs with activeFilter[i] and nodeToken[i], so all three
        /// arrays must change together and keep the same length.
        /// </summary>
        private static string[] generatorMap = {
            "Approved",
            "AsIs",
            "Confidential",
            "Departmental",
            "Draft",
            "Experimental",
            "Expired",
            "Final",
            "ForComment",
            "ForPublicRelease",
            "NotApproved",
            "NotForPublicRelease",
            "Sold",
            "TopSecret"
        };

        private static string[] activeFilter = {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "a",
            "b",
            "c",
            "d"
        };

        private static OptionsQueue[] nodeToken = {
            OptionsQueue.CleanBitmap,
            OptionsQueue.SelectOutline,
            OptionsQueue.ShowContext,
            OptionsQueue.SelectOutline,
            OptionsQueue.SelectOutline,
            OptionsQueue.SelectOutline,
            OptionsQueue.ShowContext,
            OptionsQueue.CleanBitmap,
            OptionsQueue.SelectOutline,
            OptionsQueue.CleanBitmap,
            OptionsQueue.ShowContext,
            OptionsQueue.ShowContext,
            OptionsQueue.CleanBitmap,
            OptionsQueue.ShowContext
        };
        private ClientHelper()
        {
            // private null constructor prevents instantiation of this class
        }

        /// <summary>
        /// Returns the array itself rather than a copy, so a change made through the result alters
        /// every later lookup.
        /// </summary>
        public static string[] DeleteIcon()
        {
            return generatorMap;
        }
        /// <summary>
        /// For example, Draft is at index 4 and gives 5, while TopSecret at index 13 gives d; an
        /// unknown or null name gives an empty string.
        /// </summary>
        public static string OpenDockingPane(string activeUri)
        {
            int generatorID = System.Array.IndexOf(generatorMap, activeUri);

            if (generatorID != -1)
            {
                return activeFilter[generatorID];
            }
            else
                return "";
        }
        /// <summary>
        /// Confidential at index 2 gives ShowContext, and unknown names also fall back to
        /// ShowContext, so the result alone cannot tell a match from a miss.
        /// </summary>
        public static OptionsQueue CopyIcon(string activeUri)
        {
            int generatorID = System.Array.IndexOf(generatorMap, activeUri);

            if (generatorID != -1)
            {
                return nodeToken[generatorID];
            }
            else
                return OptionsQueue.ShowContext;
        }
        /// <summary>
        /// True for a name outside the list, such as Custom, and false for one in it, such as
        /// Final.
        /// </summary>
        public static bool InsertActivator(string activeUri)
        {
            return System.Array.IndexOf(generatorMap, activeUri) == -1;
        }
    }
}
