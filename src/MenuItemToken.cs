/*
 * Serves as a base type whose SortMenu throws NotSupportedException, so a derived type must
 * override it to answer queries.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MenuItemToken : ToolboxScope
    {
        
        public MenuItemToken() : base() { }

        internal virtual bool SortMenu(int activeUri)
        {
            throw new NotSupportedException();
        }

    }


}
