/*
 * Parses a table laid out like AssistantType's, but with a three-level ConfigLayout array: a list
 * of groups, each holding rows of previousContainer columns. GenerateNetwork reads six header
 * values in order, then follows the two SolutionDesigner offsets, the DeviceTree list offset and
 * the group-list offset, all from the table start. Each group has its own offset, a row count and
 * a flat rows*columns block of cell offsets. ResolveDatabase looks up a cell by group, row and
 * column, and SortMenu delegates to propStoreCollection.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PcitureProvider : PackageScope
    {
        protected UInt16 parentSession;
        /// <summary>
        /// This is the column count shared by every row of every group. Setting it through
        /// CheckSymbol after parsing does not resize versionPosition.
        /// </summary>
        protected int previousContainer;
        private SolutionDesigner propStoreCollection;
        private SolutionDesigner propStorePosition;
        private DeviceTree[] sessionInitialized;
        private ConfigLayout[][][] versionPosition;

        
        
        public PcitureProvider() : base() { }

        internal UInt16 BuildToolbox { get { return this.parentSession; } set { this.parentSession = value; } }
        internal int CheckSymbol { get { return this.previousContainer; } set { this.previousContainer = value; } }
        internal SolutionDesigner ChangeToolbar { get { return this.propStoreCollection; } }
        internal SolutionDesigner SearchForm { get { return this.propStorePosition; } }
        internal DeviceTree[] BuildDeployment { get { return this.sessionInitialized; } }
        internal ConfigLayout[][][] CopyXmlFile { get { return this.versionPosition; } }
        

        internal static PcitureProvider GenerateNetwork(Stream input)
        {
            // All offsets are relative to this position, which is captured before the header is
            // read.
            long firstArguments = input.Position;

            PcitureProvider retVal = new PcitureProvider();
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
            
            if (localCardinalityRaw > 0)
            {
                long localPresentationCardinalityRaw = input.Seek(firstArguments + localCardinalityRaw, SeekOrigin.Begin);
                retVal.propStoreCollection = SolutionDesigner.GenerateNetwork(input);
            }
            
            if (localPropertyActuatorRaw > 0)
            {
                long localActuatorCardinalityRaw = input.Seek(firstArguments + localPropertyActuatorRaw, SeekOrigin.Begin);
                retVal.propStorePosition = SolutionDesigner.GenerateNetwork(input);
            }
            
            if (localGraphicElementsRaw > 0)
            {
                long localModulusRaw = input.Seek(firstArguments + localGraphicElementsRaw, SeekOrigin.Begin);
                retVal.sessionInitialized = PcitureInvoker.GenerateNetwork(input);
            }

            // A zero group-list offset leaves versionPosition null, which makes ResolveDatabase
            // return null for every query.
            if (localPresentationRaw > 0)
            {
                input.Seek(firstArguments + localPresentationRaw, SeekOrigin.Begin);
                UInt16 localCountOfData = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);


                // There is one UInt16 offset per group, read as a block right after the group
                // count. A count of 0 gives an empty outer array.
                UInt16[] localPwrLmtSetRaw = new UInt16[(int)localCountOfData];
                ToolboxScope.ClearStore(input, localPwrLmtSetRaw, ref retVal.timerInitialized);


                retVal.versionPosition = new ConfigLayout[localCountOfData][][];
                for (int runtimeStart = 0; runtimeStart < localCountOfData; runtimeStart += 1)
                {
                    // Group offsets count from the group list's start. A group offset of 8, on a
                    // list at offset 30 of a table at 200, seeks to 238.
                    long localBatteryIndicatorRaw = input.Seek(firstArguments + localPresentationRaw + localPwrLmtSetRaw[runtimeStart], SeekOrigin.Begin);
                    UInt16 localNoOffOfData = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
                    retVal.versionPosition[runtimeStart] = new ConfigLayout[(int)localNoOffOfData][];
                    // Cell offsets are flat and row-major: with 2 rows and 3 columns, cell [1][0]
                    // is at index 1*3+0 = 3.
                    UInt16[] localPwrLmtSetRaw2 = new UInt16[localNoOffOfData * retVal.previousContainer];
                    ToolboxScope.ClearStore(input, localPwrLmtSetRaw2, ref retVal.timerInitialized);

                    

                    for (int runtimeStart2 = 0; runtimeStart2 < localNoOffOfData; runtimeStart2 += 1)
                    {
                        retVal.versionPosition[runtimeStart][runtimeStart2] = new ConfigLayout[retVal.previousContainer];
                        for (int runtimeStart3 = 0; runtimeStart3 < retVal.previousContainer; runtimeStart3 += 1)
                        {
                            // A zero cell offset leaves that ConfigLayout slot null.
                            if (localPwrLmtSetRaw2[runtimeStart2 * retVal.previousContainer + runtimeStart3] > 0 )
                            {
                                // Cell offsets are relative to the group's own start, so the
                                // target is table start + list offset + group offset + cell
                                // offset. For example, 100 + 30 + 8 + 6 gives 144.
                                long localExpRaw = input.Seek(firstArguments + localPresentationRaw + localPwrLmtSetRaw[runtimeStart] + localPwrLmtSetRaw2[runtimeStart2 * retVal.previousContainer + runtimeStart3], SeekOrigin.Begin);

                                retVal.versionPosition[runtimeStart][runtimeStart2][runtimeStart3] = ConfigLayout.GenerateNetwork(input);
                            }
                        }

                    }
                }

            }

            return retVal;
        }

        /// <summary>
        /// Returns null when the group array is missing, the group index is out of range or that
        /// group is null, either other index is negative or out of range, or the row is null.
        /// Otherwise it returns the stored cell, which may itself be null.
        /// </summary>
        internal ConfigLayout ResolveDatabase(int activeUri, int firstNames, int sessionToken)
        {
            ConfigLayout retVal = null;
            if (this.versionPosition != null && activeUri >= 0 && activeUri < this.versionPosition.Length && this.versionPosition[activeUri] != null)
            {
                if (firstNames < 0 || sessionToken < 0)
                    return null;
                if (!(firstNames < this.versionPosition[activeUri].Length && this.versionPosition[activeUri][firstNames] != null) || !(sessionToken < this.versionPosition[activeUri][firstNames].Length))
                    return null;
                retVal = this.versionPosition[activeUri][firstNames][sessionToken];
            }
            
            return retVal;
        }
        
        internal override bool SortMenu(int glyph)
        {
            return this.propStoreCollection != null && this.propStoreCollection.SortMenu(glyph);
        }

        public override string ToString()
        {
            string toString = ToolboxStream.ListImage(519277);
            return toString;
        }



    }
}
