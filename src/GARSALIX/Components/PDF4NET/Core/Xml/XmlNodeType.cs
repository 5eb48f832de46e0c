namespace GARSALIX.Components.PDF4NET.Core.Xml
{
    /// <summary>
    /// Specifies the type of node.
    /// </summary>
    internal enum XmlNodeType
    {
        /// <summary>
        /// An element node.
        /// </summary>
        Element = 0,
        /// <summary>
        /// A text node.
        /// </summary>
        Text = 1
    }
}
