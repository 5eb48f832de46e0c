namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// First pause of BitmapTable: splits the run into syllables. Each record gets, in
	/// InsertActivator, the serial of its syllable in the high bits and the syllable kind in the
	/// low bits; every syllable is then marked as one piece.
	/// </summary>
	internal class TextFileLoader:ConnectionLoader
	{
		// The values below come from the hidden tables; they are not known here.
		/// <summary>The ShowContext bits of the records that follow a base: nukta, matras, modifiers, Vedic signs.</summary>
		internal static readonly int markCategories;
		internal static readonly int nuktaCategory;
		internal static readonly int symbolCategory;
		internal static readonly int rephaCategory;
		/// <summary>Syllable kinds written to the low bits of InsertActivator.</summary>
		internal static readonly int consonantKind;
		internal static readonly int symbolKind;
		internal static readonly int brokenKind;
		internal static readonly int nonIndicKind;
		/// <summary>Where the serial starts in InsertActivator, and the mask of the kind below it.</summary>
		internal static readonly int serialShift;
		internal static readonly int kindMask;

		public TextFileLoader()
		{
		}
		
		public bool ListImage(DriveLayout layout, DomainProvider provider, ActivityList activities)
		{
			DeploymentInvoker[] items = activities.FreeOutline;
			int length = activities.RebuildBuilder;
			int serial = 1;
			for (int start = 0, end; start < length; start = end)
			{
				int kind;
				end = Scan(items, start, length, out kind);
				for (int i = start; i < end; i++)
				{
					items[i].InsertActivator = (byte)(serial << serialShift | kind);
				}
				// The serial wraps within the bits above the kind, skipping 0.
				serial = (serial + 1) & (0xFF >> serialShift);
				if (serial == 0)
				{
					serial = 1;
				}
			}
			for (int i = 0, j = length != 0 ? activities.EditStream(0) : 0; i < length; i = j, j = activities.EditStream(i))
			{
				activities.ExitPciture(i, j);
			}
			return false;
		}

		internal static bool IsMark(DeploymentInvoker record)
		{
			return BitmapTable.ListResource(record, markCategories);
		}

		/// <summary>
		/// Returns the end of the syllable that starts at start and its kind: a consonant or
		/// vowel syllable ((Repha) C (N* (H J? | J H) C)* N* H? J?, then marks), a symbol with its
		/// marks, marks without a base (broken), or one record of any other kind.
		/// </summary>
		private static int Scan(DeploymentInvoker[] items, int start, int length, out int kind)
		{
			int i = start;
			if (items[i].ShowContext == rephaCategory && i + 1 < length && BitmapTable.DisableBookmark(items[i + 1]))
			{
				i++;
			}
			if (BitmapTable.DisableBookmark(items[i]))
			{
				kind = consonantKind;
				while (true)
				{
					i++;
					while (i < length && items[i].ShowContext == nuktaCategory)
					{
						i++;
					}
					// A halant and a joiner, in either order, followed by a consonant, join the
					// consonant to the syllable.
					int j = i;
					if (j < length && BitmapTable.PrintQueue(items[j]))
					{
						j++;
						if (j < length && BitmapTable.ResolvePane(items[j]))
						{
							j++;
						}
					}
					else if (j + 1 < length && BitmapTable.ResolvePane(items[j]) && BitmapTable.PrintQueue(items[j + 1]))
					{
						j += 2;
					}
					if (j > i && j < length && BitmapTable.DisableBookmark(items[j]))
					{
						i = j;
						continue;
					}
					i = j;
					break;
				}
			}
			else if (items[i].ShowContext == symbolCategory)
			{
				kind = symbolKind;
				i++;
			}
			else if (IsMark(items[i]) || BitmapTable.PrintQueue(items[i]) || BitmapTable.ResolvePane(items[i]))
			{
				kind = brokenKind;
				i++;
			}
			else
			{
				kind = nonIndicKind;
				return i + 1;
			}
			while (i < length && (IsMark(items[i]) || BitmapTable.PrintQueue(items[i]) || BitmapTable.ResolvePane(items[i])))
			{
				i++;
			}
			return i;
		}
	}
}
