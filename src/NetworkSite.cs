/*
 * Parses a wrapper record made of a UInt16, a format number and a 32-bit offset. It then jumps to
 * that offset from the record start and parses the table there with the parser chosen by the
 * format. An unknown format returns null.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class NetworkSite : PackageScope
    {
        
        
        public NetworkSite(): base()
        {
            
        }

        internal static PackageScope GenerateNetwork(Stream input, TextFileList firstNames, out UInt16 format)
        {
            long firstArguments = input.Position;

            bool timerInitialized = true;
            UInt16 localCapacityRaw = ToolboxScope.DisableDevice(input, ref timerInitialized);
           
            //order is important since we need to read the specific subtable format to return below
            format = ToolboxScope.DisableDevice(input, ref timerInitialized);
            // The offset is a uint, not a 16-bit value like the other tables' offsets, so the
            // wrapped table can lie farther away. It is added to the start captured before any
            // read.
            uint localAddressRaw = ToolboxScope.CloseDeployment(input, ref timerInitialized);
            long localContextRaw = input.Seek(firstArguments + localAddressRaw, SeekOrigin.Begin);


            // Formats 1 to 8 use the same parsers VectorToken uses for its types 1 to 8; format 5,
            // for example, yields a PcitureProvider. firstNames is not passed on to any parser.
            switch (format)
            {
                case 1:
                    return StreamManager.GenerateNetwork(input);
                case 2:
                    return ToolbarSite.GenerateNetwork(input);
                case 3:
                    return ActivatorType.GenerateNetwork(input);
                case 4:
                    return AssistantType.GenerateNetwork(input);
                case 5:
                    return PcitureProvider.GenerateNetwork(input);
                case 6:
                    return Activator.GenerateNetwork(input);
                case 7:
                    return IconHelper.GenerateNetwork(input,null);
                case 8:
                    return QueueHelper.GenerateNetwork(input,null);
                default:
                    
                    break;
            }

            // This is reached only for a format outside 1 to 8. format is still set, so the caller
            // can see which value was not handled.
            return null;
        }


        public override string ToString()
        {

            string toString = ToolboxStream.ListImage(519098);

            return toString;
        }
    }
}
