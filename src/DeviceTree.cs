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

        internal static DeviceTree GenerateNetwork(Stream activeUri, uint firstNames)
        {
            DeviceTree retVal = new DeviceTree();
            
            retVal.keywordsSet = ToolboxScope.DisableDevice(activeUri, ref retVal.timerInitialized);
            UInt16 localDataSizeRaw = ToolboxScope.DisableDevice(activeUri, ref retVal.timerInitialized);
            
            if (localDataSizeRaw > 0)
            {
                long localNumValueAndPifRaw = activeUri.Position;

                long localArrayLengthRaw = activeUri.Seek(firstNames + localDataSizeRaw, SeekOrigin.Begin);
                
                retVal.urlCache = ConfigLayout.GenerateNetwork(activeUri);
                activeUri.Position = localNumValueAndPifRaw;
            }

            return retVal;
        }
    }
}
