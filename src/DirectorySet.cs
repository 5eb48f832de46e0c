/*
 * Wraps a PaneScope and maps two properties onto it. AllocateDockingPane is an OptionsQueue built
 * from three byte components, which are stored as a ProjectCollection of fractions of 255.
 * DisconnectFile is a bool flag stored as a FormOptions. The public constructor seeds a new
 * XmlFile with fixed DomainList entries, a false flag and a one-item collection under
 * DomainList.lastName. The internal constructor adopts an existing scope.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class DirectorySet
    {
        PaneScope dictionary;

        public DirectorySet()
        {
            dictionary = new XmlFile();
            dictionary[DomainList.cancelMap] = DomainList.sessionHandle;
            dictionary[DomainList.dataInstance] = DomainList.reasonEnabled;
            dictionary[DomainList.previousFont] = DomainList.rootUrl;
            dictionary[DomainList.idToken] = new FormOptions(false);
            // The collection is built from the array { 0.1 }, and DomainList.rootUrl is then
            // placed at index 0 through RebuildPlugin.
            double[] v = new double[1];
            v[0] = 0.1;
            ProjectCollection collection = new ProjectCollection(v);
            collection.RebuildPlugin(0, DomainList.rootUrl);
            dictionary[DomainList.lastName] = collection;
        }

        internal DirectorySet(PaneScope dictionary)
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

        public OptionsQueue AllocateDockingPane
        {
            get
            {
                OptionsQueue value = null;
                ProjectCollection collection = dictionary[DomainList.lastName] as ProjectCollection;

                // A value is produced only when the stored collection has exactly three items; any
                // other count, or a missing entry, gives null.
                if (collection != null && collection.LoadDirectory == 3)
                {
                    // Each fraction is scaled back to 0–255 and rounded by adding 0.5 before the
                    // cast. For example, 0.5 * 255 = 127.5, plus 0.5 gives 128.0, so the byte is
                    // 128.
                    byte a = (byte)(collection.EditStream(0) * 255 + 0.5);
                    byte r = (byte)(collection.EditStream(1) * 255 + 0.5);
                    byte g = (byte)(collection.EditStream(2) * 255 + 0.5);

                    value = new OptionsQueue(a, r, g);
                }
                return value;
            }

            set
            {
                if (value != null)
                {
                    ProjectCollection collection = new ProjectCollection();
                    // The components are stored in the order ViewServer, CloseXmlFile,
                    // OrderEditor, which matches indices 0, 1 and 2 in the getter. For example,
                    // 128 becomes 128/255 ≈ 0.502, and 0.502 * 255 + 0.5 gives 128 again.
                    collection.ConnectFunction(new ContextHelper((double)value.ViewServer / 255));
                    collection.ConnectFunction(new ContextHelper((double)value.CloseXmlFile / 255));
                    collection.ConnectFunction(new ContextHelper((double)value.OrderEditor / 255));
                    dictionary[DomainList.lastName] = collection;
                }
                else
                {
                    // A null value removes the collection by storing null under the key.
                    dictionary[DomainList.lastName] = null;
                }
            }
        }

        public bool DisconnectFile
        {
            get
            {
                return dictionary.DeleteRegistry("08B834", false);
            }

            set
            {
                dictionary[DomainList.idToken] = new FormOptions(value);
            }
        }
    }
}
