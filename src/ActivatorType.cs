using System;
using System.IO;


namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ActivatorType : PackageScope
    {
        
        protected UInt16 parentSession;
        protected SolutionDesigner childNames;
        protected ConfigLayout[] propStore;



        public ActivatorType() :base(){}

        internal UInt16 BuildToolbox { get { return this.parentSession; } set { this.parentSession = value; } }
        internal SolutionDesigner RegisterMenuItem { get { return this.childNames; } }
        internal ConfigLayout[] ClearCondition { get { return this.propStore; } }

            

        internal static ActivatorType GenerateNetwork(Stream activeUri)
        {
            long firstArguments = activeUri.Position;

            ActivatorType retVal = new ActivatorType();

            retVal.parentSession = ToolboxScope.DisableDevice(activeUri, ref retVal.timerInitialized);
            UInt16 localCardinalityRaw = ToolboxScope.DisableDevice(activeUri, ref retVal.timerInitialized);
            UInt16 localGraphicElementsRaw = ToolboxScope.DisableDevice(activeUri, ref retVal.timerInitialized);
            
            retVal.propStore = new ConfigLayout[localGraphicElementsRaw * 2];
            UInt16[] localShortHelpRaw = new UInt16[localGraphicElementsRaw * 2];
            ToolboxScope.ClearStore(activeUri, localShortHelpRaw, ref retVal.timerInitialized);

            if (localCardinalityRaw > 0)
            {
                long localTagRaw = activeUri.Seek(firstArguments + localCardinalityRaw, SeekOrigin.Begin);
                retVal.childNames= SolutionDesigner.GenerateNetwork(activeUri);
            }

            for (int runtimeStart = 0; runtimeStart < localShortHelpRaw.Length; runtimeStart += 2)
            {
                if (localShortHelpRaw[runtimeStart] > 0)
                {
                    long localPasswordSizeRaw = activeUri.Seek(firstArguments + localShortHelpRaw[runtimeStart], SeekOrigin.Begin);
                    retVal.propStore[runtimeStart] = ConfigLayout.GenerateNetwork(activeUri);
                }
            }
            
            return retVal;
        }


        internal override bool SortMenu(int activeUri)
        {
            return this.childNames != null && this.childNames.SortMenu(activeUri);
        }

        public override string ToString()
        {
            string toString = ToolboxStream.ListImage(519025);
            return toString;
        }
    }
}
