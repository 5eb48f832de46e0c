/*
 * Computes Reed-Solomon style check values over a finite field with fieldSize elements, in a byte
 * version and a short version that follow the same steps. Each call builds a log table and an
 * antilog table from the reduction polynomial, then builds a generator polynomial from successive
 * antilog powers. It then runs the data through a shift-register division and returns the
 * remainder register. ConnectPage multiplies two field elements by adding their logs and reading
 * the antilog table. Nothing is cached between calls, so the tables are rebuilt every time and the
 * class keeps no state; every method is static and the constructor is protected.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ComponentStack
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        protected ComponentStack() { }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// This is field multiplication through logarithms: the sum of log[a] and log[b] indexes
        /// antilog to give the product. Zero has no logarithm, so a zero a, or a b equal to the
        /// looked-up value, returns a looked-up constant instead of indexing.
        /// </summary>
        private static int ConnectPage(int a, int b, int[] log, int[] antilog, int fieldSize)
        {
            if ((a == 0)
                ? (LineTableEditorAttribute.AllocateDockingPane(1320738) != 0)
                : (b == LineTableEditorAttribute.AllocateDockingPane(1320734)))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1320742);
            }
            else
            {
                // The modulus wraps the summed exponents to the length of the antilog cycle, which
                // is fieldSize minus a looked-up value.
                return antilog[(log[a] + log[b])
                                         % (fieldSize
                                            - LineTableEditorAttribute.AllocateDockingPane(1320746))];
            }
        }

        /// <summary>
        /// Convenience overload that encodes the whole array by passing data.Length as count.
        /// </summary>
        public static byte[] ListImage(byte[] data, int checkCount, int fieldSize, int polynomial)
        {
            return ListImage(data, data.Length, checkCount, fieldSize, polynomial);
        }

        /// <summary>
        /// Returns checkCount check codewords for the first count data values.
        /// fieldSize is the field size, which must be a power of two. polynomial is
        /// the reduction polynomial, applied whenever doubling runs past the field size.
        /// </summary>
        public static byte[] ListImage(byte[] data, int count, int checkCount, int fieldSize, int polynomial)
        {
            int activeDomain,
                rulerLine,
                lastMessage;
            // readDestination is the log table and lineIDs is the antilog table. Both hold
            // fieldSize entries.
            int[] readDestination = new int[fieldSize];
            int[] lineIDs = new int[fieldSize];
            // One log entry and one antilog entry are seeded from lookups before the loop fills
            // the rest of both tables.
            readDestination[LineTableEditorAttribute.AllocateDockingPane(1320750)]
                = LineTableEditorAttribute.AllocateDockingPane(1320754) - fieldSize;
            lineIDs[LineTableEditorAttribute.AllocateDockingPane(1320758)]
                = LineTableEditorAttribute.AllocateDockingPane(1320762);
            activeDomain = LineTableEditorAttribute.AllocateDockingPane(1320766);
            for (; activeDomain < fieldSize;
                 activeDomain += LineTableEditorAttribute.AllocateDockingPane(1320782))
            {
                // Each antilog entry is the previous one times a looked-up factor. When the
                // product is no longer below fieldSize, it is XORed with polynomial to bring it
                // back into the field.
                lineIDs[activeDomain] = lineIDs[activeDomain
                                                  - LineTableEditorAttribute.AllocateDockingPane(1320770)]
                              * LineTableEditorAttribute.AllocateDockingPane(1320774);
                if ((lineIDs[activeDomain] < fieldSize ? 1 : 0)
                    == LineTableEditorAttribute.AllocateDockingPane(1320778))
                {
                    lineIDs[activeDomain] = lineIDs[activeDomain]
                                              ^ polynomial;
                }
                // The log table is filled in the same pass as the inverse of antilog. For the two
                // tables to be true inverses, the antilog sequence must reach each nonzero element
                // exactly once; log entries it never reaches stay 0.
                readDestination[lineIDs[activeDomain]] = activeDomain;
            }
            // propValue holds the generator polynomial's coefficients, checkCount plus a looked-up
            // count of them.
            int[] propValue = new int[checkCount
                                   + LineTableEditorAttribute.AllocateDockingPane(1320786)];
            propValue[LineTableEditorAttribute.AllocateDockingPane(1320790)]
                = LineTableEditorAttribute.AllocateDockingPane(1320794);
            activeDomain = LineTableEditorAttribute.AllocateDockingPane(1320798);
            // This loop clears the coefficients between two looked-up bounds before the product is
            // built.
            for (; (activeDomain > checkCount ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1320810);
                 activeDomain += LineTableEditorAttribute.AllocateDockingPane(1320806))
            {
                propValue[activeDomain] = LineTableEditorAttribute.AllocateDockingPane(1320802);
            }
            activeDomain = LineTableEditorAttribute.AllocateDockingPane(1320814);
            // Each pass multiplies the generator by one more factor, whose root is
            // lineIDs[activeDomain]. The inner loop walks downward so that each coefficient is
            // read before it is overwritten.
            for (; (activeDomain > checkCount ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1320854);
                 activeDomain += LineTableEditorAttribute.AllocateDockingPane(1320850))
            {
                propValue[activeDomain] = propValue[activeDomain
                                                      - LineTableEditorAttribute.AllocateDockingPane(1320818)];
                rulerLine
                    = activeDomain
                      - LineTableEditorAttribute.AllocateDockingPane(1320822);
                for (; (rulerLine < LineTableEditorAttribute.AllocateDockingPane(1320834) ? 1 : 0)
                       == LineTableEditorAttribute.AllocateDockingPane(1320838);
                     rulerLine -= LineTableEditorAttribute.AllocateDockingPane(1320830))
                {
                    propValue[rulerLine]
                        = propValue[rulerLine - LineTableEditorAttribute.AllocateDockingPane(1320826)]
                          ^ ConnectPage(propValue[rulerLine],
                                          lineIDs[activeDomain],
                                          readDestination, lineIDs, fieldSize);
                }
                // The lowest coefficient has no lower neighbour to XOR in, so it is only
                // multiplied by the root.
                propValue[LineTableEditorAttribute.AllocateDockingPane(1320842)]
                    = ConnectPage(propValue[LineTableEditorAttribute.AllocateDockingPane(1320846)],
                                    lineIDs[activeDomain],
                                    readDestination, lineIDs, fieldSize);
            }
            // renderValues is the remainder register. Its length is checkCount plus a looked-up
            // count, so that the shift reading renderValues[rulerLine + step] stays inside the
            // array.
            byte[] renderValues = new byte[checkCount
                                      + LineTableEditorAttribute.AllocateDockingPane(1320858)];
            activeDomain = LineTableEditorAttribute.AllocateDockingPane(1320862);
            // Only the first count entries of data are encoded. A count larger than data.Length
            // throws IndexOutOfRangeException.
            for (; activeDomain < count;
                 activeDomain += LineTableEditorAttribute.AllocateDockingPane(1320886))
            {
                // The feedback term is the register's front value XORed with the next data value.
                // Every check slot then takes its neighbour XORed with the feedback times a
                // generator coefficient.
                lastMessage = renderValues[LineTableEditorAttribute.AllocateDockingPane(1320866)]
                              ^ data[activeDomain];
                rulerLine = LineTableEditorAttribute.AllocateDockingPane(1320870);
                for (; rulerLine < checkCount;
                     rulerLine += LineTableEditorAttribute.AllocateDockingPane(1320882))
                {
                    // Coefficients are read in reverse, at checkCount - rulerLine - step, so the
                    // register lines up with the generator from its high end.
                    renderValues[rulerLine]
                        = (byte)((renderValues[rulerLine
                                                + LineTableEditorAttribute.AllocateDockingPane(1320874)])
                                 ^ ConnectPage(lastMessage,
                                                 propValue[checkCount - rulerLine
                                                         - LineTableEditorAttribute.AllocateDockingPane(1320878)],
                                                 readDestination, lineIDs, fieldSize));
                }
            }
            // The returned array also includes the slot or slots beyond checkCount that were added
            // when it was sized.
            return renderValues;
        }

        /// <summary>
        /// Same steps as the byte overload, but on short values, for fields whose elements need
        /// more than eight bits.
        /// </summary>
        public static short[] ListImage(short[] data, int count, int checkCount, int fieldSize, int polynomial)
        {
            int activeDomain,
                rulerLine,
                lastMessage;
            int[] readDestination = new int[fieldSize];
            int[] lineIDs
                             = new int[fieldSize];
            readDestination[LineTableEditorAttribute.AllocateDockingPane(1320890)]
                = LineTableEditorAttribute.AllocateDockingPane(1320894) - fieldSize;
            lineIDs[LineTableEditorAttribute.AllocateDockingPane(1320898)]
                = LineTableEditorAttribute.AllocateDockingPane(1320902);
            activeDomain = LineTableEditorAttribute.AllocateDockingPane(1320906);
            for (; activeDomain < fieldSize;
                 activeDomain += LineTableEditorAttribute.AllocateDockingPane(1320922))
            {
                lineIDs[activeDomain] = lineIDs[activeDomain
                                                  - LineTableEditorAttribute.AllocateDockingPane(1320910)]
                              * LineTableEditorAttribute.AllocateDockingPane(1320914);
                if ((lineIDs[activeDomain] < fieldSize ? 1 : 0)
                    == LineTableEditorAttribute.AllocateDockingPane(1320918))
                {
                    lineIDs[activeDomain] = lineIDs[activeDomain]
                                              ^ polynomial;
                }
                readDestination[lineIDs[activeDomain]] = activeDomain;
            }
            int[] propValue = new int[checkCount + LineTableEditorAttribute.AllocateDockingPane(1320926)];
            propValue[LineTableEditorAttribute.AllocateDockingPane(1320930)]
                = LineTableEditorAttribute.AllocateDockingPane(1320934);
            activeDomain = LineTableEditorAttribute.AllocateDockingPane(1320938);
            for (; (activeDomain > checkCount ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1320950);
                 activeDomain += LineTableEditorAttribute.AllocateDockingPane(1320946))
            {
                propValue[activeDomain] = LineTableEditorAttribute.AllocateDockingPane(1320942);
            }
            activeDomain = LineTableEditorAttribute.AllocateDockingPane(1320954);
            for (; (activeDomain > checkCount ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1320994);
                 activeDomain += LineTableEditorAttribute.AllocateDockingPane(1320990))
            {
                propValue[activeDomain]
                    = propValue[activeDomain
                                  - LineTableEditorAttribute.AllocateDockingPane(1320958)];
                rulerLine = activeDomain
                            - LineTableEditorAttribute.AllocateDockingPane(1320962);
                for (; (rulerLine < LineTableEditorAttribute.AllocateDockingPane(1320974) ? 1 : 0)
                       == LineTableEditorAttribute.AllocateDockingPane(1320978);
                     rulerLine -= LineTableEditorAttribute.AllocateDockingPane(1320970))
                {
                    propValue[rulerLine]
                        = propValue[rulerLine - LineTableEditorAttribute.AllocateDockingPane(1320966)]
                          ^ ConnectPage(propValue[rulerLine],
                                          lineIDs[activeDomain],
                                          readDestination, lineIDs, fieldSize);
                }
                propValue[LineTableEditorAttribute.AllocateDockingPane(1320982)]
                    = ConnectPage(propValue[LineTableEditorAttribute.AllocateDockingPane(1320986)],
                                    lineIDs[activeDomain],
                                    readDestination, lineIDs, fieldSize);
            }
            short[] renderValues = new short[checkCount
                                      + LineTableEditorAttribute.AllocateDockingPane(1320998)];
            activeDomain = LineTableEditorAttribute.AllocateDockingPane(1321002);
            for (; activeDomain < count;
                 activeDomain += LineTableEditorAttribute.AllocateDockingPane(1321026))
            {
                lastMessage
                    = renderValues[LineTableEditorAttribute.AllocateDockingPane(1321006)] ^ data[activeDomain];
                rulerLine = LineTableEditorAttribute.AllocateDockingPane(1321010);
                for (; rulerLine < checkCount;
                     rulerLine += LineTableEditorAttribute.AllocateDockingPane(1321022))
                {
                    // The XOR is computed in int and cast back to short, so field elements must
                    // fit in 16 bits.
                    renderValues[rulerLine]
                        = (short)((renderValues[rulerLine
                                                + LineTableEditorAttribute.AllocateDockingPane(1321014)])
                                  ^ ConnectPage(lastMessage,
                                                propValue[checkCount - rulerLine
                                                          - LineTableEditorAttribute.AllocateDockingPane(1321018)],
                                                readDestination, lineIDs, fieldSize));
                }
            }
            return renderValues;
        }

        #endregion Methods
    }
}
