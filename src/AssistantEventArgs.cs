/*
 * Wraps a PaneScope and exposes one PaneSet-valued property, AllocateDockingPane, backed by it.
 * The getter maps a stored string code to a PaneSet member through a chain of exact comparisons.
 * The setter writes value.ToString(), prefixed with "1411", as a StubToken under
 * DomainList.cancelMap. The public constructor creates an empty PaneScope and sets the property to
 * CurrentUserID, while the internal constructor adopts an existing scope unchanged.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class AssistantEventArgs
    {
        PaneScope dictionary;
        public AssistantEventArgs()
        {
            dictionary = new PaneScope();
            // This runs through the setter below, so a new instance already has an entry under
            // DomainList.cancelMap before any caller touches it.
            AllocateDockingPane = PaneSet.CurrentUserID;
        }

        internal AssistantEventArgs(PaneScope dictionary)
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

        public PaneSet AllocateDockingPane
        {
            get
            {
                PaneSet value = PaneSet.ProfileImage;
                // If the call returns "8577B", which is also the second argument passed, the
                // result is activeUri. Any code that none of the comparisons below match leaves
                // the ProfileImage default.
                string code = dictionary.RebuildXmlFile("2C7761", "8577B");

                if (code == "8577B")
                {
                    value = PaneSet.activeUri;
                }
                else if (code == "5D008")
                {
                    value = PaneSet.outputAvailable;
                }
                else if (code == "7E2D9")
                {
                    value = PaneSet.lastImage;
                }
                else if (code == "8A6DC")
                {
                    value = PaneSet.commentID;
                }
                else if (code == "93762")
                {
                    value = PaneSet.langInput;
                }
                else if (code == "9522E")
                {
                    value = PaneSet.lineID;
                }
                else if (code == "9DD9E")
                {
                    value = PaneSet.lastID;
                }
                else if (code == "A846A")
                {
                    value = PaneSet.currentToken;
                }
                else if (code == "ACFD1")
                {
                    value = PaneSet.variableName;
                }
                else if (code == "B37AF")
                {
                    value = PaneSet.firstClose;
                }
                else if (code == "B9FDF")
                {
                    value = PaneSet.quoteType;
                }
                else if (code == "BF7FB")
                {
                    value = PaneSet.typesSet;
                }

                return value;
            }

            set
            {
                // The stored text is always "1411" followed immediately by value.ToString(), with
                // no separator.
                dictionary[DomainList.cancelMap] =
                    new StubToken("1411" + value.ToString());
            }
        }
    }
}
