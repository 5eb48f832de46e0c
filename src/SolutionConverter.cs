/*
 * Holds a path as a run of x, y coordinate pairs in a double array and a run of one-byte codes,
 * each run given by an offset and a count. Constructors either share the caller's arrays, copy a
 * slice, or copy another instance's whole arrays. Two static tables, filled once from
 * LineTableEditorAttribute, give for each code value how many coordinates it consumes and the
 * character ToString prints for it. Other methods find the bounding box, append another path, pass
 * the coordinate run to a MenuItemCollection, and recognise a path that traces an axis-aligned
 * rectangle.
 */
#region usings
using System;
using System.ComponentModel;
#endregion
namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SolutionConverter
    {
        internal const int urlAvailable = 8;

        /// <summary>
        /// Indexed by code value; ToString prints this entry after each code's coordinates.
        /// </summary>
        internal static char[] childContainer;

        /// <summary>
        /// Indexed by code value; gives how many coordinates ToString consumes for that code.
        /// </summary>
        internal static int[] addressHandle;

        /// <summary>
        /// Path codes; the run in use starts at fontCollection and holds messageID entries.
        /// </summary>
        protected byte[] namesAvailable;

        protected int fontCollection;

        protected int messageID;

        /// <summary>
        /// Coordinates as x, y pairs; the run in use starts at activeFilter and holds nodeToken
        /// values, which is twice the number of pairs.
        /// </summary>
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
        /// Copies a slice: coordinateCount doubles starting at element coordinateOffset, and codeCount
        /// bytes starting at byte codeOffset. Offsets on the result always start at zero.
        /// </summary>
        internal SolutionConverter(double[] coordinates, int coordinateOffset, int coordinateCount, byte[] codes, int codeOffset, int codeCount)
        {
            generatorMap = new double[coordinateCount];
            nodeToken = coordinateCount;
            // Buffer.BlockCopy counts bytes, so element offsets and counts are multiplied by 8,
            // the size of a double.
            Buffer.BlockCopy((Array)coordinates, coordinateOffset * 8, (Array)generatorMap, 0, coordinateCount * 8);
            namesAvailable = new byte[codeCount];
            messageID = codeCount;
            Buffer.BlockCopy((Array)codes, codeOffset, (Array)namesAvailable, 0, codeCount);
        }

        /// <summary>
        /// Keeps references to both arrays rather than copying them, so later changes made through
        /// the caller's arrays show here; the counts are the full lengths.
        /// </summary>
        internal SolutionConverter(double[] coordinates, byte[] codes)
        {
            generatorMap = coordinates;
            nodeToken = coordinates.Length;
            activeFilter = 0;
            namesAvailable = codes;
            messageID = codes.Length;
            fontCollection = 0;
        }

        /// <summary>
        /// Copies the source's entire arrays, not just its offset and count run, and leaves the new
        /// offsets at zero.
        /// </summary>
        internal SolutionConverter(SolutionConverter source)
        {
            generatorMap = new double[source.DisableFunction.Length];
            nodeToken = generatorMap.Length;
            Buffer.BlockCopy((Array)source.DisableFunction, 0, (Array)generatorMap, 0, source.DisableFunction.Length * 8);
            namesAvailable = new byte[source.ReplaceOptions.Length];
            messageID = namesAvailable.Length;
            Buffer.BlockCopy((Array)source.ReplaceOptions, 0, (Array)namesAvailable, 0, source.ReplaceOptions.Length);
        }

        /// <summary>
        /// Fills both lookup tables once, before the type is first used; their sizes and contents
        /// come from LineTableEditorAttribute.
        /// </summary>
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
        /// Starts from the extreme values so that the first pair replaces them; with nodeToken zero
        /// the results stay at MaxValue and MinValue, leaving min above max. The loop steps by 2,
        /// so even indices are x and odd ones y.
        /// </summary>
        internal void SelectServer(ref double minX, ref double minY, ref double maxX, ref double maxY)
        {
            minX = double.MaxValue;
            minY = double.MaxValue;
            maxX = double.MinValue;
            maxY = double.MinValue;
            for (int index = activeFilter; index < activeFilter + nodeToken; index += 2)
            {
                if (generatorMap[index] < minX)
                {
                    minX = generatorMap[index];
                }
                if (generatorMap[index] > maxX)
                {
                    maxX = generatorMap[index];
                }
                if (generatorMap[index + 1] < minY)
                {
                    minY = generatorMap[index + 1];
                }
                if (generatorMap[index + 1] > maxY)
                {
                    maxY = generatorMap[index + 1];
                }
            }
        }

        /// <summary>
        /// Appends the other path after this one's entire arrays; the other's offsets choose where
        /// its copied part begins, and its counts choose how much is taken.
        /// </summary>
        internal virtual void DeleteIcon(SolutionConverter activeUri)
        {
            double[] coordinates = new double[generatorMap.Length + activeUri.EditIcon];
            Buffer.BlockCopy((Array)generatorMap, 0, (Array)coordinates, 0, generatorMap.Length * 8);
            Buffer.BlockCopy((Array)activeUri.DisableFunction, activeUri.ExitNetwork * 8, (Array)coordinates, generatorMap.Length * 8, activeUri.EditIcon * 8);
            generatorMap = coordinates;
            byte[] codes = new byte[namesAvailable.Length + activeUri.SaveBuilder];
            Buffer.BlockCopy((Array)namesAvailable, 0, (Array)codes, 0, namesAvailable.Length);
            Buffer.BlockCopy((Array)activeUri.ReplaceOptions, activeUri.SearchToolbox, (Array)codes, namesAvailable.Length, activeUri.SaveBuilder);
            namesAvailable = codes;
        }

        internal virtual void OpenDockingPane()
        {
        }

        internal void DisposeProject(MenuItemCollection target)
        {
            DisposeProject(target, 0);
        }

        /// <summary>
        /// skipCount skips that many leading coordinates, so it must not exceed nodeToken.
        /// </summary>
        internal void DisposeProject(MenuItemCollection target, int skipCount)
        {
            // The shared array is passed with an absolute start index, so target sees positions
            // from activeFilter + skipCount on.
            target.EnableVector(generatorMap, activeFilter + skipCount, nodeToken - skipCount);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double[] ListPciture()
        {
            double minX = double.MaxValue;
            double minY = double.MaxValue;
            double maxX = double.MinValue;
            double maxY = double.MinValue;
            // The length test short-circuits, so an empty code array is never indexed; a first
            // code above 3 rejects the path.
            if (namesAvailable.Length == 0 || namesAvailable[fontCollection] > 3)
            {
                return null;
            }

            int coordinateIndex = activeFilter;
            double x = generatorMap[coordinateIndex++];
            double y = generatorMap[coordinateIndex++];
            if (x < minX)
            {
                minX = x;
            }
            if (y < minY)
            {
                minY = y;
            }
            if (x > maxX)
            {
                maxX = x;
            }
            if (y > maxY)
            {
                maxY = y;
            }
            double startX = x;
            double startY = y;
            double nextX = double.MinValue;
            double nextY = double.MinValue;
            int edgeCount = 0;
            int userToken = fontCollection + 1;
            int codeIndex;
            for (codeIndex = userToken; codeIndex < fontCollection + messageID;)
            {
                if (namesAvailable[codeIndex] == 0)
                {
                    return null;
                }

                nextX = generatorMap[coordinateIndex];
                nextY = generatorMap[coordinateIndex + 1];
                if (nextX < minX)
                {
                    minX = nextX;
                }
                if (nextY < minY)
                {
                    minY = nextY;
                }
                if (nextX > maxX)
                {
                    maxX = nextX;
                }
                if (nextY > maxY)
                {
                    maxY = nextY;
                }
                // Each step must change exactly one coordinate, so a diagonal step or a repeated
                // point rejects the path.
                if (x != nextX && y == nextY || x == nextX && y != nextY)
                {
                    x = nextX;
                    y = nextY;
                    edgeCount++;
                }
                else
                {
                    return null;
                }

                coordinateIndex += 2;
                codeIndex++;
                if (edgeCount == 3)
                {
                    break;
                }
            }
            // Fewer than three edges, or no code left after them, means the closing step cannot be
            // checked.
            if (edgeCount != 3)
            {
                return null;
            }

            if (codeIndex == fontCollection + messageID)
            {
                return null;
            }

            bool isRectangle = false;
            // Code 2 takes no new point, so the last point and the start must share one
            // coordinate. The path is then accepted if code 2 is the last code, if the next code
            // is 4 or 0, if the code after that is nonzero, or if a third following code exists
            // and is not 2.
            if (namesAvailable[codeIndex] == 2)
            {
                if (x != startX && y == startY || x == startX && y != startY)
                {
                    bool atEnd = codeIndex + 1 == fontCollection + messageID;
                    bool messageAvailable = false;
                    bool renderAvailable = false;
                    bool attrName = false;
                    if (atEnd == false)
                    {
                        messageAvailable = namesAvailable[codeIndex + 1] == (byte)'\u0004' ? true : codeIndex + 1 == fontCollection + messageID;
                        renderAvailable = namesAvailable[codeIndex + 1] == '\0' ? true : codeIndex + 1 == fontCollection + messageID;
                        if (codeIndex + 2 < fontCollection + messageID)
                        {
                            attrName = (namesAvailable[codeIndex + 2] != '\0' || (codeIndex + 3 < fontCollection + messageID && namesAvailable[codeIndex + 3] != (byte)'\u0002')) ? true : codeIndex + 2 == fontCollection + messageID;
                        }
                    }
                    isRectangle = atEnd || messageAvailable || renderAvailable || attrName;
                }
            }
            else if (namesAvailable[codeIndex] == 1)
            {
                if (generatorMap[coordinateIndex] == startX && generatorMap[coordinateIndex + 1] == startY)
                {
                    if (codeIndex + 1 != fontCollection + messageID && namesAvailable[codeIndex + 1] == '\u0002')
                    {
                        isRectangle = codeIndex + 1 != fontCollection + messageID ? true : false;
                    }
                }
            }
            double[] bounds;
            if (!isRectangle)
            {
                bounds = null;
            }
            else
            {
                bounds = new double[4];
                bounds[0] = minX;
                bounds[1] = minY;
                bounds[2] = maxX;
                bounds[3] = maxY;
            }

            return bounds;
        }

        /// <summary>
        /// Builds a path from a fixed pattern: which entries of values go to which positions, and
        /// the codes, all come from LineTableEditorAttribute lookups. The result keeps both new
        /// arrays without copying.
        /// </summary>
        internal static SolutionConverter SortFile(double[] values)
        {
            double[] coordinates = new double[LineTableEditorAttribute.AllocateDockingPane(100706)];
            coordinates[LineTableEditorAttribute.AllocateDockingPane(100710)] = values[LineTableEditorAttribute.AllocateDockingPane(100714)];
            coordinates[LineTableEditorAttribute.AllocateDockingPane(100718)] = values[LineTableEditorAttribute.AllocateDockingPane(100722)];
            coordinates[LineTableEditorAttribute.AllocateDockingPane(100726)] = values[LineTableEditorAttribute.AllocateDockingPane(100730)];
            coordinates[LineTableEditorAttribute.AllocateDockingPane(100734)] = values[LineTableEditorAttribute.AllocateDockingPane(100738)];
            coordinates[LineTableEditorAttribute.AllocateDockingPane(100742)] = values[LineTableEditorAttribute.AllocateDockingPane(100746)];
            coordinates[LineTableEditorAttribute.AllocateDockingPane(100750)] = values[LineTableEditorAttribute.AllocateDockingPane(100754)];
            coordinates[LineTableEditorAttribute.AllocateDockingPane(100758)] = values[LineTableEditorAttribute.AllocateDockingPane(100762)];
            coordinates[LineTableEditorAttribute.AllocateDockingPane(100766)] = values[LineTableEditorAttribute.AllocateDockingPane(100770)];
            byte[] codes = new byte[LineTableEditorAttribute.AllocateDockingPane(100774)];
            LineTableEditorAttribute.AllocateSymbol(codes, 100778);
            return new SolutionConverter(coordinates, codes);
        }

        /// <summary>
        /// Walks the codes in order, appending for each as many coordinates as addressHandle gives,
        /// then its character from childContainer, so the coordinate index advances in step with
        /// the codes.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            int coordinateIndex = activeFilter;
            int count = 0;
            for (int i = fontCollection; i < fontCollection + messageID; i++)
            {
                count = addressHandle[namesAvailable[i]];
                while (count > 0)
                {
                    builder.AppendFormat(ToolboxStream.ListImage(14051), generatorMap[coordinateIndex++]);
                    count--;
                }

                builder.AppendFormat(ToolboxStream.ListImage(375071), childContainer[namesAvailable[i]]);
            }

            return builder.ToString();
        }
    }
}
