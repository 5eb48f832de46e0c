/*
 * Parses a list of subtables of one shared type. After ConfigManager.DeleteCondition runs, the
 * type number nameCount and the offset array dataID are read from the result, and each offset,
 * taken from the list's start, is parsed with the parser for that type. Type 9 goes through
 * NetworkSite, which supplies the real format of the wrapped table. SortMenu returns true as soon
 * as any subtable matches.
 */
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

        internal static VectorToken GenerateNetwork(Stream input, int length, TextFileList sessionToken)
        {
            // This is the start of the list; every entry in dataID is an offset from it.
            long start = input.Position;
        

            VectorToken retVal = new VectorToken();
            UInt16 localCapacityRaw;
           

            if (length > 0)
            {
                // EditMemory is set when the declared length runs past the stream's end. A zero or
                // negative length leaves it unchanged.
                retVal.EditMemory = (start + length) > input.Length;
               
            }
           
            ConfigManager.DeleteCondition(retVal, input);

            // This preset gives the assignment below a value. The value is used only for type 9,
            // where NetworkSite overwrites it with the wrapped format.
            localCapacityRaw = 1;
            retVal.wrapperID = new PackageScope[retVal.dataID.Length];
            for (int index = 0; index < retVal.dataID.Length; index += 1)
            {
                long localConstraintsRaw = input.Seek(start + retVal.dataID[index], SeekOrigin.Begin);
                switch (retVal.nameCount)
                {
                    case 1:
                        retVal.wrapperID[index] = StreamManager.GenerateNetwork(input);
                        break;
                    case 2:
                        retVal.wrapperID[index] = ToolbarSite.GenerateNetwork(input);
                        break;
                    case 3:
                        retVal.wrapperID[index] = ActivatorType.GenerateNetwork(input);
                        break;
                    case 4:
                        retVal.wrapperID[index] = AssistantType.GenerateNetwork(input);
                        break;
                    case 5:
                        retVal.wrapperID[index] = PcitureProvider.GenerateNetwork(input);
                        break;
                    case 6:
                        retVal.wrapperID[index] = Activator.GenerateNetwork(input);
                        break;
                    case 7:
                        retVal.wrapperID[index] = IconHelper.GenerateNetwork(input,null);
                        break;
                    case 8:
                        retVal.wrapperID[index] = QueueHelper.GenerateNetwork(input,null);
                        break;
                    case 9:
                        retVal.wrapperID[index] = NetworkSite.GenerateNetwork(input, sessionToken, out localCapacityRaw);
                        break;
                }

                // Each subtable records its type: for type 9 this is the format NetworkSite read,
                // such as 4, and otherwise it is nameCount itself.
                retVal.wrapperID[index].CloseQueue = (retVal.nameCount == 9) ? localCapacityRaw : retVal.nameCount;

                                
            }

            return retVal;
        }

        internal override bool RegisterSolution()
        {
            return true;
        }

        /// <summary>
        /// Stops at the first subtable whose SortMenu returns true; an empty list returns false.
        /// </summary>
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
