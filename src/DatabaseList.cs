using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// String list mirrored into a stored path list; every change is applied to both sides at the
    /// same index.
    /// </summary>
    public class DatabaseList : Collection<string>
    {
        #region Local Fields
        private ProjectCollection paths;
        /// <summary>
        /// Holds a single bare path until the first insert turns it into a list.
        /// </summary>
        private StubToken singlePath;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public DatabaseList()
        {
            paths = new ProjectCollection();
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="list"> The underlying list. </param>
        internal DatabaseList(ProjectCollection list)
        {
            this.paths = list;
            for (int i = 0; i < list.LoadDirectory; ++i)
            {
                // Entries that are not paths appear as null so indexes stay aligned with the
                // stored list.
                if (list[i] is StubToken value)
                {
                    base.InsertItem(i, value.ExitPciture);
                }
                else
                {
                    base.InsertItem(i, null);
                }
            }
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance for a single item. </summary>
        ///
        /// <param name="path"> The underlying item. </param>
        internal DatabaseList(StubToken path)
        {
            singlePath = path;
            // Base insert is used so that this override's validation and mirroring are skipped.
            base.InsertItem(0, path.ExitPciture);
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        internal IconType AllocateDockingPane { get { return (paths != null) ? (IconType)paths : (IconType)singlePath; } }
        #endregion
        
        #region Collection Event Handling
        /// <summary>
        /// The first change to a single-item instance promotes that item to a list before the
        /// list is changed.
        /// </summary>
        private void PromoteSingleItem()
        {
            if (paths == null && singlePath != null)
            {
                paths = new ProjectCollection();
                paths.ConnectFunction(singlePath);
                singlePath = null;
            }
        }

        /// <summary> Inserts an item at the specified index. </summary>
        ///
        /// <param name="index"> 0-based index of the element in the collection. </param>
        /// <param name="newItem"> String specifying the contents of the element. </param>
        /// <exception cref="T:System.ArgumentNullException">
        ///     It is attempted to specify an empty string as the actual item.
        /// </exception>
        protected override void InsertItem(int index, string newItem)
        {
            if (string.IsNullOrEmpty(newItem))
            {
                throw new ArgumentNullException(@"newItem");
            }
            PromoteSingleItem();
            // The visible list keeps the trimmed text without the backslash; only the stored copy
            // gets the prefix and conversion.
            newItem = newItem.Trim();
            base.InsertItem(index, newItem);
            if (!newItem.StartsWith(@"\"))
            {
                newItem = @"\" + newItem;
            }
            newItem = PaneLoader.BuildAssembly(newItem, true);
            paths.RebuildPlugin(index, new StubToken(newItem));
        }

        /// <summary> Replace an actual item with another item. </summary>
        ///
        /// <param name="index"> 0-based index of the element in the collection. </param>
        /// <param name="newItem"> The element to replace the element at the given index. </param>
        /// <exception cref="T:System.ArgumentNullException">
        ///     It is attempted to specify an empty string as the actual item.
        /// </exception>
        protected override void SetItem(int index, string newItem)
        {
            if (string.IsNullOrEmpty(newItem))
            {
                throw new ArgumentNullException(@"newItem");
            }
            PromoteSingleItem();
            newItem = newItem.Trim();
            base.SetItem(index, newItem);
            if (!newItem.StartsWith(@"\"))
            {
                newItem = @"\" + newItem;
            }
            newItem = PaneLoader.BuildAssembly(newItem, true);
            // A single-item instance has already been promoted to a list above.
            paths[index] = new StubToken(newItem);
        }

        /// <summary> Remove an actual item from the list. </summary>
        ///
        /// <param name="index"> 0-based index of the element in the collection. </param>
        protected override void RemoveItem(int index)
        {
            PromoteSingleItem();
            base.RemoveItem(index);
            // The stored list exists here, as a single-item instance is promoted above.
            paths.SplitDomain(index);
        }

        /// <summary> Remove all items from the list. </summary>
        protected override void ClearItems()
        {
            PromoteSingleItem();
            base.ClearItems();
            paths.DisableEmulator();
        }
        #endregion
    }
}
