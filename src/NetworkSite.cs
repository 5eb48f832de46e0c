using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class NetworkSite : PackageScope
    {
        
        
        public NetworkSite(): base()
        {
            
        }

        internal static PackageScope GenerateNetwork(Stream activeUri, TextFileList firstNames, out UInt16 sessionToken)
        {
            long firstArguments = activeUri.Position;

            bool timerInitialized = true;
            UInt16 localCapacityRaw = ToolboxScope.DisableDevice(activeUri, ref timerInitialized);
           
            //order is important since we need to read the specific subtable format to return below
            sessionToken = ToolboxScope.DisableDevice(activeUri, ref timerInitialized);
            uint localAddressRaw = ToolboxScope.CloseDeployment(activeUri, ref timerInitialized);
            long localContextRaw = activeUri.Seek(firstArguments + localAddressRaw, SeekOrigin.Begin);


            switch (sessionToken)
            {
                case 1:
                    return StreamManager.GenerateNetwork(activeUri);
                case 2:
                    return ToolbarSite.GenerateNetwork(activeUri);
                case 3:
                    return ActivatorType.GenerateNetwork(activeUri);
                case 4:
                    return AssistantType.GenerateNetwork(activeUri);
                case 5:
                    return PcitureProvider.GenerateNetwork(activeUri);
                case 6:
                    return Activator.GenerateNetwork(activeUri);
                case 7:
                    return IconHelper.GenerateNetwork(activeUri,null);
                case 8:
                    return QueueHelper.GenerateNetwork(activeUri,null);
                default:
                    
                    break;
            }

            return null;
        }


        public override string ToString()
        {

            string toString = ToolboxStream.ListImage(519098);

            return toString;
        }
    }
}
