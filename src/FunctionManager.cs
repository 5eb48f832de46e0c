/*
 * Defines a GroupList whose settings live in LoadClient entries. The property setters write an
 * entry only when the new value differs from what the getter returns. TestView links another
 * GroupList and copies its LoadClient into this one. PrintQueue writes the scale ratio, output
 * name and linked document as XML attributes, and CheckRegistry reads the same three attributes
 * back.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Globalization;
    using System.Xml;

    public class FunctionManager : GroupList
    {
        /// <summary>
        /// Holds the linked GroupList returned by TestView; the setter also stores that list's
        /// LoadClient under nextTimer.
        /// </summary>
        private GroupList lastGenerator;

        protected FunctionManager()
        {
            // A value derived from the current time goes under firstContainer, and the output name
            // defaults to the runtime type name, so a subclass reports its own class name.
            LoadClient[DomainList.firstContainer] = new SelectionResolver(ConfigOptions.CloseReference(DateTime.Now));
            IncreaseDeployment = GetType().Name;
        }

        internal FunctionManager(PaneScope dictionary) : base(dictionary, true)
        {
        }

        public virtual double RegisterContext
        {
            get
            {
                // Values above 5.0 clamp down, so 7.0 gives 5.0; values below 0.1 reset to 1.0
                // rather than to 0.1, so 0.05 gives 1.0.
                double num = LoadClient.ResolvePane(@"ScaleRatio", 1.0);
                if (num > 5.0)
                {
                    num = 5.0;
                }
                if (num < 0.1)
                {
                    num = 1.0;
                }
                return num;
            }
            set
            {
                // The comparison uses the clamped getter, so the entry is rewritten and
                // UncheckOptions is called only on a real change.
                if (RegisterContext != value)
                {
                    if (value > 5.0)
                    {
                        value = 5.0;
                    }
                    if (value < 0.1)
                    {
                        value = 1.0;
                    }
                    LoadClient[DomainList.namePosition] = new ContextHelper(value);
                    UncheckOptions(true);
                }
            }
        }

        public string SplitActivity
        {
            get => LoadClient.RebuildXmlFile(@"Settings", "");
            set
            {
                if (value != SplitActivity)
                {
                    LoadClient[DomainList.rootOptions] = new SelectionResolver(value);
                }
            }
        }

        public string IncreaseDeployment
        {
            get => LoadClient.RebuildXmlFile(@"OuputName", "");
            set
            {
                if (value != IncreaseDeployment)
                {
                    LoadClient[DomainList.sessionCache] = new SelectionResolver(value);
                }
            }
        }

        public GroupList TestView
        {
            get => lastGenerator;
            set
            {
                if (value != TestView)
                {
                    lastGenerator = value;
                    // Clearing the link removes both the linked LoadClient and the idHeader entry.
                    if (lastGenerator == null)
                    {
                        LoadClient[DomainList.nextTimer] = null;
                        LoadClient[DomainList.idHeader] = null;
                    }
                    else
                    {
                        LoadClient[DomainList.nextTimer] = value.LoadClient;
                        GenerateBuilder = true;
                        // Defaults fill idHeader and lineList only when they are empty, so values
                        // already set here survive relinking.
                        if (LoadClient[DomainList.idHeader] == null)
                        {
                            LoadClient[DomainList.idHeader] = DomainList.childHandler;
                        }
                        if (LoadClient[DomainList.lineList] == null)
                        {
                            LoadClient[DomainList.lineList] = lastGenerator.LoadClient[DomainList.lineList];
                        }
                    }
                }
            }
        }

        protected override void PrintQueue(XmlWriter activeUri)
        {
            base.PrintQueue(activeUri);
            // Only a non-default scale is written, with two decimals in invariant culture, so 1.5
            // becomes "1.50".
            if (RegisterContext != 1.0)
            {
                activeUri.WriteAttributeString(@"ScaleRatio", string.Format(CultureInfo.InvariantCulture, "{0:F2}", RegisterContext));
            }
            if (!string.IsNullOrEmpty(IncreaseDeployment))
            {
                activeUri.WriteAttributeString(@"OuputName", IncreaseDeployment);
            }
            if (TestView != null)
            {
                activeUri.WriteAttributeString(@"document", TestView.InsertDevice);
            }
        }

        internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
        {
            base.CheckRegistry(activeUri, firstNames);
            // Text that does not parse is ignored. A parsed value goes through the RegisterContext
            // setter, so 9 is stored as 5.0.
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(@"ScaleRatio"), out string a))
            {
                if (double.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out double x))
                {
                    RegisterContext = x;
                }
            }
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(@"OuputName"), out string b))
            {
                IncreaseDeployment = b;
            }
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(@"document"), out string e))
            {
                // The document attribute is kept as text under "DataItemManager" and does not set
                // TestView here.
                LoadClient[@"DataItemManager"] = new SelectionResolver(e);
            }
        }
    }
}
