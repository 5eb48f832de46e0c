namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The side a figure points from (TreeNodeList.ReplaceAssembly reorders its corners by it).
    /// Declared in the order TreeNodeList lists them; the stored orientation values themselves
    /// come from the embedded tables.
    /// </summary>
    internal enum DropDownDirections
    {
        directionTop,
        directionLeft,
        directionRight,
        directionBottom,
    }
}
