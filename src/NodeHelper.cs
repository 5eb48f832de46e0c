/*
 * Plain data holder whose fields other code reads and writes directly; only fontCollection and
 * messageID get starting values, both from LineTableEditorAttribute lookups.
 */
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer;

internal class NodeHelper
{
    /// <summary>
    /// Field initializers run for every new instance, so each instance performs its own
    /// BuildAssembly lookup here.
    /// </summary>
    internal double fontCollection = LineTableEditorAttribute.BuildAssembly(122610);

    internal double[] activeUri;

    internal double[] firstNames;

    internal double[] sessionToken;

    internal double[] outputAvailable;

    internal double categoryAvailable;

    internal int lastSyncObject;

    internal int userDataSet;

    internal int parentColor;

    internal int messageID = LineTableEditorAttribute.AllocateDockingPane(122618);

    internal int urlAvailable;

    internal double[] childContainer;

    internal double[] addressHandle;

    internal double namesAvailable;

    internal int generatorMap;

    internal double activeFilter;

    internal int nodeToken;

    internal uint valuesEnabled;

    internal int namesID;

    internal int containerCollection;
}
