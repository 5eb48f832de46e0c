/*
 * Derives four integer settings from two doubles read from fontCollection.BuildAssembly.
 * ReduceVector limits their product and their individual range, then scales them by firstMessage
 * and previousOptions. It turns each value into a direct and a reciprocal integer stored in
 * protected fields for use elsewhere.
 */
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PartitionService : OutlineService
    {
        protected PathManager uriInstance;

        protected int categoryInstance;
        protected int uriDisposed;
        protected int activeColor;
        protected int childValues;

        private double childLog;
        private double firstMessage;
        private double previousOptions;

        /// <summary>
        /// The PathManager is kept in uriInstance. firstMessage and previousOptions start equal,
        /// and childLog is the cap used throughout ReduceVector.
        /// </summary>
        internal PartitionService(GroupOptions activeUri, ProjectAttribute firstNames, PathManager sessionToken, byte outputAvailable)
            : base(activeUri, firstNames, outputAvailable)
        {
            namesID = LineTableEditorAttribute.AllocateDockingPane(106670);
            firstMessage = previousOptions = LineTableEditorAttribute.BuildAssembly(106674);
            childLog = LineTableEditorAttribute.BuildAssembly(106682);
            uriInstance = sessionToken;
        }

        internal override void ReduceVector()
        {
            double a = fontCollection.BuildAssembly.OrderStream;
            double b = fontCollection.BuildAssembly.BuildSymbol;

            // When the product exceeds childLog, both values are multiplied by childLog/product,
            // which keeps their ratio. For example, a product twice childLog halves both, leaving
            // a product a quarter of the original.
            if (a * b > childLog)
            {
                double product = a * b;
                a = a * childLog / product;
                b = b * childLog / product;
            }
            // Each value is then bounded below and capped at childLog independently.
            if (a < LineTableEditorAttribute.BuildAssembly(106526)) a = LineTableEditorAttribute.BuildAssembly(106534);
            if (b < LineTableEditorAttribute.BuildAssembly(106542)) b = LineTableEditorAttribute.BuildAssembly(106550);
            if (a > childLog) a = childLog;
            if (b > childLog) b = childLog;

            a *= firstMessage;
            b *= previousOptions;

            // A second lower bound after scaling limits the range of values that reach the
            // divisions below.
            if (a < LineTableEditorAttribute.BuildAssembly(106558)) a = LineTableEditorAttribute.BuildAssembly(106566);
            if (b < LineTableEditorAttribute.BuildAssembly(106574)) b = LineTableEditorAttribute.BuildAssembly(106582);

            // Casting to int truncates toward zero. categoryInstance grows with a while
            // activeColor uses its reciprocal, and uriDisposed and childValues are derived from b
            // the same way.
            categoryInstance = (int)(a * LineTableEditorAttribute.BuildAssembly(106590) + LineTableEditorAttribute.BuildAssembly(106598));
            activeColor = (int)(LineTableEditorAttribute.BuildAssembly(106606) / a * LineTableEditorAttribute.BuildAssembly(106614) + LineTableEditorAttribute.BuildAssembly(106622));

            uriDisposed = (int)(b * LineTableEditorAttribute.BuildAssembly(106630) + LineTableEditorAttribute.BuildAssembly(106638));
            childValues = (int)(LineTableEditorAttribute.BuildAssembly(106646) / b * LineTableEditorAttribute.BuildAssembly(106654) + LineTableEditorAttribute.BuildAssembly(106662));
        }
    }
}
