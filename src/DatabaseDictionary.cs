/*
 * Line builder that keeps left-to-right RegistryInfo nodes in arrival order and stores each run of
 * other-direction nodes in reverse, using parentColor and urlAvailable from StoreResolver.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DatabaseDictionary : StoreResolver
    {
        internal DatabaseDictionary()
        {
        }

        internal override void AttachToolbar(ActivatorSite activeUri)
        {
            RegistryInfo node = activeUri as RegistryInfo;

            if (node != null && node.FreeSolution.Count > 0) {
                if (node.FreeSolution[0].EnablePage == TextDirection.LeftToRight) {
                    this.activeUri.Add(node);
                } else {
                    if (parentColor != null && parentColor.FreeSolution[0].EnablePage == TextDirection.LeftToRight) {
                        this.activeUri.Add(node);
                        urlAvailable = this.activeUri.Count - 1;
                    } else {
                        // Inserting at the run start reverses the run: after L, R1 is appended at
                        // k, which becomes urlAvailable, and then R2 goes to k, giving L, R2, R1.
                        this.activeUri.Insert(urlAvailable, node);
                    }
                }

                parentColor = node;
            } else
                this.activeUri.Add(activeUri);
        }

        internal override StoreResolver CloseReference()
        {
            return new DatabaseDictionary();
        }
    }
}
