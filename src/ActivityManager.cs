/*
 * Abstract base that holds one PaneScope. The public constructor starts it with a new XmlFile; the
 * internal constructor and ShowToolbox let callers supply or swap that scope.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class ActivityManager
    {
        PaneScope dictionary;

        public ActivityManager()
        {
            dictionary = new XmlFile();
        }

        internal ActivityManager(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }
        internal PaneScope ShowToolbox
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
    }
}
