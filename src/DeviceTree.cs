/*
 * Parses one record of two UInt16 fields: an integer, and an offset to an optional ConfigLayout
 * that is measured from a base the caller supplies rather than from the record itself.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DeviceTree : ToolboxScope
    {
        private int keywordsSet;
        private ConfigLayout urlCache;


        public DeviceTree() : base() { }

        internal int DisableNetwork { get { return this.keywordsSet; } }
        internal ConfigLayout ListLine { get { return this.urlCache; } }

        internal static DeviceTree GenerateNetwork(Stream input, uint offset)
        {
            DeviceTree retVal = new DeviceTree();
            
            retVal.keywordsSet = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            UInt16 localDataSizeRaw = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            
            if (localDataSizeRaw > 0)
            {
                // The position is saved before the jump and restored after it, so the caller can
                // read the next record straight after this one; without this, a list of records
                // would be read from the wrong place.
                long localNumValueAndPifRaw = input.Position;

                long localArrayLengthRaw = input.Seek(offset + localDataSizeRaw, SeekOrigin.Begin);
                
                retVal.urlCache = ConfigLayout.GenerateNetwork(input);
                input.Position = localNumValueAndPifRaw;
            }

            return retVal;
        }
    }
}
