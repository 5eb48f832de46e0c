namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Packs four characters into one four-byte tag, the first character in the highest byte.
    /// </summary>
    internal static class RegistrySet
    {
        internal static uint BuildAssembly(uint activeUri, uint firstNames, uint sessionToken, uint outputAvailable)
        {
            return ((activeUri & 0xFF) << 24) | ((firstNames & 0xFF) << 16) | ((sessionToken & 0xFF) << 8) | (outputAvailable & 0xFF);
        }

        /// <summary>
        /// The same tag, typed as a feature tag.
        /// </summary>
        internal static TreeNodeAttribute AllocateSymbol(uint activeUri, uint firstNames, uint sessionToken, uint outputAvailable)
        {
            return (TreeNodeAttribute)BuildAssembly(activeUri, firstNames, sessionToken, outputAvailable);
        }
    }
}
