/*
 * Public enum with set values that are not in order; sessionToken is zero, the default for an
 * unset field.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public enum WindowFactory
    {
        activeUri = 4,
        firstNames = 6,
        sessionToken = 0,
        outputAvailable = 36,
    }
}
