namespace IXVAVIK.Applications.PDFXplorer
{
    public enum VectorInfo
    {
        activeUri = -1,
        firstNames,
        sessionToken,
        outputAvailable,
        categoryAvailable = 101,
        lastSyncObject = 102,
        userDataSet = 103,
        parentColor = 201,
        urlAvailable,
    }
}
