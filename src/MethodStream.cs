/*
 * Line builder that puts right-to-left RegistryInfo nodes at the front while keeping runs of other
 * nodes in arrival order. FormatTreeNode trims empty nodes from the front, and OrderStream walks
 * the stored list backwards through the rule DatabaseDictionary uses to build a separate layout.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MethodStream : StoreResolver
    {
        internal MethodStream()
        {
        }

        internal override void AttachToolbar(ActivatorSite activeUri)
        {
            RegistryInfo node = activeUri as RegistryInfo;

            if (node != null && node.FreeSolution.Count > 0) {
                if (node.FreeSolution[0].EnablePage == TextDirection.RightToLeft) {
                    // Each right-to-left node lands at index 0, so R1 followed by R2 is stored as
                    // R2, R1.
                    this.activeUri.Insert(0, node);
                } else {
                    if (parentColor != null && parentColor.FreeSolution[0].EnablePage == TextDirection.RightToLeft) {
                        this.activeUri.Insert(0, node);
                        // A run of other nodes that follows a right-to-left node starts at the
                        // front, and urlAvailable then marks where the next run member goes, so L1
                        // and L2 stay in that order.
                        urlAvailable = 1;
                    } else {
                        this.activeUri.Insert(urlAvailable, node);
                        urlAvailable ++;
                    }
                }

                parentColor = node;
            } else
                this.activeUri.Add(activeUri);
        }

        internal override void FormatTreeNode()
        {
            RegistryInfo node;

            for (int index = 0; index < activeUri.Count; index++) {
                node = activeUri[index] as RegistryInfo;

                if (node != null) {
                    node.SaveBuilder();

                    // Nodes with an empty TestRegistry are dropped only from index 2 onward, and
                    // index steps back after each removal so the next node is not skipped. The
                    // loop stops at the first node that has text.
                    if (node.TestRegistry == string.Empty) {
                        if (index > 1) {
                            activeUri.RemoveAt(index);
                            index--;
                        }
                    } else
                        break;
                }
            }
        }

        internal override StoreResolver CloseReference()
        {
            return new MethodStream();
        }

        internal override ActivityLayout OrderStream()
        {
            ActivityLayout result = new ActivityLayout();

            // These locals shadow the parentColor and urlAvailable fields, so building the result
            // leaves this builder's insertion state untouched.
            RegistryInfo parentColor = null;

            int urlAvailable = 0;

            for (int index = activeUri.Count - 1; index >= 0; index--) {
                RegistryInfo node = activeUri[index] as RegistryInfo;

                if (node != null && node.FreeSolution.Count > 0) {
                    if (node.FreeSolution[0].EnablePage == TextDirection.LeftToRight) {
                        result.Add(node);
                    } else {
                        if (parentColor != null && parentColor.FreeSolution[0].EnablePage == TextDirection.LeftToRight) {
                            result.Add(node);
                            urlAvailable = result.Count - 1;
                        } else {
                            result.Insert(urlAvailable, node);
                        }
                    }

                    parentColor = node;
                } else
                    result.Add(activeUri[index]);
            }

            return result;
        }
    }
}
