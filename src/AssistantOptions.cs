/*
 * Presents a property dictionary as typed options. AssistantOptions owns the dictionary and its
 * type entry, and BookmarkInfo reads and writes that dictionary's entries as arrays of number
 * pairs, nested view objects and enumerated modes. OpenDockingPane turns an existing dictionary
 * into a BookmarkInfo by checking its cancelMap entry. The internal BookmarkInfo constructor then
 * builds view objects from two nested dictionaries. Three mode properties share one list under
 * lastTimer, and each of them reads and writes a single position of it.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	public abstract class AssistantOptions
	{
		/// <summary>
		/// The collection of properties for this <see cref="AssistantOptions"/>.
		/// </summary>
		protected PaneScope sessionToken;

		/// <summary>
		/// Initializes a new instance of the <see cref="AssistantOptions"/> class.
		/// </summary>
		public AssistantOptions()
		{
			// The base constructor runs before any subclass constructor, so a subclass starts from
			// this new dictionary with its type entry already set. The internal BookmarkInfo
			// constructor then replaces it with the dictionary passed in.
			sessionToken = new XmlFile();
			sessionToken[DomainList.dataInstance] = DomainList.syncObjectHeader;
		}

		/// <summary>
		/// This returns the backing dictionary itself, so edits made through it are seen by every
		/// typed property. Replacing it does not refresh the view objects that BookmarkInfo keeps
		/// in its fields.
		/// </summary>
		internal PaneScope DeleteIcon
		{
			get { return sessionToken; }
			set { sessionToken = value; }
		}
		
		/// <summary>
		/// Returns null when the cancelMap entry is missing, is not a StubToken, or carries any
		/// name other than the one compared. A match gives a BookmarkInfo that wraps this same
		/// dictionary.
		/// </summary>
		internal static AssistantOptions OpenDockingPane(PaneScope dictionary)
		{
			AssistantOptions dSetResult = null;

			StubToken _type = dictionary[DomainList.cancelMap] as StubToken;
			if (_type != null)
			{
				if (_type.ExitPciture == ToolboxStream.ListImage(48395))
					dSetResult = new BookmarkInfo(dictionary);
			}

			return dSetResult;
		}
	}
	
	/// <summary>
	/// Contains values for a <see cref="AssistantOptions"/>.
	/// </summary>
	public class BookmarkInfo : AssistantOptions
	{
		/// <summary>
		/// These are wrappers for the nested dictionaries under syncObjectMap and dataInitialized.
		/// Each stays null when its entry is absent or when ViewScope.FormatNetwork does not
		/// recognise the type of that entry.
		/// </summary>
		private ViewScope currentPane;
		private ViewScope currentWindow;

		/// <summary>
		/// Initializes a new instance of the <see cref="BookmarkInfo"/> class.
		/// </summary>
		public BookmarkInfo()
		{
			// Adds a second tag on top of the type entry written by the base constructor.
			// OpenDockingPane reads this same key to decide whether a dictionary becomes a
			// BookmarkInfo.
			sessionToken[DomainList.cancelMap] = DomainList.cancelAvailable;
		}

		// Internal constructors
		internal BookmarkInfo(PaneScope activeUri)
		{
			sessionToken = activeUri;
			PaneScope userHandler = activeUri[DomainList.syncObjectMap] as PaneScope;
			if (userHandler != null)
				currentPane = ViewScope.FormatNetwork(userHandler);

			userHandler = activeUri[DomainList.dataInitialized] as PaneScope;
			if (userHandler != null)
				currentWindow = ViewScope.FormatNetwork(userHandler);
		}

		/// <summary>
		/// The elements are stored flat under parentUrl as two numbers each: first
		/// AllocateDockingPane, then DisconnectFile.
		/// </summary>
		public XmlFileLoader[] AttachToolbar
		{
			get
			{
				XmlFileLoader[] sortExpressions = null;

				ProjectCollection sortParams = sessionToken[DomainList.parentUrl] as ProjectCollection;
				if (sortParams != null)
				{
					double[] extendedParams = sortParams.SplitIcon();
					// Integer division drops an odd trailing number. Five stored numbers give two
					// elements, built from indexes 0-1 and 2-3.
					sortExpressions = new XmlFileLoader[extendedParams.Length / 2];
					for (int i = 0; i < sortExpressions.Length; i++)
						sortExpressions[i] = new XmlFileLoader(extendedParams[2 * i], extendedParams[2 * i + 1]);
				}

				return sortExpressions;
			}
			set
			{
				// A null array removes the entry. A null element is kept as a pair of zeros, so
				// {a, null} is stored as the two numbers of a followed by 0, 0, and it reads back
				// as two elements.
				if (value != null)
				{
					double[] extendedParams = new double[2 * value.Length];
					for (int i = 0; i < value.Length; i++)
					{
						if (value[i] != null)
						{
							extendedParams[2 * i] = value[i].AllocateDockingPane;
							extendedParams[2 * i + 1] = value[i].DisconnectFile;
						}
					}

					sessionToken[DomainList.parentUrl] = new ProjectCollection(extendedParams);
				}
				else
					sessionToken[DomainList.parentUrl] = null;
			}
		}
		
		public ViewScope CloseReference
		{
			get { return currentPane; }
			set
			{
				// Unlike FormatTreeNode, this rejects null. The entry holds the view's own
				// dictionary by reference, so later changes made through the view object also show
				// up here.
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48057));

				currentPane = value;
				sessionToken[DomainList.syncObjectMap] = currentPane.ListImage;
			}
		}

		public ViewScope FormatTreeNode
		{
			get { return currentWindow; }
			set
			{
				currentWindow = value;
				if (currentWindow != null)
					sessionToken[DomainList.dataInitialized] = currentWindow.ListImage;
				else
					sessionToken[DomainList.dataInitialized] = null;
			}
		}

		public PcitureStream OrderStream
		{
			get
			{
				// The getter starts from a default value. It keeps that default when the shared
				// list is missing, is too short, or holds a name that none of the six comparisons
				// below matches.
				PcitureStream viewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32504);
				// The list under lastTimer is shared with BuildSymbol and DisablePage.
				ProjectCollection rowList = sessionToken[DomainList.lastTimer] as ProjectCollection;
				if (rowList != null && rowList.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(32508))
				{
					string mode = rowList.EnableTemplate(LineTableEditorAttribute.AllocateDockingPane(32516));
					if (mode == ToolboxStream.ListImage(48090))
						viewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32520);
					else if (mode == ToolboxStream.ListImage(48095))
						viewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32524);
					else if (mode == ToolboxStream.ListImage(48102))
						viewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32528);
					else if (mode == ToolboxStream.ListImage(48109))
						viewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32532);
					else if (mode == ToolboxStream.ListImage(48120))
						viewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32536);
					else if (mode == ToolboxStream.ListImage(48127))
						viewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32540);
				}

				return viewMode;
			}
			set
			{
				// Out-of-range values are rejected before anything is written, so a failed set
				// leaves the dictionary unchanged.
				if (((int)value < LineTableEditorAttribute.AllocateDockingPane(32544)) || ((int)value > LineTableEditorAttribute.AllocateDockingPane(32548)))
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(48134));

				ProjectCollection rowList = sessionToken[DomainList.lastTimer] as ProjectCollection;
				if (rowList == null)
				{
					// Whichever of the three setters runs first creates the list with three
					// starting names. These are, in order, the first names that OrderStream,
					// BuildSymbol and DisablePage map to.
					rowList = new ProjectCollection();
					rowList.ConnectFunction(DomainList.lastFont);
					rowList.ConnectFunction(DomainList.cancelCount);
					rowList.ConnectFunction(DomainList.colorPosition);
					sessionToken[DomainList.lastTimer] = rowList;
				}
				// A list loaded with fewer entries than the required length is padded with
				// SortTextFile before the write below.
				while (rowList.LoadDirectory < LineTableEditorAttribute.AllocateDockingPane(32556))
					rowList.ConnectFunction(DialogLayout.SortTextFile);

				// An in-range value that matches none of the six cases is stored as SortTextFile.
				IconType viewModeVal = DialogLayout.SortTextFile;
				if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32560))
					viewModeVal = DomainList.lastFont;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32564))
					viewModeVal = DomainList.childManager;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32568))
					viewModeVal = DomainList.addressToken;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32572))
					viewModeVal = DomainList.handlerCount;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32576))
					viewModeVal = DomainList.lastQuery;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32580))
					viewModeVal = DomainList.currentCategory;

				rowList[LineTableEditorAttribute.AllocateDockingPane(32584)] = viewModeVal;
			}
		}

		public PcitureStream BuildSymbol
		{
			get
			{
				// Follows the same pattern as OrderStream, on its own position of the shared list
				// and with its own six names.
				PcitureStream apronViewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32588);
				ProjectCollection idList = sessionToken[DomainList.lastTimer] as ProjectCollection;
				if (idList != null && idList.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(32592))
				{
					string mode = idList.EnableTemplate(LineTableEditorAttribute.AllocateDockingPane(32600));
					if (mode == ToolboxStream.ListImage(48191))
						apronViewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32604);
					else if (mode == ToolboxStream.ListImage(48200))
						apronViewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32608);
					else if (mode == ToolboxStream.ListImage(48207))
						apronViewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32612);
					else if (mode == ToolboxStream.ListImage(48218))
						apronViewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32616);
					else if (mode == ToolboxStream.ListImage(39090))
						apronViewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32620);
					else if (mode == ToolboxStream.ListImage(48229))
						apronViewMode = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32624);
				}

				return apronViewMode;
			}
			set
			{
				if (((int)value < LineTableEditorAttribute.AllocateDockingPane(32628)) || ((int)value > LineTableEditorAttribute.AllocateDockingPane(32632)))
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(48240));

				ProjectCollection idList = sessionToken[DomainList.lastTimer] as ProjectCollection;
				if (idList == null)
				{
					idList = new ProjectCollection();
					idList.ConnectFunction(DomainList.lastFont);
					idList.ConnectFunction(DomainList.cancelCount);
					idList.ConnectFunction(DomainList.colorPosition);
					sessionToken[DomainList.lastTimer] = idList;
				}
				while (idList.LoadDirectory < LineTableEditorAttribute.AllocateDockingPane(32640))
					idList.ConnectFunction(DialogLayout.SortTextFile);

				// As in OrderStream, a value that matches no case falls back to SortTextFile.
				IconType apronViewModeVal = DialogLayout.SortTextFile;
				if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32644))
					apronViewModeVal = DomainList.cancelCount;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32648))
					apronViewModeVal = DomainList.wrapperList;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32652))
					apronViewModeVal = DomainList.uriHeader;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32656))
					apronViewModeVal = DomainList.outputEnabled;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32660))
					apronViewModeVal = DomainList.optionsMap;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32664))
					apronViewModeVal = DomainList.captionDisposed;

				idList[LineTableEditorAttribute.AllocateDockingPane(32668)] = apronViewModeVal;
			}
		}

		public PcitureStream DisablePage
		{
			get
			{
				// This property recognises only two stored names. Any other name, or a missing or
				// short list, returns the default.
				PcitureStream detailViewHeaders = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32672);
				ProjectCollection headerFlag = sessionToken[DomainList.lastTimer] as ProjectCollection;
				if (headerFlag != null && headerFlag.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(32676))
				{
					string mode = headerFlag.EnableTemplate(LineTableEditorAttribute.AllocateDockingPane(32684));
					if (mode == ToolboxStream.ListImage(48289))
						detailViewHeaders = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32688);
					else if (mode == ToolboxStream.ListImage(48298))
						detailViewHeaders = (PcitureStream)LineTableEditorAttribute.AllocateDockingPane(32692);
				}

				return detailViewHeaders;
			}
			set
			{
				if (((int)value < LineTableEditorAttribute.AllocateDockingPane(32696)) || ((int)value > LineTableEditorAttribute.AllocateDockingPane(32700)))
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(48307));

				ProjectCollection headerFlag = sessionToken[DomainList.lastTimer] as ProjectCollection;
				if (headerFlag == null)
				{
					headerFlag = new ProjectCollection();
					headerFlag.ConnectFunction(DomainList.lastFont);
					headerFlag.ConnectFunction(DomainList.cancelCount);
					headerFlag.ConnectFunction(DomainList.colorPosition);
					sessionToken[DomainList.lastTimer] = headerFlag;
				}
				while (headerFlag.LoadDirectory < LineTableEditorAttribute.AllocateDockingPane(32708))
					headerFlag.ConnectFunction(DialogLayout.SortTextFile);

				IconType detailViewHeadersVal = DialogLayout.SortTextFile;
				if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32712))
					detailViewHeadersVal = DomainList.colorPosition;
				else if ((int)value == LineTableEditorAttribute.AllocateDockingPane(32716))
					detailViewHeadersVal = DomainList.firstTimer;

				headerFlag[LineTableEditorAttribute.AllocateDockingPane(32720)] = detailViewHeadersVal;
			}
		}

		public XmlFileLoader[] Reduce
		{
			get
			{
				XmlFileLoader[] details = null;
				// The pairs are stored under namesToken in the reverse order to AttachToolbar and
				// EnablePage, with the DisconnectFile value first. The getter swaps each pair back
				// before it builds the element.
				ProjectCollection headerList = sessionToken[DomainList.namesToken] as ProjectCollection;
				if (headerList != null)
				{
					double[] extendedHeaders = headerList.SplitIcon();
					details = new XmlFileLoader[extendedHeaders.Length / 2];
					for (int i = 0; i < details.Length; i++)
						details[i] = new XmlFileLoader(extendedHeaders[2 * i + 1], extendedHeaders[2 * i]);
				}

				return details;
			}
			set
			{
				// Null is rejected here, while AttachToolbar and EnablePage treat null as removing
				// their entry. A null element is still stored as two zeros.
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48362));

				double[] extendedHeaders = new double[2 * value.Length];
				for (int i = 0; i < value.Length; i++)
				{
					if (value[i] != null)
					{
						extendedHeaders[2 * i] = value[i].DisconnectFile;
						extendedHeaders[2 * i + 1] = value[i].AllocateDockingPane;
					}
				}

				sessionToken[DomainList.namesToken] = new ProjectCollection(extendedHeaders);
			}
		}

		public XmlFileLoader[] EnablePage
		{
			get
			{
				XmlFileLoader[] columnWidths = null;
				// Uses the same layout and null handling as AttachToolbar, but under the urlHeader
				// key.
				ProjectCollection columns = sessionToken[DomainList.urlHeader] as ProjectCollection;
				if (columns != null)
				{
					double[] extendedColumns = columns.SplitIcon();
					columnWidths = new XmlFileLoader[extendedColumns.Length / 2];
					for (int i = 0; i < columnWidths.Length; i++)
						columnWidths[i] = new XmlFileLoader(extendedColumns[2 * i], extendedColumns[2 * i + 1]);
				}

				return columnWidths;
			}
			set
			{
				if (value != null)
				{
					double[] extendedColumns = new double[2 * value.Length];
					for (int i = 0; i < value.Length; i++)
					{
						if (value[i] != null)
						{
							extendedColumns[2 * i] = value[i].AllocateDockingPane;
							extendedColumns[2 * i + 1] = value[i].DisconnectFile;
						}
					}

					sessionToken[DomainList.urlHeader] = new ProjectCollection(extendedColumns);
				}
				else
					sessionToken[DomainList.urlHeader] = null;
			}
		}

	}
}
