/*
 * Reads an id lookup table from a stream and answers which value an id maps to. GenerateNetwork
 * reads a leading UInt16 format number and hands the stream to the reader for that format: format
 * 10 builds a MethodLoader holding a start id and a dense array, and format 12 builds a
 * ProcessInvoker holding triples of low bound, high bound and value. Each subclass constructor
 * records its format number in parentSession, which BuildToolbox exposes. InsertDatabase is the
 * lookup, and returns -1 when the id is not covered.
 */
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

        /// <summary>
        /// Returns null for any format other than 10 or 12.
        /// </summary>
        internal static MenuItemStack GenerateNetwork(Stream stream)
        {
            bool timerInitialized = true;
            MenuItemStack retVal = null;
            UInt16 format = ToolboxScope.DisableDevice(stream, ref timerInitialized);

            switch (format)
            {
                case 10:
                    retVal = MethodLoader.TestComponent(stream);
                    break;
                case 12:
                    retVal = ProcessInvoker.ChangeConnection(stream);
                    break;
                default:
                    timerInitialized = false;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// The base table covers no ids, so the lookup always returns -1.
        /// </summary>
        internal virtual int InsertDatabase(int id)
        {
            return -1;
        }

    }


    internal class MethodLoader : MenuItemStack
    {
        private UInt16 firstId;
        private UInt16[] classes;

        internal MethodLoader() : base()
        {
            this.parentSession = 10;
        }

        internal static MethodLoader TestComponent(Stream stream)
        {
            MethodLoader retVal = new MethodLoader();

            retVal.firstId = ToolboxScope.DisableDevice(stream, ref retVal.timerInitialized);

            UInt16 count = ToolboxScope.DisableDevice(stream, ref retVal.timerInitialized);

            // The array is allocated and filled only while the flag shared with the reads is still
            // true after both header words.
            if (retVal.timerInitialized == true)
            {
                retVal.classes = new UInt16[count];
                ToolboxScope.ClearStore(stream, retVal.classes, ref retVal.timerInitialized);
            }



            return retVal;
        }

        internal override int InsertDatabase(int id)
        {

            // Ids are offsets from firstId, e.g. firstId 5 and classes {7,8,9}: id 6 gives index 1
            // and returns 8, while id 4 gives index -1 and returns -1.
            int index = id - this.firstId;


            if (0 > index || index >= this.classes.Length)
                return -1;
            else
            {
                return this.classes[index];
            }
        }
    }

    internal class ProcessInvoker : MenuItemStack
    {
        private UInt16[] ranges;

        internal ProcessInvoker() : base()
        {
            this.parentSession = 12;
        }

        internal static ProcessInvoker ChangeConnection(Stream stream)
        {
            ProcessInvoker retVal = new ProcessInvoker();

            UInt16 count = ToolboxScope.DisableDevice(stream, ref retVal.timerInitialized);
            if (retVal.timerInitialized == true)
            {
                // Each range takes three words: low id, high id and the mapped value.
                retVal.ranges = new UInt16[count * 3];
                ToolboxScope.ClearStore(stream, retVal.ranges, ref retVal.timerInitialized);
            }

            return retVal;
        }

        internal override int InsertDatabase(int id)
        {
             // Bounds are inclusive and the first matching triple wins, e.g. ranges {10,20,3,
             // 30,40,5}: id 35 returns 5, and id 25 matches neither triple and returns -1.
             for (int i = 0; i < this.ranges.Length; i = i + 3)
            {
                                
                if (this.ranges[i] <= id && id <= this.ranges[i+1])
                {
                    return this.ranges[i + 2];
                }
            }

            return -1;
        }
    }

}
