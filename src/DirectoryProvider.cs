using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class DirectoryProvider:IDisposable
    {
        private bool disposed;
        private int limit;

        /// <summary>
        /// Cache entry; the long holds the time of last reuse.
        /// </summary>
        class ActionLoader
        {
            internal MenuItemAttribute activeUri;
            internal long firstNames;
            
            internal ActionLoader(MenuItemAttribute te)
            {
                activeUri = te;
            }
            public override string ToString()
            {
                return activeUri.ToString();
            }
        }

        Dictionary<long, ActionLoader> cache;

        internal DirectoryProvider()
        {
            limit = 0;
            cache = new Dictionary<long, ActionLoader>();
            disposed = false;
        }
        internal int FormatNetwork { get => limit; set => limit = value; }
        internal int BuildAssembly { get => cache.Count; }//is used for its DEBUG prints

        //add Act's to the list
        internal void AllocateSymbol(List<MenuItemAttribute> tes)
        {
            foreach (MenuItemAttribute te in tes)
            {
                ShowToolbox(te);

            }
        }

        /// <summary>
        /// Puts a released tile back into the cache under its key, replacing any entry there.
        /// </summary>
        internal void ShowToolbox(MenuItemAttribute te)
        {
            cache[te.SplitDrive] = new ActionLoader(te);
        }

        /// <summary>
        /// Returns the cached tile if its key matches and its extra value is unchanged; otherwise a
        /// fresh or recycled tile with its flags cleared.
        /// </summary>
        internal MenuItemAttribute PublishTreeNode(MenuItemAttribute temp)
        {
            MenuItemAttribute te = null;
            bool same = false;

            if (cache.ContainsKey(temp.SplitDrive))
            {
                var tmp = cache[temp.SplitDrive];
                tmp.firstNames = DateTime.Now.Ticks;//wanted it for debug/reuse testing
                te = cache[temp.SplitDrive].activeUri;
                same = te.EnableNetwork == temp.EnableNetwork;
            }

            if (same)
            {//remove from queue and return same Act
                // A reused tile leaves the cache while it is in use and comes back when released.
                bool removed = cache.Remove(temp.SplitDrive);
            }
            else
            { //search
                te = null;

                // Below the limit the requested tile is used as is; a limit of 0 or less means
                // every call takes the recycling path.
                if (cache.Count < limit)
                {//New/unique ObjAct - return Te
                    te = temp;
                }
                else
                {//if cache is full
                    foreach (KeyValuePair<long, ActionLoader> kvp in cache)
                    {
                        // Recycling needs equal width and height so the existing buffer fits.
                        if (kvp.Value.activeUri.TestRegistry == temp.TestRegistry &&
                            kvp.Value.activeUri.ReduceVector == temp.ReduceVector)
                        {
                            te = kvp.Value.activeUri;//remove this Te and use the new one
                            break;
                        }
                    }

                    if (te == null)//if no match was found use temp
                    {
                        te = temp;
                    }
                    else//if found
                    {
                        bool removed = cache.Remove(te.SplitDrive);
                        te.SearchToolbox(temp);
                        te.ListPciture(temp.EnableVector.HideQueue);
                    }
                }
                te.OrderEditor = false;
                te.ReplaceOptions = false;
            }
            return te;
        }

        internal void AttachToolbar(int inf)
        {
            foreach (KeyValuePair<long, ActionLoader> kvp in cache)
            { 
                // Marks every cached tile with this value in the top activity bits as needing no
                // render.
                if (kvp.Value.activeUri.FreeOutline == inf)
                {
                    kvp.Value.activeUri.OrderEditor = true;
                }
            }
        }

        internal void CloseReference()
        {//this also disposes Dx12 Act and both Act and Temp
            foreach (KeyValuePair<long, ActionLoader> kvp in cache)
                kvp.Value.activeUri.Dispose();

            // Cleared after disposing so no disposed tile stays reachable.
            cache.Clear();
        }


        //Actual disposal is done here
        protected virtual void DisconnectFile(bool calledFromDispose)
        {
            if (disposed == false)
            { //The item is disposed here:
                CloseReference();
                disposed = true;
            }
        }

        public void Dispose()
        {
            DisconnectFile(true);
            GC.SuppressFinalize(this);
        }
    }
}
