/*
 * Wraps a PaneScope and turns two of its entries into arrays, one of booleans and one of path
 * strings. Each entry may be stored either as a list or as a single value, and the getters accept
 * both shapes. The setters always write a list. Path strings get a leading backslash and go
 * through PaneLoader.BuildAssembly when written. On reading, that backslash is stripped and
 * PaneLoader.AllocateSymbol is applied.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class NetworkAttribute
    {
        #region Local Fields
        private PaneScope dictionary;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public NetworkAttribute()
        {
            // A new instance holds only the dataInstance entry, so both array getters return null
            // until their setters run.
            dictionary = new PaneScope();
            dictionary[DomainList.dataInstance] = DomainList.addressSet;
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="dictionary"> The underlying instance. </param>
        internal NetworkAttribute(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        internal PaneScope ListImage { get { return dictionary; } }

        public bool[] AllocateDockingPane
        {
            get
            {
                bool[] rval = null;
                // The entry may be a list or a single FormOptions. A single value is wrapped in a
                // temporary list so that both shapes give an array. Example: a lone
                // FormOptions(true) reads as {true}.
                ProjectCollection list =
                    dictionary[DomainList.optionsMap] as ProjectCollection;
                if (list == null)
                {
                    if (dictionary[DomainList.optionsMap] is FormOptions value)
                    {
                        list = new ProjectCollection();
                        list.ConnectFunction(value);
                    }
                }
                if (list != null)
                {
                    rval = new bool[list.LoadDirectory];
                    for (int i = 0; i < rval.Length; i++)
                    {
                        // Elements that are not FormOptions read as false, so the array length
                        // always equals the stored list count.
                        if (list[i] is FormOptions m)
                        {
                            rval[i] = m.ExitPciture;
                        }
                        else
                        {
                            rval[i] = false;
                        }
                    }
                }
                return rval;
            }

            set
            {
                // Null or an empty array writes null under optionsMap. Any other input, even a
                // single element, is stored as a list.
                if (value == null || value.Length == 0)
                {
                    dictionary[DomainList.optionsMap] = null;
                }
                else
                {
                    ProjectCollection list = new ProjectCollection();
                    for (int i = 0; i < value.Length; i++)
                    {
                        list.ConnectFunction(new FormOptions(value[i]));
                    }
                    dictionary[DomainList.optionsMap] = list;
                }
            }
        }

        public string[] DisconnectFile
        {
            get
            {
                string[] rval = null;
                // This uses the same list-or-single-value handling as the boolean property, here
                // with StubToken as the single shape.
                ProjectCollection list =
                    dictionary[DomainList.activeUrl] as ProjectCollection;
                if (list == null)
                {
                    if (dictionary[DomainList.activeUrl] is StubToken value)
                    {
                        list = new ProjectCollection();
                        list.ConnectFunction(value);
                    }
                }
                if (list != null)
                {
                    rval = new string[list.LoadDirectory];
                    for (int i = 0; i < rval.Length; i++)
                    {
                        string path = list.EnableTemplate(i);
                        // The backslash added by the setter is dropped before AllocateSymbol runs.
                        // Example: a stored "\x" is passed on as "x".
                        if (path.StartsWith(@"\"))
                        {
                            path = path.Substring(1);
                        }
                        path = PaneLoader.AllocateSymbol(path);
                        rval[i] = path;
                    }
                }
                return rval;
            }

            set
            {
                // Unlike the boolean property, null or empty input throws here instead of clearing
                // the entry.
                if ((value == null) || (value.Length == 0))
                {
                    throw new ArgumentNullException("value", "Property 'ExternalPlugins' must not be null and must not contain empty list");
                }
                ProjectCollection list = new ProjectCollection();
                for (int i = 0; i < value.Length; i++)
                {
                    // Each element goes through BuildAssembly and then gets the leading backslash
                    // that the getter removes.
                    string plugin = @"\" + PaneLoader.BuildAssembly(value[i]);
                    list.ConnectFunction(new StubToken(plugin));
                }
                dictionary[DomainList.activeUrl] = list;
            }
        }
        #endregion
    }
}
