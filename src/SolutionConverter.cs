#region usings
using System;
using System.ComponentModel;
#endregion
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Path made of coordinate pairs in generatorMap and one operation code per segment in
    /// namesAvailable; activeFilter and fontCollection are start offsets into those arrays,
    /// nodeToken and messageID their used lengths.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SolutionConverter
    {
        internal const int urlAvailable = 8;

        internal static char[] childContainer;

        internal static int[] addressHandle;

        protected byte[] namesAvailable;

        protected int fontCollection;

        protected int messageID;

        protected double[] generatorMap;

        protected int activeFilter;

        protected int nodeToken;

        internal SolutionConverter()
        {
            generatorMap = null;
            nodeToken = 0;
            activeFilter = 0;
            namesAvailable = null;
            messageID = 0;
            fontCollection = 0;
        }

        /// <summary>
        /// Copies a slice: sessionToken doubles starting at element firstNames, and lastSyncObject
        /// bytes starting at byte categoryAvailable. Offsets on the result always start at zero.
        /// </summary>
        internal SolutionConverter(double[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, int lastSyncObject)
        {
            generatorMap = new double[sessionToken];
            nodeToken = sessionToken;
            // BlockCopy counts bytes, so element indexes and counts of doubles are multiplied by
            // 8.
            Buffer.BlockCopy((Array)activeUri, firstNames * 8, (Array)generatorMap, 0, sessionToken * 8);
            namesAvailable = new byte[lastSyncObject];
            messageID = lastSyncObject;
            Buffer.BlockCopy((Array)outputAvailable, categoryAvailable, (Array)namesAvailable, 0, lastSyncObject);
        }

        /// <summary>
        /// Wraps the given arrays without copying, so later writes to them show through this path.
        /// </summary>
        internal SolutionConverter(double[] activeUri, byte[] firstNames)
        {
            generatorMap = activeUri;
            nodeToken = activeUri.Length;
            activeFilter = 0;
            namesAvailable = firstNames;
            messageID = firstNames.Length;
            fontCollection = 0;
        }

        /// <summary>
        /// Deep copy of the whole arrays of the source, not just its used slice; the source offsets
        /// are not carried over and stay zero here.
        /// </summary>
        internal SolutionConverter(SolutionConverter activeUri)
        {
            generatorMap = new double[activeUri.DisableFunction.Length];
            nodeToken = generatorMap.Length;
            Buffer.BlockCopy((Array)activeUri.DisableFunction, 0, (Array)generatorMap, 0, activeUri.DisableFunction.Length * 8);
            namesAvailable = new byte[activeUri.ReplaceOptions.Length];
            messageID = namesAvailable.Length;
            Buffer.BlockCopy((Array)activeUri.ReplaceOptions, 0, (Array)namesAvailable, 0, activeUri.ReplaceOptions.Length);
        }

        static SolutionConverter()
        {
            char[] symbols = new char[LineTableEditorAttribute.AllocateDockingPane(100864)];
            LineTableEditorAttribute.AllocateSymbol(symbols, 100868);
            childContainer = symbols;
            int[] counts = new int[LineTableEditorAttribute.AllocateDockingPane(100881)];
            LineTableEditorAttribute.AllocateSymbol(counts, 100885);
            addressHandle = counts;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public byte[] ReplaceOptions { get { return namesAvailable; } }

        public int SearchToolbox { get { return fontCollection; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SaveBuilder { get { return messageID; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double[] DisableFunction { get { return generatorMap; } }

        public int ExitNetwork { get { return activeFilter; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int EditIcon { get { return nodeToken; } }

        /// <summary>
        /// Bounding box of the used coordinates: minimum x, minimum y, maximum x, maximum y. With
        /// no coordinates the outputs stay at MaxValue and MinValue, so min exceeds max.
        /// </summary>
        internal void SelectServer(ref double activeUri, ref double firstNames, ref double sessionToken, ref double outputAvailable)
        {
            activeUri = double.MaxValue;
            firstNames = double.MaxValue;
            sessionToken = double.MinValue;
            outputAvailable = double.MinValue;
            // Steps by 2 because even indexes hold x and odd indexes hold y; nodeToken is assumed
            // even.
            for (int categoryAvailable = activeFilter; categoryAvailable < activeFilter + nodeToken; categoryAvailable += 2)
            {
                if (generatorMap[categoryAvailable] < activeUri)
                {
                    activeUri = generatorMap[categoryAvailable];
                }
                if (generatorMap[categoryAvailable] > sessionToken)
                {
                    sessionToken = generatorMap[categoryAvailable];
                }
                if (generatorMap[categoryAvailable + 1] < firstNames)
                {
                    firstNames = generatorMap[categoryAvailable + 1];
                }
                if (generatorMap[categoryAvailable + 1] > outputAvailable)
                {
                    outputAvailable = generatorMap[categoryAvailable + 1];
                }
            }
        }

        /// <summary>
        /// Appends only the used slice of the other path. This path's whole arrays are copied, so
        /// any offset or length of its own is not adjusted here.
        /// </summary>
        internal virtual void DeleteIcon(SolutionConverter activeUri)
        {
            double[] firstNames = new double[generatorMap.Length + activeUri.EditIcon];
            Buffer.BlockCopy((Array)generatorMap, 0, (Array)firstNames, 0, generatorMap.Length * 8);
            Buffer.BlockCopy((Array)activeUri.DisableFunction, activeUri.ExitNetwork * 8, (Array)firstNames, generatorMap.Length * 8, activeUri.EditIcon * 8);
            generatorMap = firstNames;
            byte[] sessionToken = new byte[namesAvailable.Length + activeUri.SaveBuilder];
            Buffer.BlockCopy((Array)namesAvailable, 0, (Array)sessionToken, 0, namesAvailable.Length);
            Buffer.BlockCopy((Array)activeUri.ReplaceOptions, activeUri.SearchToolbox, (Array)sessionToken, namesAvailable.Length, activeUri.SaveBuilder);
            namesAvailable = sessionToken;
        }

        internal virtual void OpenDockingPane()
        {
        }

        internal void DisposeProject(MenuItemCollection activeUri)
        {
            DisposeProject(activeUri, 0);
        }

        /// <summary>
        /// firstNames skips that many leading coordinates, so it must not exceed nodeToken.
        /// </summary>
        internal void DisposeProject(MenuItemCollection activeUri, int firstNames)
        {
            activeUri.EnableVector(generatorMap, activeFilter + firstNames, nodeToken - firstNames);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double[] ListPciture()
        {
            double activeUri = double.MaxValue;
            double firstNames = double.MaxValue;
            double sessionToken = double.MinValue;
            double outputAvailable = double.MinValue;
            // The first operation must be one of the codes 0 to 3; an empty code list is not a
            // rectangle.
            if (namesAvailable.Length == 0 || namesAvailable[fontCollection] > 3)
            {
                return null;
            }

            int categoryAvailable = activeFilter;
            double lastSyncObject = generatorMap[categoryAvailable++];
            double packageToken = generatorMap[categoryAvailable++];
            if (lastSyncObject < activeUri)
            {
                activeUri = lastSyncObject;
            }
            if (packageToken < firstNames)
            {
                firstNames = packageToken;
            }
            if (lastSyncObject > sessionToken)
            {
                sessionToken = lastSyncObject;
            }
            if (packageToken > outputAvailable)
            {
                outputAvailable = packageToken;
            }
            double queryAvailable = lastSyncObject;
            double storeAvailable = packageToken;
            double tokenInfo = double.MinValue;
            double typeToken = double.MinValue;
            int passwordAvailable = 0;
            int userToken = fontCollection + 1;
            int versionAvailable;
            // Each later code consumes one point. Exactly three edges are accepted before the
            // closing step.
            for (versionAvailable = userToken; versionAvailable < fontCollection + messageID;)
            {
                // Code 0 inside the path starts a new subpath, so the shape is not a single
                // rectangle.
                if (namesAvailable[versionAvailable] == 0)
                {
                    return null;
                }

                tokenInfo = generatorMap[categoryAvailable];
                typeToken = generatorMap[categoryAvailable + 1];
                if (tokenInfo < activeUri)
                {
                    activeUri = tokenInfo;
                }
                if (typeToken < firstNames)
                {
                    firstNames = typeToken;
                }
                if (tokenInfo > sessionToken)
                {
                    sessionToken = tokenInfo;
                }
                if (typeToken > outputAvailable)
                {
                    outputAvailable = typeToken;
                }
                // Each edge must change exactly one coordinate, which keeps it horizontal or
                // vertical; a diagonal or repeated point rejects the path.
                if (lastSyncObject != tokenInfo && packageToken == typeToken || lastSyncObject == tokenInfo && packageToken != typeToken)
                {
                    lastSyncObject = tokenInfo;
                    packageToken = typeToken;
                    passwordAvailable++;
                }
                else
                {
                    return null;
                }

                categoryAvailable += 2;
                versionAvailable++;
                if (passwordAvailable == 3)
                {
                    break;
                }
            }
            if (passwordAvailable != 3)
            {
                return null;
            }

            // Three edges with no code left means the closing step is missing.
            if (versionAvailable == fontCollection + messageID)
            {
                return null;
            }

            bool activeTasks = false;
            // Code 2 closes with a fourth edge that must be axis-aligned back to the start point;
            // a following code 4 or 0, or the end, is accepted.
            if (namesAvailable[versionAvailable] == 2)
            {
                if (lastSyncObject != queryAvailable && packageToken == storeAvailable || lastSyncObject == queryAvailable && packageToken != storeAvailable)
                {
                    bool rootSymbolTable = versionAvailable + 1 == fontCollection + messageID;
                    bool messageAvailable = false;
                    bool renderAvailable = false;
                    bool attrName = false;
                    if (rootSymbolTable == false)
                    {
                        messageAvailable = namesAvailable[versionAvailable + 1] == (byte)'\u0004' ? true : versionAvailable + 1 == fontCollection + messageID;
                        renderAvailable = namesAvailable[versionAvailable + 1] == '\0' ? true : versionAvailable + 1 == fontCollection + messageID;
                        if (versionAvailable + 2 < fontCollection + messageID)
                        {
                            attrName = (namesAvailable[versionAvailable + 2] != '\0' || (versionAvailable + 3 < fontCollection + messageID && namesAvailable[versionAvailable + 3] != (byte)'\u0002')) ? true : versionAvailable + 2 == fontCollection + messageID;
                        }
                    }
                    activeTasks = rootSymbolTable || messageAvailable || renderAvailable || attrName;
                }
            }
            else if (namesAvailable[versionAvailable] == 1)
            {
                if (generatorMap[categoryAvailable] == queryAvailable && generatorMap[categoryAvailable + 1] == storeAvailable)
                {
                    if (versionAvailable + 1 != fontCollection + messageID && namesAvailable[versionAvailable + 1] == '\u0002')
                    {
                        activeTasks = versionAvailable + 1 != fontCollection + messageID ? true : false;
                    }
                }
            }
            double[] tokenUri;
            if (!activeTasks)
            {
                tokenUri = null;
            }
            else
            {
                tokenUri = new double[4];
                tokenUri[0] = activeUri;
                tokenUri[1] = firstNames;
                tokenUri[2] = sessionToken;
                tokenUri[3] = outputAvailable;
            }

            return tokenUri;
        }

        /// <summary>
        /// Builds a fixed rectangle path from selected input coordinates, using a preset code
        /// sequence.
        /// </summary>
        internal static SolutionConverter SortFile(double[] activeUri)
        {
            double[] firstNames = new double[LineTableEditorAttribute.AllocateDockingPane(100706)];
            firstNames[LineTableEditorAttribute.AllocateDockingPane(100710)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(100714)];
            firstNames[LineTableEditorAttribute.AllocateDockingPane(100718)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(100722)];
            firstNames[LineTableEditorAttribute.AllocateDockingPane(100726)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(100730)];
            firstNames[LineTableEditorAttribute.AllocateDockingPane(100734)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(100738)];
            firstNames[LineTableEditorAttribute.AllocateDockingPane(100742)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(100746)];
            firstNames[LineTableEditorAttribute.AllocateDockingPane(100750)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(100754)];
            firstNames[LineTableEditorAttribute.AllocateDockingPane(100758)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(100762)];
            firstNames[LineTableEditorAttribute.AllocateDockingPane(100766)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(100770)];
            byte[] sessionToken = new byte[LineTableEditorAttribute.AllocateDockingPane(100774)];
            LineTableEditorAttribute.AllocateSymbol(sessionToken, 100778);
            return new SolutionConverter(firstNames, sessionToken);
        }

        /// <summary>
        /// Writes each coordinate a code uses, followed by that code's symbol; addressHandle gives
        /// how many coordinates each code takes, so codes index those tables directly.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder activeUri = new System.Text.StringBuilder();
            int firstNames = activeFilter;
            int sessionToken = 0;
            for (int outputAvailable = fontCollection; outputAvailable < fontCollection + messageID; outputAvailable++)
            {
                sessionToken = addressHandle[namesAvailable[outputAvailable]];
                while (sessionToken > 0)
                {
                    activeUri.AppendFormat(ToolboxStream.ListImage(14051), generatorMap[firstNames++]);
                    sessionToken--;
                }

                activeUri.AppendFormat(ToolboxStream.ListImage(375071), childContainer[namesAvailable[outputAvailable]]);
            }

            return activeUri.ToString();
        }
    }
}
