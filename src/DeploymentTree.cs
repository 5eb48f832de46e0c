/*
 * Declares one part of a partial class, hidden from editor member lists, holding a single static
 * string-to-character dictionary.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class DeploymentTree
    {
#pragma warning disable CS0169 // The field 'DeploymentTree.activeUri' is never used
        /// <summary>
        /// Static, so every instance shares one dictionary, which stays null until assigned.
        /// </summary>
        private static Dictionary<string, Char> activeUri;
#pragma warning restore CS0169 // The field 'DeploymentTree.activeUri' is never used
    }
}
