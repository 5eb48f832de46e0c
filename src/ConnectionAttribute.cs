/*
 * A designer whose UnregisterActivity returns one fixed looked-up value, and whose UncheckTextFile
 * rewrites the pixel memory of each given bitmap in place, row by row, when the loaded object
 * matches a looked-up kind.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConnectionAttribute : ActivityDesigner
    {
        internal ConnectionAttribute(MenuScope activeUri, ClientStream firstNames) : base(activeUri, firstNames)
        {
        }

        protected override int UnregisterActivity()
        {
            return LineTableEditorAttribute.AllocateDockingPane(77613);
        }

        protected override void UncheckTextFile(IEnumerable<MenuItemAttribute> activeUri)
        {
            // LoadDirectory is cast to TreeNodeList, so any other type throws here; bitmaps are
            // changed only when ReduceDirectory equals the looked-up value.
            if ((int)((TreeNodeList)activeColor.LoadDirectory).ReduceDirectory == LineTableEditorAttribute.AllocateDockingPane(77617))
            {
                foreach (MenuItemAttribute bitmap in activeUri)
                {
                    // One reusable row buffer of TestRegistry ints; row number index is addressed
                    // as BuildAssembly plus index * TestRegistry.
                    int[] pixels = new int[bitmap.TestRegistry];
                    for (int index = LineTableEditorAttribute.AllocateDockingPane(77621);
                         index < bitmap.ReduceVector;
                         index += LineTableEditorAttribute.AllocateDockingPane(77645))
                    {
                        // Each row is copied out of unmanaged memory, each visited element is
                        // ANDed with a looked-up mask, and the row is copied back to the same
                        // address, so the caller's bitmap is modified directly.
                        Marshal.Copy(
                            IntPtr.Add(bitmap.SaveBuilder.BuildAssembly, index * bitmap.TestRegistry), pixels, LineTableEditorAttribute.AllocateDockingPane(77625),
                            bitmap.TestRegistry);
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(77629); i < bitmap.TestRegistry; i += LineTableEditorAttribute.AllocateDockingPane(77637))
                        {
                            pixels[i] = pixels[i] & LineTableEditorAttribute.AllocateDockingPane(77633);
                        }

                        Marshal.Copy(pixels, LineTableEditorAttribute.AllocateDockingPane(77641),
                            IntPtr.Add(bitmap.SaveBuilder.BuildAssembly, index * bitmap.TestRegistry),
                            bitmap.TestRegistry);
                    }
                }
            }
        }
    }
}
