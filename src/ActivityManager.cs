namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base for wrappers that hold one stored dictionary, either created new or supplied.
    /// </summary>
    public abstract class ActivityManager
    {
        PaneScope activeUri;

        public ActivityManager()
        {
            // The public constructor always starts with a fresh, empty dictionary.
            activeUri = new XmlFile();
        }

        internal ActivityManager(PaneScope activeUri)
        {
            this.activeUri = activeUri;
        }
        internal PaneScope ShowToolbox
        {
            get
            {
                return activeUri;
            }
            set
            {
                activeUri = value;
            }

        }
    }
}
