using System;
using System.Collections.Generic;
using System.IO;


namespace IXVAVIK.Applications.PDFXplorer
{
    internal class SolutionDesigner : ToolboxScope
    {
        private Dictionary<int,int> wrapperHandle;

        internal SolutionDesigner() : base()
        {
            this.wrapperHandle = new Dictionary<int,int>();
        }

        internal SolutionDesigner(int[] activeUri, int firstNames) : this()
        {
            int localCount = (activeUri == null) ? 0 : Math.Min(firstNames, activeUri.Length);
            for (int runtimeStart = 0; runtimeStart < localCount; runtimeStart += 1)
            {
                this.wrapperHandle[activeUri[runtimeStart]] = runtimeStart;
            }     
        }

        internal static SolutionDesigner GenerateNetwork(Stream activeUri)
        {
            bool timerInitialized = true;
            SolutionDesigner retVal = new SolutionDesigner();

            UInt16 localTrackingCurrentRaw = ToolboxScope.DisableDevice(activeUri, ref timerInitialized);
            UInt16 localFunctionCodeRaw = ToolboxScope.DisableDevice(activeUri, ref timerInitialized);

            int localBufferSize = 0;

            switch (localTrackingCurrentRaw)
            {
                case 0: // Discrete
                    localBufferSize = localFunctionCodeRaw;
                    break;
                case 1: //Range
                    localBufferSize = localFunctionCodeRaw * 3;
                    break;
                default:
                    timerInitialized = false;
                    break;
            }

            if ((uint)localBufferSize > 0)
            {
                UInt16[] initBuffer = new UInt16[localBufferSize];
                ToolboxScope.ClearStore(activeUri, initBuffer, ref timerInitialized);

                switch (localTrackingCurrentRaw)
                {
                    case 0: //discrete
                        for (int runtimeStart = 0; runtimeStart < initBuffer.Length; runtimeStart += 1)
                        {
                            retVal.wrapperHandle[initBuffer[runtimeStart]] = runtimeStart;
                        }
                        break;
                    case 1: //range
                        for (int runtimeStart = 0; runtimeStart < initBuffer.Length; runtimeStart += 3)
                        {
                            int symbolStart = (int)initBuffer[runtimeStart];
                            int symbolEnd = (int)initBuffer[runtimeStart + 1];
                            int runtimeStart2 = (int)initBuffer[runtimeStart + 2];

                            for (int runtimeStart3 = symbolStart; runtimeStart3 <= symbolEnd; runtimeStart3 = runtimeStart3 + 1)
                            {
                                retVal.wrapperHandle[runtimeStart3] = runtimeStart2++;
                            }
                        }
                        break;

                }
            }    
          
            return retVal;
        }

        internal int OpenOutline(int activeUri)
        {
            if (this.wrapperHandle.ContainsKey(activeUri))
                return this.wrapperHandle[activeUri];
            else
                return -1;
        }


        internal bool SortMenu(int activeUri)
        {
            return this.wrapperHandle.ContainsKey(activeUri);
        }

        internal void EnableContext(int activeUri)
        {
            bool runtimeStart = this.wrapperHandle.Remove(activeUri);
        }






    }
}
