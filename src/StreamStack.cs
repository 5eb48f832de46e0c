/*
 * Holds nine UInt16 constants, kFormat0 through kFormat14, with values 1 to 9 in declaration
 * order. The class has no state or behavior.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class StreamStack
    {
        internal const UInt16 kFormat0 = 1;
        internal const UInt16 kFormat2 = 2;
        internal const UInt16 kFormat4 = 3;
        internal const UInt16 kFormat6 = 4;
        internal const UInt16 kFormat8 = 5;
        internal const UInt16 kFormat10 = 6;
        internal const UInt16 kFormat12 = 7;
        internal const UInt16 kFormat13 = 8;
        internal const UInt16 kFormat14 = 9;

        public StreamStack() { }
    }
}
