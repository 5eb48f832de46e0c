using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Holds the current PaneScope and per-scope lookups of AssemblyManager and FileSite.
	/// </summary>
	internal class ConnectionQueue
	{
		private PaneScope activeUri;

		private Dictionary<PaneScope, AssemblyManager> firstNames;

		private Dictionary<PaneScope, FileSite> sessionToken;

		private SolutionInfo outputAvailable;

		private AddinManager categoryAvailable;

		/// <summary>
		/// outputAvailable (CloseReference) starts as null until it is set.
		/// </summary>
		internal ConnectionQueue(PaneScope activeUri)
		{
			this.activeUri = activeUri;
			firstNames = new Dictionary<PaneScope, AssemblyManager>();
			sessionToken = new Dictionary<PaneScope, FileSite>();
			categoryAvailable = new AddinManager();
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

		internal Dictionary<PaneScope, AssemblyManager> PublishTreeNode
		{
			get
			{
				return firstNames;
			}
		}

		internal Dictionary<PaneScope, FileSite> AttachToolbar
		{
			get
			{
				return sessionToken;
			}
		}

		internal SolutionInfo CloseReference
		{
			get
			{
				return outputAvailable;
			}
			set
			{
				outputAvailable = value;
			}
		}

		internal AddinManager FormatTreeNode
		{
			get
			{
				return categoryAvailable;
			}
			set
			{
				categoryAvailable = value;
			}
		}

		/// <summary>
		/// Empties both lookups and clears the current scope. CloseReference and FormatTreeNode are
		/// left as they are.
		/// </summary>
		internal void OrderStream()
		{
			firstNames.Clear();
			sessionToken.Clear();
			activeUri = null;
		}
	}
}
