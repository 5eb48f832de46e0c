namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// isStroke tells the callback whether the pattern applies to stroking or to filling.
    /// </summary>
    internal delegate void ContextLayout(PaneScope cosPattern, DialogService gs, bool isStroke);

    /// <summary>
    /// Members are contiguous from 0 to 13.
    /// </summary>
    internal enum Addin
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
        urlAvailable = 8,
        childContainer = 9,
        addressHandle = 10,
        namesAvailable = 11,
        fontCollection = 12,
        messageID = 13,
    }

    /// <summary>
    /// Only 0 and 1 are named, so any other value cast in has no name.
    /// </summary>
    public enum AddinLayout
    {
        activeUri = 0,
        firstNames = 1,
    }

    public enum AddinSite
    {
        activeUri = 0,
        firstNames = 1,
    }
}
