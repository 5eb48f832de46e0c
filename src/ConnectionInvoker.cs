/*
 * Plain record of the values StubManager.ReadCod reads in declaration order after seeking; the
 * ushort fields come from one reader call and the short fields from another.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConnectionInvoker
    {
        internal ushort CodingStyle;
        internal byte[] StyleData;
        internal ushort NumberOfDecompositions;
        internal ushort Transformation;
        internal ushort CodeBlockWidthExp;
        internal ushort CodeBlockStyle;
        internal short WaveletTranformation;
        internal short PrecinctSize;
        internal short XcbExp;
        internal short YcbExp;
        internal short PwExp;
        internal short PhExp;
        internal short CodeBlockHeightExp;
    }
}
