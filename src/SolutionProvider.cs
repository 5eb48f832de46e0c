/*
 * Adds an integer index to DiskLayout and sets its type code at construction from a constant cast
 * to char.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class SolutionProvider : DiskLayout
    {
        private int index;

        public SolutionProvider(IconType owner, IconType data, int index) : base(owner, data)
        {
            Index = index;
            Type = (char)LineTableEditorAttribute.AllocateDockingPane(14520);
        }

        public int Index { get => index; set => index = value; }
    }
}
