namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Second pause of BitmapTable: the initial reordering of each consonant or vowel syllable
	/// that TextFileLoader found. It marks a leading reph, picks the base consonant, gives every
	/// record its position, sorts the syllable by position and sets the feature masks of the
	/// reph, the pre-base and the post-base records.
	/// </summary>
	internal class FormManager:ConnectionLoader
	{
		// The values below come from the hidden tables; they are not known here.
		internal static readonly int raCategory;
		/// <summary>Positions (EnableVector) of a reph, a pre-base consonant, the base and a post-base consonant.</summary>
		internal static readonly int rephPosition;
		internal static readonly int preBasePosition;
		internal static readonly int basePosition;
		internal static readonly int postBasePosition;

		public FormManager()
		{
		}
		
		public bool ListImage(DriveLayout layout, DomainProvider provider, ActivityList activities)
		{
			ResourceDictionary plan = (ResourceDictionary)layout.ResolveSelection;
			int length = activities.RebuildBuilder;
			// Records may move, so the caller is told when any syllable was reordered.
			bool changed = false;
			for (int i = 0, j = length != 0 ? activities.EditStream(0) : 0; i < length; i = j, j = activities.EditStream(i))
			{
				if ((activities.FreeOutline[i].InsertActivator & TextFileLoader.kindMask) == TextFileLoader.consonantKind)
				{
					Reorder(plan, provider, activities, i, j);
					changed = true;
				}
			}
			return changed;
		}

		private static void Reorder(ResourceDictionary activeUri, DomainProvider firstNames, ActivityList activities, int start, int end)
		{
			DeploymentInvoker[] items = activities.FreeOutline;
			// A Repha character, or Ra and halant before more of the syllable that the font forms
			// into a reph, stay out of the base search.
			int limit = start;
			if (items[start].ShowContext == TextFileLoader.rephaCategory)
			{
				limit = start + 1;
			}
			else if (start + 2 < end && items[start].ShowContext == raCategory && BitmapTable.PrintQueue(items[start + 1]) &&
				activeUri.BuildSymbol.DisconnectFile(new int[] { items[start].DisablePage, items[start + 1].DisablePage }, 0, 2, firstNames))
			{
				limit = start + 2;
			}
			for (int i = start; i < limit; i++)
			{
				items[i].EnableVector = (byte)rephPosition;
			}
			// The base is the last consonant, unless it follows a halant and the font forms it
			// below or after the base; then the search goes on to the consonant before it.
			int baseIndex = limit;
			for (int i = end - 1; i >= limit; i--)
			{
				if (BitmapTable.DisableBookmark(items[i]))
				{
					baseIndex = i;
					if (!(i > limit && BitmapTable.PrintQueue(items[i - 1]) && IsPostForm(activeUri, firstNames, items[i].DisablePage)))
					{
						break;
					}
				}
			}
			// Consonants take their place from the base; a halant, joiner or nukta moves with the
			// record before it; matras keep the position EditMethod gave them.
			for (int i = limit; i < end; i++)
			{
				if (BitmapTable.DisableBookmark(items[i]))
				{
					items[i].EnableVector = (byte)(i < baseIndex ? preBasePosition : i == baseIndex ? basePosition : postBasePosition);
				}
				else if (i > start && (BitmapTable.PrintQueue(items[i]) || BitmapTable.ResolvePane(items[i]) || items[i].ShowContext == TextFileLoader.nuktaCategory))
				{
					items[i].EnableVector = items[i - 1].EnableVector;
				}
			}
			activities.ListResource(start, end, new BitmapTable.MemoryCollection());

			items = activities.FreeOutline;
			baseIndex = start;
			while (baseIndex < end && items[baseIndex].EnableVector != basePosition)
			{
				baseIndex++;
			}
			int[] masks = activeUri.OpenDockingPane;
			int preMask = masks[BitmapTable.lastKeywords];
			if (!activeUri.CloseReference && activeUri.AttachToolbar.OrderStream == SymbolProvider.activeUri)
			{
				preMask |= masks[BitmapTable.sessionMap];
			}
			int postMask = masks[BitmapTable.sessionMap] | masks[BitmapTable.propStoreHandle] | masks[BitmapTable.captionCount];
			for (int i = start; i < end; i++)
			{
				items[i].EnablePage |= (items[i].EnableVector == rephPosition ? masks[BitmapTable.previousOptions] : 0) | (i < baseIndex ? preMask : i > baseIndex ? postMask : 0);
			}
		}

		/// <summary>
		/// True when the below-base or post-base feature turns the glyph, next to the virama on
		/// either side, into another form.
		/// </summary>
		private static bool IsPostForm(ResourceDictionary activeUri, DomainProvider firstNames, int glyph)
		{
			int virama = activeUri.CopyIcon(firstNames);
			int[] before = { virama, glyph };
			int[] after = { glyph, virama };
			return activeUri.Reduce.DisconnectFile(before, 0, 2, firstNames) || activeUri.Reduce.DisconnectFile(after, 0, 2, firstNames) ||
				activeUri.EnablePage.DisconnectFile(before, 0, 2, firstNames) || activeUri.EnablePage.DisconnectFile(after, 0, 2, firstNames);
		}
	}
}
