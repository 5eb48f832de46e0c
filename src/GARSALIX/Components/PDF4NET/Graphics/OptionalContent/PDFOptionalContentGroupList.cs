using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GARSALIX.Components.PDF4NET.Graphics.OptionalContent
{
    /// <summary>
    /// A collection that represents the optional content group objects contained
    /// in the PDF document catalog.
    /// </summary>
    internal class PDFOptionalContentGroupList : Collection<IXVAVIK.Applications.PDFXplorer.SelectionSerializer>
    {
        /// <summary>
        /// The mapping of COS objects to optional content group objects.
        /// Key is the COS object and the Value is the PDF4NET Optional Content Group.
        /// </summary>
		private Dictionary<IXVAVIK.Applications.PDFXplorer.IconType, IXVAVIK.Applications.PDFXplorer.IconCollection> map;

        private bool isInitialization;

        private IXVAVIK.Applications.PDFXplorer.ProjectCollection cosOCGArray;

        // constructors

        /// <summary>
        /// Initialize a new instance of the PDFOptionalContentGroupList class. 
        /// </summary>
        internal PDFOptionalContentGroupList()
            : base()
        {

            cosOCGArray = new IXVAVIK.Applications.PDFXplorer.ProjectCollection();

            isInitialization = (IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1673614)) != 0;

            map = new Dictionary<IXVAVIK.Applications.PDFXplorer.IconType, IXVAVIK.Applications.PDFXplorer.IconCollection>();

        }

        /// <summary>
        /// Initialize a new instance of the PDFOptionalContentGroupList class from the
        /// specified CosDictionary.
        /// </summary>
        internal PDFOptionalContentGroupList(IXVAVIK.Applications.PDFXplorer.PaneScope cosOCPropertiesDictionary)

            : this()
        {
			// map and isInitialization are set again here, after the chained constructor has
			// already set them.
			map = new Dictionary<IXVAVIK.Applications.PDFXplorer.IconType, IXVAVIK.Applications.PDFXplorer.IconCollection>();

            isInitialization = (IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1673618)) != 0;

            cosOCGArray = ((cosOCPropertiesDictionary[ IXVAVIK.Applications.PDFXplorer.DomainList.childId ]) as IXVAVIK.Applications.PDFXplorer.ProjectCollection);

            // A missing or wrong-typed group array is replaced by an empty one and stored, so
            // CosOCGArray is never null afterwards.
            if (cosOCGArray == null){

                cosOCGArray = new IXVAVIK.Applications.PDFXplorer.ProjectCollection();
                cosOCPropertiesDictionary[ IXVAVIK.Applications.PDFXplorer.DomainList.childId ] = cosOCGArray;

            }

            for(int i = IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1673622); ((i 
                        < cosOCGArray.LoadDirectory)); i += IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1673630))
            {

                IXVAVIK.Applications.PDFXplorer.PaneScope cosOCG = ((cosOCGArray[ i ]) as IXVAVIK.Applications.PDFXplorer.PaneScope);

                if(((cosOCG != null))){

                    IXVAVIK.Applications.PDFXplorer.SelectionSerializer ocg = new IXVAVIK.Applications.PDFXplorer.SelectionSerializer(cosOCG);

                    // base.InsertItem is used so this add does not write each dictionary into the
                    // array a second time.
                    base.InsertItem(Count, ocg);

                    map[cosOCG] = ocg;

                } else
                {

                    // An element that is not a dictionary is removed from the array, and i steps
                    // back so the element that moved into its place is still checked.
                    cosOCGArray.SplitDomain(i);
                    i -= IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1673626);

                }

            }

        }

        /// <summary>
        /// Gets wether the collection is in the process of being initialized.
        /// </summary>
        internal bool IsInitialization
        {

            get { return (isInitialization); }
            set { isInitialization = value; }

        }

        /// <summary>
        /// Gets or sets the CosArray that contains all CosOCG dictionaries.
        /// </summary>
        internal IXVAVIK.Applications.PDFXplorer.ProjectCollection CosOCGArray
        {

            get
            {

                return (cosOCGArray);

            }
            set
            {

                cosOCGArray = value;

            }

        }

        // virtual/sealed functions

        /// <summary>
        /// Inserts a new item using the specified element. 
        /// </summary>
        protected override void InsertItem(int index, IXVAVIK.Applications.PDFXplorer.SelectionSerializer newItem)
        {

            // During initialization duplicates are allowed, and the array is always updated.
            if(((isInitialization 
                        || ((IndexOf(newItem) 
                                    == IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1673598))))))
            {

                base.InsertItem(index, newItem);

            }

            if(((isInitialization 
                        || ((cosOCGArray.PrintServer(newItem.DisconnectFile) 
                                    == IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1673606))))))
            {

                map[newItem.DisconnectFile] = newItem;

                // An index past the end of the array appends to it; any other index inserts at
                // that position.
                if (index > cosOCGArray.LoadDirectory){

                    cosOCGArray.ConnectFunction(newItem.DisconnectFile);

                } else {

                    cosOCGArray.RebuildPlugin(index, newItem.DisconnectFile);

                }

            }

        }

        /// <summary>
        /// Changes the specified element in the designated collection. 
        /// </summary>
        protected override void SetItem(int index, IXVAVIK.Applications.PDFXplorer.SelectionSerializer newItem)
        {

            base.SetItem(index, newItem);
            cosOCGArray[index] = newItem.DisconnectFile;

            map[newItem.DisconnectFile] = newItem;

        }

        /// <summary>
        /// Removes an item from the collection according to the specified index. 
        /// </summary>
        protected override void RemoveItem(int index)
        {

            // The dictionary is read before removal, because the array index is no longer valid
            // once the entry is gone.
            IXVAVIK.Applications.PDFXplorer.IconType cosOCG = cosOCGArray[index];

            // Remove the CosObject to OptionalContentGroup
            bool remove = map.Remove(cosOCG);

            base.RemoveItem(index);
            cosOCGArray.SplitDomain(index);

        }

        protected override void ClearItems()
        {

            base.ClearItems();

            cosOCGArray.DisableEmulator();

            // The map is cleared last, after the list and the array are both empty.
            map.Clear();

        }

        /// <summary>
        /// Gets the COS object wrapped by its corresponding wrapper object.
        /// </summary>
        internal IXVAVIK.Applications.PDFXplorer.SelectionSerializer GetOptionalContentGroupForCosObject(IXVAVIK.Applications.PDFXplorer.IconType cosOCG)
        {
            IXVAVIK.Applications.PDFXplorer.SelectionSerializer rval = null;


            // A dictionary that is not a known group gives null rather than an exception.
            if(map.ContainsKey(cosOCG)){

                rval = (map[cosOCG] as IXVAVIK.Applications.PDFXplorer.SelectionSerializer);

            }

            return (rval);

        }
    }
}
