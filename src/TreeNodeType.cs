/*
 * Holds a set of independent on/off options, most of them public properties and two of them
 * internal. The parameterless constructor switches on three options from allocated values and
 * leaves the rest false. The Boolean constructor gives one value to every option except
 * ShowContext. Turning ShowContext on also sets FormatTreeNode, Reduce and BuildSymbol.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class TreeNodeType
	{
		private Boolean activeUri;

		private Boolean firstNames;

		private Boolean sessionToken;

		private Boolean outputAvailable;

		private Boolean categoryAvailable;

		private Boolean lastSyncObject;

		private Boolean userDataSet;

		private Boolean parentColor;

		private Boolean urlAvailable;

		private Boolean childContainer;

		private Boolean addressHandle;

		/// <summary>Creates a new instance of the <see cref="TreeNodeType" /> class.</summary>
		public TreeNodeType()
		{
			// Only CopyIcon, InsertActivator and FormatTreeNode get values here, each true when
			// its allocated value is nonzero; every other field keeps its default of false.
			urlAvailable = LineTableEditorAttribute.AllocateDockingPane(24480) != 0;
			childContainer = LineTableEditorAttribute.AllocateDockingPane(24484) != 0;
			this.activeUri = LineTableEditorAttribute.AllocateDockingPane(24488) != 0;
		}

		///<summary> Initializes a new instance of the <see cref="TreeNodeType" /> class.</summary>
		///<param name="enabled">The value given to every option.</param>
		internal TreeNodeType(Boolean enabled)
		{
			// addressHandle, the field behind ShowContext, is not assigned here and stays false
			// whatever enabled is.
			userDataSet = enabled;
			categoryAvailable = enabled;
			lastSyncObject = enabled;
			parentColor = enabled;
			outputAvailable = enabled;
			childContainer = enabled;
			urlAvailable = enabled;
			sessionToken = enabled;
			firstNames = enabled;
			this.activeUri = enabled;
		}

		public Boolean FormatTreeNode { get => activeUri; set => activeUri = value; }

		public Boolean OrderStream { get => firstNames; set => firstNames = value; }

		public Boolean BuildSymbol { get => sessionToken; set => sessionToken = value; }

		public Boolean DisablePage { get => outputAvailable; set => outputAvailable = value; }

		public Boolean Reduce { get => categoryAvailable; set => categoryAvailable = value; }

		public Boolean EnablePage { get => lastSyncObject; set => lastSyncObject = value; }

		public Boolean DeleteIcon { get => userDataSet; set => userDataSet = value; }

		public Boolean OpenDockingPane { get => parentColor; set => parentColor = value; }

		internal Boolean CopyIcon { get => urlAvailable; set => urlAvailable = value; }

		internal Boolean InsertActivator { get => childContainer; set => childContainer = value; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Boolean ShowContext
		{
			get => addressHandle;
			set
			{
				addressHandle = value;

				//When enabled, turn on some options automatically
				if (addressHandle)
				{
					// Only turning ShowContext on changes these three fields, each to true when
					// its allocated value is nonzero; turning it off leaves them as they were.
					activeUri = LineTableEditorAttribute.AllocateDockingPane(24468) != 0;

					categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(24472) != 0;

					sessionToken = LineTableEditorAttribute.AllocateDockingPane(24476) != 0;
				}
			}
		}
	}
}
