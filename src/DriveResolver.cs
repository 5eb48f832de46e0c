/*
 * Keeps two optional wrappers, a ProjectStream and a BitmapInfo, in step with two sub-dictionaries
 * of LoadClient. Loading from a dictionary wraps whichever of them is present. Each setter stores
 * the wrapper and writes its dictionary back under the same key, or a null entry when given null.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	public class DriveResolver : GroupList
	{
		private ProjectStream valuesEnabled;
		private BitmapInfo namesID;



		/// <summary>
		/// Default constructor.
		/// </summary>
		public DriveResolver()
		{
			LoadClient[DomainList.cancelMap] = DomainList.fontInstance;

			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2651549);
		}

		/// <summary>
		/// A key that holds something other than a PaneScope is treated like a missing one, and the
		/// matching field stays null.
		/// </summary>
		internal DriveResolver(PaneScope dictionary) : base(dictionary, LineTableEditorAttribute.AllocateDockingPane(2651553) != 0)
		{
			PaneScope middleToken = LoadClient[DomainList.fontToken] as PaneScope;
			if (middleToken != null)
				valuesEnabled = new ProjectStream(middleToken);

			PaneScope defineToken = LoadClient[DomainList.versionInstance] as PaneScope;
			if (defineToken != null)
				namesID = new BitmapInfo(defineToken);
			
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2651557);
		}


		public ProjectStream DisableOutline
		{
			get { return valuesEnabled; }
			set 
			{ 
				valuesEnabled = value;
				// Storing null writes a null entry under the key instead of removing it.
				if (valuesEnabled != null)
					LoadClient[DomainList.fontToken] = valuesEnabled.BuildAssembly;
				else
					LoadClient[DomainList.fontToken] = (IconType)null;
			}
		}

		public BitmapInfo FreeDevice
		{
			get { return namesID; }
			set 
			{ 
				namesID = value;
				if (namesID != null)
					LoadClient[DomainList.versionInstance] = namesID.ShowToolbox;
				else
					LoadClient[DomainList.versionInstance] = (IconType)null;
			}
		}
	}

}
