using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MenuItemStack : ToolboxScope
    {
        protected UInt16 parentSession;

        public MenuItemStack() : base() { }

        internal UInt16 BuildToolbox
        {
            get { return this.parentSession; }
            set { this.parentSession = value; }
        }

        internal static MenuItemStack GenerateNetwork(Stream activeUri)
        {
            bool timerInitialized = true;
            MenuItemStack retVal = null;
            UInt16 localTrackerContextsRaw = ToolboxScope.DisableDevice(activeUri, ref timerInitialized);

            switch (localTrackerContextsRaw)
            {
                case 10:
                    retVal = MethodLoader.TestComponent(activeUri);
                    break;
                case 12:
                    retVal = ProcessInvoker.ChangeConnection(activeUri);
                    break;
                default:
                    timerInitialized = false;
                    break;
            }

            return retVal;
        }

        internal virtual int InsertDatabase(int activeUri)
        {
            return -1;
        }

    }


    internal class MethodLoader : MenuItemStack
    {
        private UInt16 currentFilter;
        private UInt16[] variableList;

        internal MethodLoader() : base()
        {
            this.parentSession = 10;
        }

        internal static MethodLoader TestComponent(Stream activeUri)
        {
            MethodLoader retVal = new MethodLoader();

            retVal.currentFilter = ToolboxScope.DisableDevice(activeUri, ref retVal.timerInitialized);

            UInt16 localKeroAtLockTimeRaw = ToolboxScope.DisableDevice(activeUri, ref retVal.timerInitialized);

            if (retVal.timerInitialized == true)
            {
                retVal.variableList = new UInt16[localKeroAtLockTimeRaw];
                ToolboxScope.ClearStore(activeUri, retVal.variableList, ref retVal.timerInitialized);
            }



            return retVal;
        }

        internal override int InsertDatabase(int activeUri)
        {

            int localKeyEntryRaw = activeUri - this.currentFilter;


            if (0 > localKeyEntryRaw || localKeyEntryRaw >= this.variableList.Length)
                return -1;
            else
            {
                return this.variableList[(int)localKeyEntryRaw];
            }
        }
    }

    internal class ProcessInvoker : MenuItemStack
    {
        private UInt16[] idAvailable;

        internal ProcessInvoker() : base()
        {
            this.parentSession = 12;
        }

        internal static ProcessInvoker ChangeConnection(Stream activeUri)
        {
            ProcessInvoker retVal = new ProcessInvoker();

            UInt16 localKeyEntryRaw = ToolboxScope.DisableDevice(activeUri, ref retVal.timerInitialized);
            if (retVal.timerInitialized == true)
            {
                retVal.idAvailable = new UInt16[localKeyEntryRaw * 3];
                ToolboxScope.ClearStore(activeUri, retVal.idAvailable, ref retVal.timerInitialized);
            }

            return retVal;
        }

        internal override int InsertDatabase(int activeUri)
        {
             for (int runtimeStart = 0; runtimeStart < this.idAvailable.Length; runtimeStart = runtimeStart + 3)
            {
                                
                if (this.idAvailable[runtimeStart] <= activeUri && activeUri <= this.idAvailable[runtimeStart+1])
                {
                    return this.idAvailable[runtimeStart + 2];
                }
            }

            return -1;
        }
    }

}
