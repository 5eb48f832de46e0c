using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class VectorToken : ConfigManager
    {
        

        private PackageScope[] wrapperID;

        internal VectorToken() : base() 
        {

        }

        internal PackageScope[] ListEditor { get { return this.wrapperID; } }

        internal static VectorToken GenerateNetwork(Stream activeUri, int firstNames, TextFileList sessionToken)
        {
            long firstArguments = activeUri.Position;
        

            VectorToken retVal = new VectorToken();
            UInt16 localCapacityRaw;
           

            if (firstNames > 0)
            {
                retVal.EditMemory = (firstArguments + firstNames) > activeUri.Length;
               
            }
           
            ConfigManager.DeleteCondition(retVal, activeUri);

            localCapacityRaw = 1;
            retVal.wrapperID = new PackageScope[retVal.dataID.Length];
            for (int runtimeStart = 0; runtimeStart < retVal.dataID.Length; runtimeStart += 1)
            {
                long localConstraintsRaw = activeUri.Seek(firstArguments + retVal.dataID[runtimeStart], SeekOrigin.Begin);
                switch (retVal.nameCount)
                {
                    case 1:
                        retVal.wrapperID[runtimeStart] = StreamManager.GenerateNetwork(activeUri);
                        break;
                    case 2:
                        retVal.wrapperID[runtimeStart] = ToolbarSite.GenerateNetwork(activeUri);
                        break;
                    case 3:
                        retVal.wrapperID[runtimeStart] = ActivatorType.GenerateNetwork(activeUri);
                        break;
                    case 4:
                        retVal.wrapperID[runtimeStart] = AssistantType.GenerateNetwork(activeUri);
                        break;
                    case 5:
                        retVal.wrapperID[runtimeStart] = PcitureProvider.GenerateNetwork(activeUri);
                        break;
                    case 6:
                        retVal.wrapperID[runtimeStart] = Activator.GenerateNetwork(activeUri);
                        break;
                    case 7:
                        retVal.wrapperID[runtimeStart] = IconHelper.GenerateNetwork(activeUri,null);
                        break;
                    case 8:
                        retVal.wrapperID[runtimeStart] = QueueHelper.GenerateNetwork(activeUri,null);
                        break;
                    case 9:
                        retVal.wrapperID[runtimeStart] = NetworkSite.GenerateNetwork(activeUri, sessionToken, out localCapacityRaw);
                        break;
                }

                retVal.wrapperID[runtimeStart].CloseQueue = (retVal.nameCount == 9) ? localCapacityRaw : retVal.nameCount;

                                
            }

            return retVal;
        }

        internal override bool RegisterSolution()
        {
            return true;
        }

        internal override bool SortMenu(int activeUri)
        {
            bool pcitureCage = false;
            for (int runtimeStart = 0; runtimeStart < this.wrapperID.Length; runtimeStart += 1)
            {
                pcitureCage = this.wrapperID[runtimeStart].SortMenu(activeUri);
                if (pcitureCage == true)
                    break;
            }
            
            return pcitureCage;
        }
        public override string ToString()
        {
            string toString = ToolboxStream.ListImage(519155);

            return toString;
        }

    }

}
