/*
 * Keeps a linked object and two arrays of doubles in the CopyIcon dictionary inherited from
 * BookmarkSet. The parameterless constructor only seeds the currentKeywords entry, so the linked
 * object stays null and both arrays read as null until assigned. The PaneScope constructor
 * rebuilds the linked object from the element's firstPropStore entry. AttachToolbar clamps its
 * values before storing them, while DisablePage only checks the length.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Wraps a dictionary entry that holds a linked object and two arrays of bounds.
    /// </summary>
    public class ServerInvoker : BookmarkSet
    {
        /// <summary>
        /// Mirror of the firstPropStore entry; the setter updates both, the PaneScope constructor
        /// only this field.
        /// </summary>
        private TreeNodeSerializer linkedObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerInvoker"/> class.
        /// </summary>
        public ServerInvoker()
		{
            CopyIcon[DomainList.currentKeywords] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1455875));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServerInvoker"/> class.
		/// </summary>
		/// <param name="element">The <see cref="PaneScope"/>.</param>
		internal ServerInvoker(PaneScope element) : base(element)
		{
			PaneScope pageObject = element[DomainList.firstPropStore] as PaneScope;
			if (pageObject != null)
			{
				// Reached only when the entry is a PaneScope; otherwise linkedObject stays null.
				this.linkedObject = TreeNodeSerializer.Reduce(pageObject);
			}
		}

        /// <summary>
        /// Gets or sets the linked object.
        /// </summary>
        public TreeNodeSerializer AllocateSymbol
        {
			get
			{
				return this.linkedObject;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(ToolboxStream.ListImage(15124), ToolboxStream.ListImage(439735));
				}
				this.linkedObject = value;
                // The dictionary receives the linked object's FormatTreeNode, not the object
                // itself.
                CopyIcon[DomainList.firstPropStore] = this.linkedObject.FormatTreeNode;
			}
		}

		/// <summary>
		/// Gets or sets the bounds as an array; values outside the allowed range are clamped.
		/// </summary>
		public double[] AttachToolbar
        {
			get
			{
				double[] result = null;
                ProjectCollection boundArray = CopyIcon[DomainList.addressAvailable] as ProjectCollection;
				if (boundArray != null)
				{
					result = boundArray.SplitIcon();
				}
				return result;
			}
			set
			{
				if (value != null)
				{
					// The array must have exactly the looked-up length, or
					// ArgumentOutOfRangeException is thrown before anything is changed.
					if (value.Length != LineTableEditorAttribute.AllocateDockingPane(1455667))
					{
						throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(50137), ToolboxStream.ListImage(440462));
					}
					// Eight checks follow, alternating lower and upper limits; each out-of-range
					// element is replaced with a looked-up value in the caller's own array, so the
					// caller sees the clamped values.
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455675)] < LineTableEditorAttribute.BuildAssembly(1455679))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455687)] = LineTableEditorAttribute.BuildAssembly(1455691);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455699)] > LineTableEditorAttribute.BuildAssembly(1455703))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455711)] = LineTableEditorAttribute.BuildAssembly(1455715);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455723)] < LineTableEditorAttribute.BuildAssembly(1455727))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455735)] = LineTableEditorAttribute.BuildAssembly(1455739);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455747)] > LineTableEditorAttribute.BuildAssembly(1455751))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455759)] = LineTableEditorAttribute.BuildAssembly(1455763);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455771)] < LineTableEditorAttribute.BuildAssembly(1455775))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455783)] = LineTableEditorAttribute.BuildAssembly(1455787);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455795)] > LineTableEditorAttribute.BuildAssembly(1455799))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455807)] = LineTableEditorAttribute.BuildAssembly(1455811);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455819)] < LineTableEditorAttribute.BuildAssembly(1455823))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455831)] = LineTableEditorAttribute.BuildAssembly(1455835);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455843)] > LineTableEditorAttribute.BuildAssembly(1455847))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455855)] = LineTableEditorAttribute.BuildAssembly(1455859);
					}
                    // The dictionary entry is rebuilt from the clamped array on every assignment.
                    CopyIcon[DomainList.addressAvailable] = new ProjectCollection(value);
				}
				else
				{
                    // Null clears the entry instead of throwing, and the getter then returns null.
                    CopyIcon[DomainList.addressAvailable] = null;
				}
			}
		}

		/// <summary>
		/// Gets or sets the second array of bounds.
		/// </summary>
		public double[] DisablePage
        {
			get
			{
				// Returns SplitIcon's array when the messageAvailable entry is a
				// ProjectCollection, else null.
				double[] result = null;
                ProjectCollection boundArray = CopyIcon[DomainList.messageAvailable] as ProjectCollection;
				if (boundArray != null)
				{
					result = boundArray.SplitIcon();
				}
				return result;
			}
			set
			{
				if (value != null)
				{
					// Only the length is checked here; unlike AttachToolbar, no element is
					// clamped.
					if (value.Length != LineTableEditorAttribute.AllocateDockingPane(1455867))
					{
						throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(395570), ToolboxStream.ListImage(440531));
					}
                    CopyIcon[DomainList.messageAvailable] = new ProjectCollection(value);
				}
				else
				{
                    CopyIcon[DomainList.messageAvailable] = null;
				}
			}
		}
    }
}
