using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PcitureInvoker : ToolboxScope
    {
        public PcitureInvoker() : base() { }

        internal static DeviceTree[] GenerateNetwork(Stream activeUri)
        {
            DeviceTree[] retVal = null;
            bool timerInitialized = true;

            uint localOrderByRaw = (uint)activeUri.Position;

            UInt16 localMimeTypeRaw = ToolboxScope.DisableDevice(activeUri, ref timerInitialized);

            retVal = new DeviceTree[localMimeTypeRaw];

            for (UInt16 runtimeStart = 0; runtimeStart < localMimeTypeRaw; runtimeStart += 1)
            {
                retVal[runtimeStart] = DeviceTree.GenerateNetwork(activeUri, localOrderByRaw);
            }

            return retVal;
        }
    }

}
