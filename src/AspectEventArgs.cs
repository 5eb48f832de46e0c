/*
 * Declares an interface whose only member is a read-only IconType property.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public interface AspectEventArgs
    {
        IconType Reduce {get;}
    }

}
