/*
 * Reads a UInt16 count and then that many DeviceTree records in sequence. Each record is given the
 * list's starting position so its offset resolves from there.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PcitureInvoker : ToolboxScope
    {
        public PcitureInvoker() : base() { }

        internal static DeviceTree[] GenerateNetwork(Stream input)
        {
            DeviceTree[] retVal = null;
            bool timerInitialized = true;

            uint start = (uint)input.Position;

            UInt16 count = ToolboxScope.DisableDevice(input, ref timerInitialized);

            // A count of zero gives an empty array, not null.
            retVal = new DeviceTree[count];

            for (UInt16 i = 0; i < count; i += 1)
            {
                retVal[i] = DeviceTree.GenerateNetwork(input, start);
            }

            return retVal;
        }
    }

}
