/*
 * Builds a set of static lookup tables of strings and numbers, with every string fetched through
 * ToolboxStream.ListImage by an integer key instead of being written inline. The string tables are
 * filled by field initializers. categoryAvailable and the rows of userDataSet are only sized
 * there, with lengths from LineTableEditorAttribute.AllocateDockingPane, and the static
 * constructor then passes each of those arrays to LineTableEditorAttribute.AllocateSymbol. C# runs
 * all field initializers in text order before the static constructor body, so every array exists
 * with its length before AllocateSymbol receives it.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class BitmapSettings
    {
        /// <summary>
        /// Thirty-two strings, a count unrelated to the eight-entry tables below. The fields are
        /// internal and not readonly, so any code in the assembly can replace or change them after
        /// initialization.
        /// </summary>
        internal static string[] activeUri = new string[]
        {
            ToolboxStream.ListImage(430042),
            ToolboxStream.ListImage(430075),
            ToolboxStream.ListImage(430118),
            ToolboxStream.ListImage(430165),
            ToolboxStream.ListImage(430220),
            ToolboxStream.ListImage(430247),
            ToolboxStream.ListImage(430284),
            ToolboxStream.ListImage(430325),
            ToolboxStream.ListImage(430374),
            ToolboxStream.ListImage(430413),
            ToolboxStream.ListImage(430462),
            ToolboxStream.ListImage(430515),
            ToolboxStream.ListImage(430576),
            ToolboxStream.ListImage(430609),
            ToolboxStream.ListImage(430652),
            ToolboxStream.ListImage(430699),
            ToolboxStream.ListImage(430754),
            ToolboxStream.ListImage(430793),
            ToolboxStream.ListImage(430842),
            ToolboxStream.ListImage(430895),
            ToolboxStream.ListImage(430956),
            ToolboxStream.ListImage(430981),
            ToolboxStream.ListImage(431016),
            ToolboxStream.ListImage(431055),
            ToolboxStream.ListImage(431102),
            ToolboxStream.ListImage(431127),
            ToolboxStream.ListImage(431162),
            ToolboxStream.ListImage(431201),
            ToolboxStream.ListImage(431248),
            ToolboxStream.ListImage(431275),
            ToolboxStream.ListImage(431312),
            ToolboxStream.ListImage(431353)
        };

        /// <summary>
        /// Eight rows of four strings each, and every row starts with the same key. The second key
        /// splits the rows into groups 0-2, 3-4, 5-6 and 7, the same grouping in which
        /// outputAvailable repeats its keys. Neighbouring rows often differ only in one element:
        /// rows 0 and 1 differ only in the last.
        /// </summary>
        internal static string[][] firstNames = new string[][]
        {
            new string[]
            {
                ToolboxStream.ListImage(431402),
                ToolboxStream.ListImage(431413),
                ToolboxStream.ListImage(40046),
                ToolboxStream.ListImage(431426)
            },
            new string[]
            {
                ToolboxStream.ListImage(431402),
                ToolboxStream.ListImage(431413),
                ToolboxStream.ListImage(40046),
                ToolboxStream.ListImage(431451)
            },
            new string[]
            {
                ToolboxStream.ListImage(431402),
                ToolboxStream.ListImage(431413),
                ToolboxStream.ListImage(431476),
                ToolboxStream.ListImage(431426)
            },
            new string[]
            {
                ToolboxStream.ListImage(431402),
                ToolboxStream.ListImage(431479),
                ToolboxStream.ListImage(38033),
                ToolboxStream.ListImage(431426)
            },
            new string[]
            {
                ToolboxStream.ListImage(431402),
                ToolboxStream.ListImage(431479),
                ToolboxStream.ListImage(38033),
                ToolboxStream.ListImage(431451)
            },
            new string[]
            {
                ToolboxStream.ListImage(431402),
                ToolboxStream.ListImage(431492),
                ToolboxStream.ListImage(1305),
                ToolboxStream.ListImage(431426)
            },
            new string[]
            {
                ToolboxStream.ListImage(431402),
                ToolboxStream.ListImage(431492),
                ToolboxStream.ListImage(1305),
                ToolboxStream.ListImage(431451)
            },
            new string[]
            {
                ToolboxStream.ListImage(431402),
                ToolboxStream.ListImage(431501),
                ToolboxStream.ListImage(40046),
                ToolboxStream.ListImage(431451)
            }
        };

        /// <summary>
        /// Eight entries, the same count as the rows of firstNames, so an index valid for one is
        /// valid for the other. Entries 0 and 1, 3 and 4, and 5 and 6 are fetched with the same
        /// key.
        /// </summary>
        internal static string[] sessionToken = new string[]
        {
            ToolboxStream.ListImage(431508),
            ToolboxStream.ListImage(431508),
            ToolboxStream.ListImage(431537),
            ToolboxStream.ListImage(431568),
            ToolboxStream.ListImage(431568),
            ToolboxStream.ListImage(431595),
            ToolboxStream.ListImage(431595),
            ToolboxStream.ListImage(431624)
        };

        /// <summary>
        /// Keys repeat over indices 0-2, 3-4 and 5-6, and index 7 has its own, so four distinct
        /// keys fill eight slots.
        /// </summary>
        internal static string[] outputAvailable = new string[]
        {
            ToolboxStream.ListImage(431651),
            ToolboxStream.ListImage(431651),
            ToolboxStream.ListImage(431651),
            ToolboxStream.ListImage(431700),
            ToolboxStream.ListImage(431700),
            ToolboxStream.ListImage(431753),
            ToolboxStream.ListImage(431753),
            ToolboxStream.ListImage(431810)
        };

        /// <summary>
        /// Only the length comes from this initializer, and every element starts at zero. The
        /// static constructor passes the array to AllocateSymbol afterwards.
        /// </summary>
        internal static int[] categoryAvailable = new int[LineTableEditorAttribute.AllocateDockingPane(1403454)];

        /// <summary>
        /// Eight distinct keys, one per index, unlike the repeating tables above it.
        /// </summary>
        internal static string[] lastSyncObject = new string[]
        {
            ToolboxStream.ListImage(431911),
            ToolboxStream.ListImage(431950),
            ToolboxStream.ListImage(431991),
            ToolboxStream.ListImage(432034),
            ToolboxStream.ListImage(432071),
            ToolboxStream.ListImage(432106),
            ToolboxStream.ListImage(432145),
            ToolboxStream.ListImage(432186)
        };

        /// <summary>
        /// Eight arrays of doubles, each sized separately and zero-filled when created. The
        /// constructor passes each row to AllocateSymbol, so each row must be allocated here first.
        /// </summary>
        internal static double[][] userDataSet = new double[][]
        {
            new double[LineTableEditorAttribute.AllocateDockingPane(1403535)],
            new double[LineTableEditorAttribute.AllocateDockingPane(1403632)],
            new double[LineTableEditorAttribute.AllocateDockingPane(1403729)],
            new double[LineTableEditorAttribute.AllocateDockingPane(1403826)],
            new double[LineTableEditorAttribute.AllocateDockingPane(1403923)],
            new double[LineTableEditorAttribute.AllocateDockingPane(1404020)],
            new double[LineTableEditorAttribute.AllocateDockingPane(1404117)],
            new double[LineTableEditorAttribute.AllocateDockingPane(1404214)]
        };

        /// <summary>
        /// Runs once, after all the field initializers above and before the class's static members
        /// are first used.
        /// </summary>
        static BitmapSettings()
        {
            // Each key passed here is four above the key that sized the same array: for example,
            // 1403454 sets the length and 1403458 is passed here.
            LineTableEditorAttribute.AllocateSymbol(categoryAvailable, 1403458);
            // The rows are handed over in index order from 0 to 7, each with its own key.
            LineTableEditorAttribute.AllocateSymbol(userDataSet[0], 1403539);
            LineTableEditorAttribute.AllocateSymbol(userDataSet[1], 1403636);
            LineTableEditorAttribute.AllocateSymbol(userDataSet[2], 1403733);
            LineTableEditorAttribute.AllocateSymbol(userDataSet[3], 1403830);
            LineTableEditorAttribute.AllocateSymbol(userDataSet[4], 1403927);
            LineTableEditorAttribute.AllocateSymbol(userDataSet[5], 1404024);
            LineTableEditorAttribute.AllocateSymbol(userDataSet[6], 1404121);
            LineTableEditorAttribute.AllocateSymbol(userDataSet[7], 1404218);
        }
    }
}
