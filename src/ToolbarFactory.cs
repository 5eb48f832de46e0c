/*
 * Wraps a PaneScope and maps six properties onto entries in it: a one-element double array, a
 * two-slot array of optional doubles, a double clamped to 0–10, two OptionsQueue values and a
 * bool. Arrays and OptionsQueue values are stored as ProjectCollection lists. A null slot in the
 * two-slot array is stored as a DialogLayout marker, and the getter turns it back into null. Both
 * OptionsQueue properties share one four-item layout: a fixed "#000000" StubToken, then three
 * components as fractions of 255. The public constructor seeds a new XmlFile; the internal one,
 * used by ProjectDictionary, adopts an existing scope.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ToolbarFactory
    {
        PaneScope dictionary;

        public ToolbarFactory()
        {
            dictionary = new XmlFile();
            // These keys are the ones the FormatNetwork and AllocateSymbol setters write, so a new
            // instance starts with 1.0 and false.
            dictionary[DomainList.currentTimer] = new ContextHelper(1.0);
            dictionary[DomainList.currentUserData] = new FormOptions(false);
        }


        internal ToolbarFactory(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }


        internal PaneScope ListImage
        {
            get
            {
                return dictionary;
            }
            set
            {
                dictionary = value;
            }
        }

        public double[] AllocateDockingPane
        {
            get
            {
                double[] value = null;
                ProjectCollection collection = dictionary[DomainList.lastName] as ProjectCollection;
                if (collection != null)
                {
                    // The getter returns SplitIcon's result directly, or null when no collection
                    // is stored under the key.
                    value = collection.SplitIcon();
                }
                return value;
            }

            set
            {
                if (value != null)
                {
                    // Any length other than one throws before the entry is touched, so the
                    // previous value survives.
                    if (value.Length != 1)
                    {
                        throw new ArgumentOutOfRangeException("value", "[SPARX]");
                    }

                    ProjectCollection collection =
                        new ProjectCollection(value);
                    dictionary[DomainList.lastName] = collection;
                }
                else
                {
                    dictionary[DomainList.lastName] = null;
                }
            }
        }

        public object[] DisconnectFile
        {
            get
            {
                object[] value = null;
                ProjectCollection collection = dictionary[DomainList.lastLine] as ProjectCollection;
                if (collection != null)
                {
                    // The result has one slot per stored item.
                    value = new object[collection.LoadDirectory];
                    for (int i = 0; i < value.Length; i += 1)
                    {
                        // A DialogLayout item marks a slot that the setter stored for null, so it
                        // becomes null again. Any other item is read as a double through
                        // EditStream and boxed into the object array.
                        DialogLayout empty = collection.EditMethod(i) as DialogLayout;
                        if (empty != null)
                        {
                            value[i] = null;
                        }
                        else
                        {
                            value[i] = collection.EditStream(i);
                        }
                    }
                }
                return value;
            }

            set
            {
                if (value != null)
                {
                    // Exactly two slots are required. For example, { 0.25, null } is stored as a
                    // ContextHelper holding 0.25 followed by a DialogLayout.
                    if (value.Length != 2)
                    {
                        throw new ArgumentOutOfRangeException(
                          "value", "[SPARX]");
                    }

                    ProjectCollection collection = new ProjectCollection();
                    for (int i = 0; i < value.Length; i += 1)
                    {
                        if (value[i] == null)
                        {
                            collection.ConnectFunction(new DialogLayout());
                        }
                        else
                        {
                            // Each non-null slot is unboxed by a cast to double, so it must hold a
                            // boxed double; a boxed int, for example, throws InvalidCastException.
                            collection.ConnectFunction(
                              new ContextHelper((double)value[i]));
                        }
                    }

                    dictionary[DomainList.lastLine] = collection;
                }
                else
                {
                    dictionary[DomainList.lastLine] = null;
                }
            }
        }

        public double FormatNetwork
        {
            get
            {
                return dictionary.ResolvePane("-17", 1.0);
            }

            set
            {
                // The value is clamped to 0–10: -1 becomes 0.0 and 12.5 becomes 10.
                if (value < 0.0)
                {
                    value = 0.0;
                }

                if (value > 10.0)
                {
                    value = 10;
                }

                dictionary[DomainList.currentTimer] = new ContextHelper(value);
            }
        }

        public OptionsQueue BuildAssembly
        {
            get
            {
                OptionsQueue value = null;
                ProjectCollection collection =
                  dictionary[DomainList.pathInitialized] as ProjectCollection;

                // The setter stores four items, a text followed by three fractions, so the
                // fractions are read from indices 1 to 3.
                if (collection != null && collection.LoadDirectory == 4)
                {
                    // The same rounding applies to each component. For example, 0.2 * 255 = 51.0,
                    // plus 0.5 gives 51.5, and the cast truncates that to 51.
                    byte a = (byte)(collection.EditStream(1) * 255 + 0.5);
                    byte r = (byte)(collection.EditStream(2) * 255 + 0.5);
                    byte g = (byte)(collection.EditStream(3) * 255 + 0.5);

                    value = new OptionsQueue(a, r, g);
                }
                return value;
            }

            set
            {
                if (value != null)
                {
                    ProjectCollection collection =
                        new ProjectCollection();

                    
                    // The fixed "#000000" StubToken always comes first, whatever the components
                    // are, and the fractions follow in the order ViewServer, CloseXmlFile,
                    // OrderEditor.
                    collection.ConnectFunction(
                      new StubToken("#000000"));
                    collection.ConnectFunction(
                      new ContextHelper((double)value.ViewServer / 255));
                    collection.ConnectFunction(
                      new ContextHelper((double)value.CloseXmlFile / 255));
                    collection.ConnectFunction(
                      new ContextHelper((double)value.OrderEditor / 255));

                    dictionary[DomainList.pathInitialized] = collection;
                }
                else
                {
                    // Null removes the entry instead of storing an empty collection.
                    dictionary[DomainList.pathInitialized] = null;
                }
            }
        }

        public bool AllocateSymbol
        {
            get
            {
                return dictionary.DeleteRegistry("7EA14", false);
            }

            set
            {
                dictionary[DomainList.currentUserData] = new FormOptions(value);
            }
        }

        public OptionsQueue ShowToolbox
        {
            get
            {
                OptionsQueue value = null;
                ProjectCollection collection =
                  dictionary[DomainList.lastOptions] as ProjectCollection;

                // As with the other colour, the setter writes four items and this getter reads
                // the three fractions after the leading text.
                if (collection != null && collection.LoadDirectory == 4)
                {
                    // This uses the same rounding as BuildAssembly: each fraction times 255, plus
                    // 0.5, cast to byte.
                    byte a = (byte)(collection.EditStream(1) * 255 + 0.5);
                    byte r = (byte)(collection.EditStream(2) * 255 + 0.5);
                    byte g = (byte)(collection.EditStream(3) * 255 + 0.5);

                    value = new OptionsQueue(a, r, g);
                }
                return value;
            }

            set
            {
                if (value != null)
                {
                    ProjectCollection collection =
                        new ProjectCollection();

                    // The layout matches BuildAssembly, but it is stored under
                    // DomainList.lastOptions, so the two OptionsQueue values are kept
                    // independently.
                    collection.ConnectFunction(
                      new StubToken("#000000"));
                    collection.ConnectFunction(
                      new ContextHelper((double)value.ViewServer / 255));
                    collection.ConnectFunction(
                      new ContextHelper((double)value.CloseXmlFile / 255));
                    collection.ConnectFunction(
                      new ContextHelper((double)value.OrderEditor / 255));

                    dictionary[DomainList.lastOptions] = collection;
                }
                else
                {
                    dictionary[DomainList.lastOptions] = null;
                }
            }

        }

    }


}
