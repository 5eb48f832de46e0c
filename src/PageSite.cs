/*
 * Stores named IconType values in a PaneScope, turning each name into a dictionary key by
 * prefixing DomainList.idLength to its PaneLoader.BuildAssembly encoding. DisconnectFile reverses
 * that mapping to list the names currently stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class PageSite
    {
        private PaneScope dictionary;

        public PageSite()
        {
            dictionary = new PaneScope();
            // A new site's dictionary starts with only its dataInstance type entry.
            dictionary[DomainList.dataInstance] = DomainList.logSet;
        }

        internal PageSite(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }
        
        internal PaneScope ListImage
        {
            get { return dictionary; }
        }

        [System.Runtime.CompilerServices.IndexerName("AllocateDockingPane")]
        public IconType this[string name]
        {
            get
            {
                // Null or empty names throw ArgumentNullException on both get and set.
                if (string.IsNullOrEmpty(name))
                {
                    throw new ArgumentNullException(DomainList.configHandler, DomainList.itemCount);
                }

                name = DomainList.idLength + PaneLoader.BuildAssembly(name);
                return this.dictionary[name];
            }
            set
            {
                if (string.IsNullOrEmpty(name))
                {
                    throw new ArgumentNullException(DomainList.configHandler, DomainList.itemCount);
                }
                
                // The setter also rejects the optEmpty name, throwing ArgumentException.
                if (name == DomainList.optEmpty)
                {
                    throw new ArgumentException(DomainList.configHandler, DomainList.BuildMenu);
                }
                name = DomainList.idLength + PaneLoader.BuildAssembly(name);
                // A null value removes the key through UnregisterPane instead of storing null.
                if (value != null)
                {
                    this.dictionary[name] = value;
                }
                else
                {
                    this.dictionary.UnregisterPane(name);
                }
                
            }
        }

        public string[] DisconnectFile
        {
            get
            {
                List<string> collector = new List<string>();
                string[] arr = dictionary.CopyCondition;
                for (int i = 0; i < arr.Length; ++i)
                {
                    // Every key except optReset is listed. Substring(1) drops the first character
                    // before PaneLoader.AllocateSymbol turns the rest back into a name.
                    if (arr[i] != DomainList.optReset)
                    {
                        string help = PaneLoader.AllocateSymbol(arr[i].Substring(1));
                        collector.Add(help);
                    }
                }

                return collector.ToArray();
            }
        }
    }
}
