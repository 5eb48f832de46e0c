/*
 * Parses a table whose header holds a UInt16 value, an offset to a SolutionDesigner, a count, and
 * then count*2 UInt16 offsets, all measured from where the table starts in the stream.
 * GenerateNetwork reads the header fields in order, then seeks to each nonzero offset and parses
 * the child there. SortMenu answers a glyph query by delegating to the SolutionDesigner.
 */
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

            

        internal static ActivatorType GenerateNetwork(Stream input)
        {
            // Every offset read below is relative to this position, so it must be captured before
            // any field is read.
            long firstArguments = input.Position;

            ActivatorType retVal = new ActivatorType();

            retVal.parentSession = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            UInt16 localCardinalityRaw = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            UInt16 localGraphicElementsRaw = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            
            // Both arrays are sized count*2, so a count of 3 gives six offsets, which ClearStore
            // fills as one block right after the header.
            retVal.propStore = new ConfigLayout[localGraphicElementsRaw * 2];
            UInt16[] localShortHelpRaw = new UInt16[localGraphicElementsRaw * 2];
            ToolboxScope.ClearStore(input, localShortHelpRaw, ref retVal.timerInitialized);

            // A zero offset means there is no SolutionDesigner, which leaves childNames null.
            if (localCardinalityRaw > 0)
            {
                long localTagRaw = input.Seek(firstArguments + localCardinalityRaw, SeekOrigin.Begin);
                retVal.childNames= SolutionDesigner.GenerateNetwork(input);
            }

            // The loop steps by two, so only entries 0, 2, 4 and so on are followed. With six
            // offsets, only indices 0, 2 and 4 can get a ConfigLayout, and the odd slots stay
            // null.
            for (int runtimeStart = 0; runtimeStart < localShortHelpRaw.Length; runtimeStart += 2)
            {
                if (localShortHelpRaw[runtimeStart] > 0)
                {
                    long localPasswordSizeRaw = input.Seek(firstArguments + localShortHelpRaw[runtimeStart], SeekOrigin.Begin);
                    retVal.propStore[runtimeStart] = ConfigLayout.GenerateNetwork(input);
                }
            }
            
            return retVal;
        }


        /// <summary>
        /// With no SolutionDesigner parsed the answer is false for every glyph.
        /// </summary>
        internal override bool SortMenu(int glyph)
        {
            return this.childNames != null && this.childNames.SortMenu(glyph);
        }

        public override string ToString()
        {
            string toString = ToolboxStream.ListImage(519025);
            return toString;
        }
    }
}
