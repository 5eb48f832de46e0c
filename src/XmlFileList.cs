namespace IXVAVIK.Applications.PDFXplorer
{
    public enum XmlFileList
    {
        activeUri,
        firstNames,
        sessionToken,
    }
}
