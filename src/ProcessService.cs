/*
 * A concrete ProjectLayout whose constructors build the shared field data in TestRegistry and
 * whose SplitDrive applies an incoming Builder's selection and bit flags. The public constructor
 * writes defaults under DomainList keys, including an empty options ProjectCollection under
 * DomainList.@lock and a nested PaneScope of characteristics. It then derives ReduceVector from
 * the finished registry. The internal constructor instead adopts an existing PaneScope, makes sure
 * it holds an options collection, and calls EnableTemplate to rebuild the option list and
 * selection from it. SplitDrive changes SortFile only for its selection step.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;


namespace IXVAVIK.Applications.PDFXplorer
{
    public class ProcessService : ProjectLayout
    {
		#region Initialisation and private members

		/// <summary>
		/// Creates a new <see cref="ProcessService"/> instance.
		/// </summary>
		public ProcessService(string name)
			: base(name)
		{

			this.EditStub(name);

			// DisableFunction is set through a cast of a LineTableEditorAttribute value to
			// DatabaseScope, as the internal constructor also does.
			this.DisableFunction = (DatabaseScope)LineTableEditorAttribute.AllocateDockingPane(41209);

			// Set default.
			this.TestRegistry[DomainList.addressToken] = DomainList.rootPropStore;
			this.TestRegistry[DomainList.dataInstance] = DomainList.variableInitialized;
			this.TestRegistry[DomainList.cancelMap] = DomainList.categoryPosition;
			// The array length and both element positions come from LineTableEditorAttribute; the
			// filled array is wrapped in a ProjectCollection for DomainList.lineList.
			double[] lineBounds = new double[LineTableEditorAttribute.AllocateDockingPane(41213)];
			lineBounds[LineTableEditorAttribute.AllocateDockingPane(41217)] = LineTableEditorAttribute.BuildAssembly(41221);
			lineBounds[LineTableEditorAttribute.AllocateDockingPane(41229)] = LineTableEditorAttribute.BuildAssembly(41233);
			this.TestRegistry[DomainList.lineList] = new ProjectCollection(lineBounds);
			this.TestRegistry[DomainList.variableAvailable] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(41241));
			this.TestRegistry[DomainList.rootOptions] = new SelectionResolver(name);
			// Starts empty; XmlFileProvider copies every later synced list change into this
			// object, so it has to exist before any entry is added.
			this.TestRegistry[DomainList.@lock] = new ProjectCollection();

			// Characteristics go into their own PaneScope, nested under
			// DomainList.currentContainer rather than written at the top level of TestRegistry.
			PaneScope characteristics = new PaneScope();
			characteristics[DomainList.activeUrl] = DomainList.activeUrl;
			characteristics[DomainList.childCaption] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(41249));
			this.TestRegistry[DomainList.currentContainer] = characteristics;

			// Derived from the whole registry, so it is computed only after every default above
			// has been written.
			this.ReduceVector = PluginHelper.AllocateSymbol(this.TestRegistry);

			this.EnableConnection(LineTableEditorAttribute.AllocateDockingPane(41257) != 0);

			// Two SaveBuilder items get a BookmarkEditor and an OptionsQueue built from byte-cast
			// values; the item indices also come from LineTableEditorAttribute.
			this.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(41261)].ChangePage = new BookmarkEditor((FileLoader)LineTableEditorAttribute.AllocateDockingPane(41265), LineTableEditorAttribute.BuildAssembly(41269));
			this.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(41277)].OpenFile = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(41281), (byte)LineTableEditorAttribute.AllocateDockingPane(41285), (byte)LineTableEditorAttribute.AllocateDockingPane(41289));
		}

		#endregion

		#region Common

		/// <summary>
		/// Reads and writes bits of the inherited EnableActivity word: the getter masks and
		/// compares, the setter ORs one mask in for true and ANDs another for false.
		/// </summary>
		public bool ToggleReference
        {
            get 
			{ 
				int flags = this.EnableActivity;
				return (flags & LineTableEditorAttribute.AllocateDockingPane(41073)) == LineTableEditorAttribute.AllocateDockingPane(41077);
			}
            set 
			{ 
				int flags = this.EnableActivity;
				if (value)
				{
					flags = flags | LineTableEditorAttribute.AllocateDockingPane(41081);
				}
				else
				{
					flags = flags & LineTableEditorAttribute.AllocateDockingPane(41085);
				}
				// Only writing the whole word back changes the flags; editing the local copy alone
				// has no effect.
				this.EnableActivity = flags;
			}
        }

		#endregion


		/// <summary>
		/// Initialises a new <see cref="ProcessService"/> instance.
		/// </summary>
		internal ProcessService(string name, PaneScope dictionary, bool sessionToken, bool outputAvailable)
			: base(name)
		{
			this.DisableFunction = (DatabaseScope)LineTableEditorAttribute.AllocateDockingPane(41293);

			// If the lookup does not yield a ProjectCollection, a new empty one is stored, so
			// later syncing and EnableTemplate find an options collection in the dictionary.
			ProjectCollection options = dictionary[DomainList.@lock] as ProjectCollection;
			if (options == null)
			{
				options = new ProjectCollection();
				dictionary[DomainList.@lock] = options;
			}
			// The passed dictionary itself becomes the registry, so the caller and this instance
			// share the same data from here on.
			this.TestRegistry = dictionary;

			// Only with sessionToken set does the name go into parentColor and ReduceVector get
			// derived from the adopted registry.
			if (sessionToken)
			{
				this.parentColor = name;
				this.ReduceVector = PluginHelper.AllocateSymbol(this.TestRegistry);
			}

			this.EnableConnection(outputAvailable);
			
			// Must follow the TestRegistry assignment, because EnableTemplate reads the options
			// and the selection from it.
			this.EnableTemplate();
		}

		#region Common

		/// <summary>
		/// Applies a Builder in three steps: the selection, then the base handling, then the
		/// DisableEmulator and SplitDomain flags taken from bits of BuildSymbol.
		/// </summary>
		internal override void SplitDrive(Builder activeUri)
        {
            // Resolve's setter tests SortFile, so the selection assignments below run under the
            // value set here; the caller's value is put back afterwards.
            bool previousSortFile = this.SortFile;
            this.SortFile = LineTableEditorAttribute.AllocateDockingPane(41089) != 0;

            // Without an OrderStream, the single FormatTreeNode value goes through Resolve. With
            // one, each string is looked up by value and the collected indices are handed to
            // EditMethod.
            if (activeUri.OrderStream == null)
            {
                this.Resolve = activeUri.FormatTreeNode;
            }
            else
            {
                List<int> selectedIndices = new List<int>();

                int index = LineTableEditorAttribute.AllocateDockingPane(41093);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(41097);
                            i < activeUri.OrderStream.Length;
                            i += LineTableEditorAttribute.AllocateDockingPane(41109))
                {
                    index = this.nodeToken.DisconnectFile(activeUri.OrderStream[i]);
                    // Whether a found index is kept depends on comparing it with a
                    // LineTableEditorAttribute value and then comparing that result with a flag.
                    if ((index == LineTableEditorAttribute.AllocateDockingPane(41101)) == (LineTableEditorAttribute.AllocateDockingPane(41105) != 0))
                    {
                        selectedIndices.Add(index);
                    }
                }

                // If the count does not pass this threshold, EditMethod is not called and the
                // previous selection stays as it was.
                if (selectedIndices.Count > LineTableEditorAttribute.AllocateDockingPane(41113))
                {
                    this.EditMethod = selectedIndices.ToArray();
                }
            }

            // Restored before base.SplitDrive, so the base class sees the caller's SortFile.
            this.SortFile = previousSortFile;

            base.SplitDrive(activeUri);

            // The branch is chosen by comparing BuildSymbol, DisablePage and Reduce with
            // LineTableEditorAttribute values; in every branch both flags are read from bits of
            // BuildSymbol.
            if ((activeUri.BuildSymbol == LineTableEditorAttribute.DisconnectFile(41117)) == (LineTableEditorAttribute.AllocateDockingPane(41125) != 0))
            {
                this.DisableEmulator =
                    (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(41129)) == LineTableEditorAttribute.AllocateDockingPane(41133);
                this.SplitDomain =
                    (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(41137)) == LineTableEditorAttribute.AllocateDockingPane(41141);
            }
            else
            {
                if ((activeUri.DisablePage == LineTableEditorAttribute.DisconnectFile(41145)) == (LineTableEditorAttribute.AllocateDockingPane(41153) != 0))
                {
                    this.DisableEmulator =
                        (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(41157)) == LineTableEditorAttribute.AllocateDockingPane(
                            41161);
                    this.SplitDomain =
                        (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(41165)) == LineTableEditorAttribute.AllocateDockingPane(41169);
                }

                // This test runs after the DisablePage test, so when both hold, these assignments
                // overwrite the ones just made.
                if ((activeUri.Reduce == LineTableEditorAttribute.DisconnectFile(41173)) == (LineTableEditorAttribute.AllocateDockingPane(41181) != 0))
                {
                    // Here each mask test is itself compared with a flag, so the stored result can
                    // be the inverse of the plain bit test.
                    this.DisableEmulator =
                        ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(41185)) == LineTableEditorAttribute.AllocateDockingPane(
                            41189)) == (LineTableEditorAttribute.AllocateDockingPane(41193) != 0);
                    this.SplitDomain =
                        ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(41197)) == LineTableEditorAttribute.AllocateDockingPane(
                            41201)) == (LineTableEditorAttribute.AllocateDockingPane(41205) != 0);
                }
            }
        }

		#endregion
    }
}
