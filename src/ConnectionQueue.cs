/*
 * Holds bookkeeping for a pane scope: a current PaneScope, two dictionaries keyed by PaneScope, a
 * SolutionInfo and an AddinManager, each reachable through a property. The dictionary getters
 * return the live instances, so callers fill and read them in place, and OrderStream empties both
 * and clears the current scope.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ConnectionQueue
	{
		private PaneScope currentScope;

		private Dictionary<PaneScope, AssemblyManager> assemblyManagers;

		private Dictionary<PaneScope, FileSite> fileSites;

		/// <summary>
		/// Starts null, because the constructor leaves it unset, and stays so until CloseReference
		/// is assigned.
		/// </summary>
		private SolutionInfo outputAvailable;

		private AddinManager categoryAvailable;

		internal ConnectionQueue(PaneScope scope)
		{
			this.currentScope = scope;
			assemblyManagers = new Dictionary<PaneScope, AssemblyManager>();
			fileSites = new Dictionary<PaneScope, FileSite>();
			categoryAvailable = new AddinManager();
		}

		internal PaneScope ShowToolbox
		{
			get
			{
				return currentScope;
			}
			set
			{
				currentScope = value;
			}
		}

		internal Dictionary<PaneScope, AssemblyManager> PublishTreeNode
		{
			get
			{
				return assemblyManagers;
			}
		}

		internal Dictionary<PaneScope, FileSite> AttachToolbar
		{
			get
			{
				return fileSites;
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
		/// Resets only the scope-keyed state; the SolutionInfo and AddinManager references are
		/// kept.
		/// </summary>
		internal void OrderStream()
		{
			assemblyManagers.Clear();
			fileSites.Clear();
			currentScope = null;
		}
	}
}
