namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Packs four characters into one four-byte tag, the first character in the highest byte.
    /// </summary>
    internal static class RegistrySet
    {
        internal static uint BuildAssembly(uint first, uint second, uint third, uint fourth)
        {
            return ((first & 0xFF) << 24) | ((second & 0xFF) << 16) | ((third & 0xFF) << 8) | (fourth & 0xFF);
        }

        /// <summary>
        /// The same tag, typed as a feature tag.
        /// </summary>
        internal static TreeNodeAttribute AllocateSymbol(uint first, uint second, uint third, uint fourth)
        {
            return (TreeNodeAttribute)BuildAssembly(first, second, third, fourth);
        }
    }
}
