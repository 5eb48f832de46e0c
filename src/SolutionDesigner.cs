/*
 * Maps glyph numbers to indices, built either from an array or by parsing a stream record.
 * GenerateNetwork reads a format and a count, then either a list of single values or triples of
 * start, end and first index, and fills a dictionary from them. OpenOutline looks up an index,
 * SortMenu tests membership, and EnableContext removes an entry, so after removal both treat that
 * glyph as absent.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace IXVAVIK.Applications.PDFXplorer
{
    internal class SolutionDesigner : ToolboxScope
    {
        /// <summary>
        /// The key is a glyph and the value its index; a later write to the same key overwrites the
        /// earlier one.
        /// </summary>
        private Dictionary<int,int> wrapperHandle;

        internal SolutionDesigner() : base()
        {
            this.wrapperHandle = new Dictionary<int,int>();
        }

        internal SolutionDesigner(int[] glyphs, int count) : this()
        {
            // A null array gives an empty map, and a count larger than the array is clipped to its
            // length. So glyphs 7 and 9 with a count of 5 map 7 to 0 and 9 to 1.
            int localCount = (glyphs == null) ? 0 : Math.Min(count, glyphs.Length);
            for (int index = 0; index < localCount; index += 1)
            {
                this.wrapperHandle[glyphs[index]] = index;
            }     
        }

        internal static SolutionDesigner GenerateNetwork(Stream input)
        {
            bool timerInitialized = true;
            SolutionDesigner retVal = new SolutionDesigner();

            UInt16 format = ToolboxScope.DisableDevice(input, ref timerInitialized);
            UInt16 count = ToolboxScope.DisableDevice(input, ref timerInitialized);

            int size = 0;

            switch (format)
            {
                case 0: // Discrete
                    size = count;
                    break;
                case 1: //Range
                    size = count * 3;
                    break;
                default:
                    // An unknown format leaves size at 0, so nothing more is read and the map
                    // stays empty.
                    timerInitialized = false;
                    break;
            }

            if ((uint)size > 0)
            {
                UInt16[] initBuffer = new UInt16[size];
                ToolboxScope.ClearStore(input, initBuffer, ref timerInitialized);

                switch (format)
                {
                    case 0: //discrete
                        for (int index = 0; index < initBuffer.Length; index += 1)
                        {
                            // Each listed glyph maps to its position in the list, so the list 4,
                            // 10, 12 maps 12 to 2. A repeated glyph keeps its last position.
                            retVal.wrapperHandle[initBuffer[index]] = index;
                        }
                        break;
                    case 1: //range
                        for (int index = 0; index < initBuffer.Length; index += 3)
                        {
                            int symbolStart = (int)initBuffer[index];
                            int symbolEnd = (int)initBuffer[index + 1];
                            int coverageIndex = (int)initBuffer[index + 2];

                            // Each triple covers start through end inclusive, numbering up from
                            // the third value: the triple 20, 22, 5 maps 20, 21 and 22 to 5, 6 and
                            // 7. An end below the start adds nothing.
                            for (int glyph = symbolStart; glyph <= symbolEnd; glyph = glyph + 1)
                            {
                                retVal.wrapperHandle[glyph] = coverageIndex++;
                            }
                        }
                        break;

                }
            }    
          
            return retVal;
        }

        /// <summary>
        /// Returns -1 for any glyph not in the map.
        /// </summary>
        internal int OpenOutline(int glyph)
        {
            if (this.wrapperHandle.ContainsKey(glyph))
                return this.wrapperHandle[glyph];
            else
                return -1;
        }


        internal bool SortMenu(int glyph)
        {
            return this.wrapperHandle.ContainsKey(glyph);
        }

        internal void EnableContext(int glyph)
        {
            bool removed = this.wrapperHandle.Remove(glyph);
        }






    }
}
