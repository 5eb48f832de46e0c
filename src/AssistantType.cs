/*
 * Parses a table with two SolutionDesigner offsets, a column count, a DeviceTree list offset and a
 * matrix offset, all relative to the table start, and offers a row and column lookup into the
 * resulting ConfigLayout matrix. GenerateNetwork reads all six header values in a fixed order
 * before seeking anywhere, because each later seek moves the stream away from the header. The
 * matrix holds a row count followed by rows*columns UInt16 offsets, each relative to the matrix's
 * own start. DisposeBuilder reads the parsed matrix, and SortMenu delegates to the first
 * SolutionDesigner.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class AssistantType : PackageScope
    {
        
        
        protected UInt16 parentSession;
        private SolutionDesigner propStoreCollection;
        private SolutionDesigner lockToken;
        /// <summary>
        /// This is the column count for every row of firstQuery. It also sizes the flat offset
        /// block, so it must be read before the matrix is parsed.
        /// </summary>
        private int previousContainer;
        private DeviceTree[] sessionInitialized;
        private ConfigLayout[][] firstQuery;

        

        public AssistantType(): base() { }

        internal UInt16 BuildToolbox { get { return this.parentSession; } set { this.parentSession = value; } }
        internal SolutionDesigner ChangeToolbar { get { return this.propStoreCollection; } }
        internal SolutionDesigner ConnectDevice { get { return this.lockToken; } }
        internal int CheckSymbol { get { return this.previousContainer; } }
        internal DeviceTree[] BuildDeployment { get { return this.sessionInitialized; } }
        internal ConfigLayout[][] AttachMenu { get { return this.firstQuery; } }
        

        internal static AssistantType GenerateNetwork(Stream input)
        {
            // This is the base for the four header offsets; matrix entry offsets add
            // localPresentationRaw on top of it.
            long firstArguments = input.Position;
            
            AssistantType retVal = new AssistantType();
            UInt16 localCardinalityRaw;
            UInt16 localPropertyActuatorRaw;
            UInt16 localGraphicElementsRaw;
            UInt16 localPresentationRaw;
            

            retVal.parentSession = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);

            localCardinalityRaw = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            localPropertyActuatorRaw = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            retVal.previousContainer = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            localGraphicElementsRaw = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            localPresentationRaw = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
           
            // Each child is parsed only when its offset is nonzero; otherwise its field stays
            // null.
            if (localCardinalityRaw > 0)
            {
                long localTagRaw = input.Seek(firstArguments + localCardinalityRaw, SeekOrigin.Begin);
                retVal.propStoreCollection = SolutionDesigner.GenerateNetwork(input);
            }
            
            if (localPropertyActuatorRaw > 0)
            {
                long localRawDataRaw = input.Seek(firstArguments + localPropertyActuatorRaw, SeekOrigin.Begin);
                retVal.lockToken = SolutionDesigner.GenerateNetwork(input);
            }

            if (localGraphicElementsRaw > 0)
            {
                long localModulusRaw = input.Seek(firstArguments + localGraphicElementsRaw, SeekOrigin.Begin);
                retVal.sessionInitialized = PcitureInvoker.GenerateNetwork(input);
            }

            if (localPresentationRaw > 0)
            {
                long localExponentRaw = input.Seek(firstArguments + localPresentationRaw, SeekOrigin.Begin);
                UInt16 localCountOfData = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
                // The offsets arrive as one flat row-major block. With 2 rows and 3 columns, six
                // values follow the row count, and entry [1][2] sits at index 1*3+2 = 5.
                UInt16[] localPwrLmtSetRaw = new UInt16[localCountOfData * retVal.previousContainer];
                ToolboxScope.ClearStore(input, localPwrLmtSetRaw, ref retVal.timerInitialized);
            

                retVal.firstQuery = new ConfigLayout[localCountOfData][];
                for (int runtimeStart = 0; runtimeStart < localCountOfData; runtimeStart += 1)
                {
                    retVal.firstQuery[runtimeStart] = new ConfigLayout[retVal.previousContainer];
                    for (int runtimeStart2 = 0; runtimeStart2 < retVal.previousContainer; runtimeStart2 += 1)
                    {
                        if (localPwrLmtSetRaw[runtimeStart * retVal.previousContainer + runtimeStart2] > 0)
                        {
                            // Entry offsets count from the matrix start, so the target is table
                            // start + matrix offset + entry offset. For example, 100 + 40 + 12
                            // lands at 152.
                            long localExpRaw = input.Seek(firstArguments + localPresentationRaw + localPwrLmtSetRaw[runtimeStart * retVal.previousContainer + runtimeStart2], SeekOrigin.Begin);
                            
                            retVal.firstQuery[runtimeStart][runtimeStart2] = ConfigLayout.GenerateNetwork(input);
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns null when the matrix is absent, when either index is negative or out of range,
        /// or when the row is null. Otherwise it returns the stored cell, which is itself null if
        /// its offset was zero.
        /// </summary>
        internal ConfigLayout DisposeBuilder(int activeUri, int firstNames)
        {
            ConfigLayout retVal = null;
            if (this.firstQuery == null || activeUri < 0 || firstNames < 0)
                return null;

            if (!(activeUri < this.firstQuery.Length && this.firstQuery[activeUri] != null) || !(firstNames < this.firstQuery[activeUri].Length))
                return null;

            retVal = this.firstQuery[activeUri][firstNames];

            return retVal;
        }


        /// <summary>
        /// Matching uses only propStoreCollection, so if it is null no glyph matches.
        /// </summary>
        internal override bool SortMenu(int glyph)
        {
            return this.propStoreCollection != null && this.propStoreCollection.SortMenu(glyph);
        }
        public override string ToString()
        {
            string toString = ToolboxStream.ListImage(519194);

            return toString;
        }

    }
}
