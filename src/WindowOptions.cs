/*
 * Collection of lines whose ConnectPage sums each line's DisablePage, which is the largest item
 * value in that line; lines with maxima 12 and 14 need 26.
 */
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class WindowOptions : Collection<StoreResolver>
    {
        internal WindowOptions()
        {
        }

        /// <summary>
        /// Gets required draw height.
        /// </summary>
        internal double ConnectPage
        {
            get {
                double totalHeight = 0;

                for (int index = 0; index < Count; index++) {
                    totalHeight += this[index].DisablePage;
                }

                return totalHeight;
            }
        }
    }
}
