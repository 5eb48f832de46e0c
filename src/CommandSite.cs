/*
 * Reads a document's object structure from a stream and resolves its objects on demand.
 * LoadDirectory locates a marker near the start and parses a chain of sections into colorNames, a
 * table of ConfigContext entries indexed by object number. Each section is either a plain table
 * (SplitDomain) or a stream (UnregisterPane and EditMethod), and its trailer dictionary is added
 * to executeAvailable. LoadDirectory or ViewTreeNode must fill the table first, because every
 * later EditStream call loads references against it through the selectQuery handler and caches
 * results in the entries. CopyIcon then builds configInitial from the root object, and the
 * page-tree walks start from it. ViewTreeNode rebuilds the table by scanning the whole stream,
 * while RebuildBuilder, ResolveSelection and ExtractActivator load stream data and unpack objects
 * stored inside other streams.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
	public partial class CommandSite {

		/// <summary>
		/// Raw byte source for every seek, read and peek in this class. The code seeks baseSession
		/// just before each projectWindow parse, so the two share one position and a seek here
		/// moves where the next parse starts.
		/// </summary>
		private ControlStack			baseSession;
		/// <summary>
		/// Parser built over baseSession. Its FormatNetwork tokenizer writes token bytes into a
		/// caller's buffer, and its other calls parse values and read stream data. Its
		/// BuildAssembly is set to the same handler as selectQuery once DeleteIcon has built one.
		/// </summary>
		private RegistryLayout			projectWindow;
		/// <summary>
		/// Handler passed to every EditStream and FormatTreeNode call. DeleteIcon, OpenDockingPane
		/// and LoadDirectory set it to a fresh MemoryList, and it is replaced by the handler built
		/// from the password when encryptDictionary is found.
		/// </summary>
		private ImageList				selectQuery;
		/// <summary>
		/// Text taken from the bytes just after the marker in ConnectFunction. It stays null when
		/// the marker check fails.
		/// </summary>
		private string					childTop;
		/// <summary>
		/// Offset of the first section to parse, as returned by ToggleReference in LoadDirectory.
		/// Parsing only starts when this offset passes the check there.
		/// </summary>
		private long					bookmarkColor;
		/// <summary>
		/// DisableEmulator sets this flag together with toolboxSearchColor, under a guard on this
		/// flag's own value. The guard decides whether a later section may still overwrite
		/// toolboxSearchColor.
		/// </summary>
		private bool					pciturePaneAvailable;
		/// <summary>
		/// Set by either branch of DisableEmulator under the guard on pciturePaneAvailable, and
		/// exposed through RegisterToolbar.
		/// </summary>
		private bool					toolboxSearchColor;
		/// <summary>
		/// Trailer dictionaries collected while parsing. SplitDomain and UnregisterPane append to
		/// it, and ViewTreeNode inserts at a fixed position. RebuildPlugin reads the newest entry
		/// by taking the last element right after a parse, while most other readers use one fixed
		/// index.
		/// </summary>
		private List<PaneScope>			executeAvailable;
		/// <summary>
		/// Root object wrapped as a ClientDesigner by CopyIcon or InsertIcon. The page tree, the
		/// names dictionary and the other lookups all start here, so it must be set before those
		/// methods run.
		/// </summary>
		private ClientDesigner			configInitial;
		/// <summary>
		/// Cached result of InsertActivator. It is null until that method runs, or when its first
		/// lookup fails.
		/// </summary>
		private PaneScope				childComponent;
		/// <summary>
		/// Cached result of ShowContext, following the same rules as childComponent.
		/// </summary>
		private PaneScope				pageAvailable;
		/// <summary>
		/// Object loaded by EnableVector from the trailer. It is left unchanged when the trailer
		/// holds no reference under that key.
		/// </summary>
		private XmlFile					saveAvailable;
		/// <summary>
		/// Entry table indexed by object number. Each ConfigContext holds an offset
		/// (FormatNetwork), a generation and a kind char (AllocateSymbol), and caches the loaded
		/// value in ShowToolbox. The table is null until the first RebuildCondition call and only
		/// ever grows; ReplaceOptions may swap it out for a while.
		/// </summary>
		private ConfigContext[]			colorNames;
		/// <summary>
		/// Leaf pages collected by DeleteConfig and ExitMemory. ReplaceOptions treats positions in
		/// this list as page indices before falling back to SplitIcon.
		/// </summary>
		private List<XmlFile>			showTextFile;
		/// <summary>
		/// ExtractReference values of leaf pages, in the order ExitMemory and FreeOutline reach
		/// them. EditMenuItem maps a reference back to its position here.
		/// </summary>
		private List<long>				nameMap;
		/// <summary>
		/// Page count read from the page-tree root by SplitDrive and writable through EditStub.
		/// ReduceMenuItem, EditIcon and SplitIcon reject indices outside the range it bounds.
		/// </summary>
		private int						fontFilter;
		/// <summary>
		/// Shared scratch buffer. Tokenizer calls write token bytes here, and ConnectFunction and
		/// ViewTreeNode read raw chunks into it. A value read from it must therefore be used before
		/// the next token overwrites it.
		/// </summary>
		private byte[]					configRename=new byte[LineTableEditorAttribute.AllocateDockingPane(1689825)];
		/// <summary>
		/// Offsets of the sections currently on RebuildPlugin's recursion path. A chain that points
		/// back to one of them is stopped instead of recursing forever.
		/// </summary>
		private HashSet<long>			sectionOffsets=new HashSet<long>();

		/// <summary>
		/// Only wires up the stream, the parser and the lists. colorNames stays null and
		/// selectQuery unset, so LoadDirectory or ViewTreeNode must run before any method that
		/// indexes the table.
		/// </summary>
		internal CommandSite(Stream stream) {
			baseSession=new ControlStack(stream);
			projectWindow=new RegistryLayout(baseSession);
			executeAvailable=new List<PaneScope>();
			showTextFile=new List<XmlFile>();
			nameMap=new List<long>();
		}

		/// <summary>
		/// Builds selectQuery from the trailer's encryptDictionary and the password. The dictionary
		/// may be stored inline or as a reference; a reference is loaded through a plain
		/// MemoryList, because the password handler cannot be built before its own dictionary is
		/// read. When no dictionary is found, selectQuery stays a MemoryList.
		/// </summary>
		internal void DeleteIcon(string password) {
			// Throws MemoryFactory when the trailer list holds the count tested here. The check
			// runs before any element of the list is indexed.
			if(executeAvailable.Count == LineTableEditorAttribute.AllocateDockingPane(1687596)) {
				throw new MemoryFactory(ToolboxStream.ListImage(520120));
			}
			PaneScope encryptDictionary=null;
			// Set before the lookup, so the EditStream below gets a MemoryList rather than a
			// handler left over from an earlier call.
			selectQuery=new MemoryList();
			NodeType encryptReference=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1687600)][ToolboxStream.ListImage(5516)] as NodeType;
			if(encryptReference != null) {
				encryptDictionary=EditStream(encryptReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687604) != 0,"") as PaneScope;
			} else {
				encryptDictionary=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1687608)][ToolboxStream.ListImage(5516)] as PaneScope;
			}
			if(encryptDictionary != null) {
				ExitPciture(encryptDictionary,LineTableEditorAttribute.AllocateDockingPane(1687612) != 0,LineTableEditorAttribute.AllocateDockingPane(1687616) != 0);
				byte[] documentId=null;
				// documentId stays null unless the trailer holds a ProjectCollection under this
				// key whose length passes the check. In that case the OpenStream bytes of one
				// fixed element are passed on.
				ProjectCollection idArray=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1687620)][ToolboxStream.ListImage(48996)] as ProjectCollection;
				if(idArray == null ? LineTableEditorAttribute.AllocateDockingPane(1687628) != 0 : idArray.LoadDirectory>LineTableEditorAttribute.AllocateDockingPane(1687624)) {
					documentId=(idArray[LineTableEditorAttribute.AllocateDockingPane(1687632)] as SelectionResolver).OpenStream;
				}
				// The same handler goes to projectWindow, so stream data it reads later passes
				// through it. Every later EditStream call also receives it via selectQuery.
				selectQuery=QueueDictionary.BatchBuildToolbox(encryptDictionary,documentId,password);
				projectWindow.BuildAssembly=selectQuery;
			}
		}

		/// <summary>
		/// Rebuilds the handler the way DeleteIcon does, but through
		/// QueueDictionary.RemoveBookmark, which also returns byte arrays. mode picks whether
		/// EditStream or Resolve on the resulting QueueDictionary is called with data1 and data2,
		/// and that call's bool becomes the result. Only the reference form of encryptDictionary is
		/// handled here. Any other mode, a missing reference or a dictionary that is not an XmlFile
		/// returns the initial result.
		/// </summary>
		internal bool OpenDockingPane(string password,int mode) {
			bool result=LineTableEditorAttribute.AllocateDockingPane(1687636) != 0;
			selectQuery=new MemoryList();
			NodeType encryptReference=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1687640)][ToolboxStream.ListImage(5516)] as NodeType;
			if(encryptReference != null) {
				XmlFile encryptDictionary=EditStream(encryptReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687644) != 0,"") as XmlFile;
				if(encryptDictionary != null) {
					ExitPciture(encryptDictionary,LineTableEditorAttribute.AllocateDockingPane(1687648) != 0,LineTableEditorAttribute.AllocateDockingPane(1687652) != 0);
					byte[] documentId=null;
					ProjectCollection idArray=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1687656)][ToolboxStream.ListImage(48996)] as ProjectCollection;
					if(idArray == null ? LineTableEditorAttribute.AllocateDockingPane(1687664) != 0 : idArray.LoadDirectory>LineTableEditorAttribute.AllocateDockingPane(1687660)) {
						documentId=(idArray[LineTableEditorAttribute.AllocateDockingPane(1687668)] as SelectionResolver).OpenStream;
					}
					byte[] data1,data2,data3,data4,data5;
					selectQuery=QueueDictionary.RemoveBookmark(encryptDictionary,documentId,password,out data1,out data2,out data3,out data4,out data5);
					if(mode == LineTableEditorAttribute.AllocateDockingPane(1687672)) {
						result=(selectQuery as QueueDictionary).EditStream(data1,data2);
					} else if(mode == LineTableEditorAttribute.AllocateDockingPane(1687676)) {
						result=(selectQuery as QueueDictionary).Resolve(data1,data2);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Loads the root object named in the trailer and wraps it in a ClientDesigner, copying its
		/// number and RebuildStore. The wrapper is then written into the root's own table entry, so
		/// later lookups of that object number return configInitial instead of the plain XmlFile.
		/// Throws MemoryFactory when the trailer has no root reference or the root does not load as
		/// an XmlFile.
		/// </summary>
		internal void CopyIcon() {
			NodeType rootReference=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1687680)][DomainList.colorEnabled] as NodeType;
			if(rootReference == null) {
				throw new MemoryFactory(ToolboxStream.ListImage(520213));
			}
			XmlFile root=EditStream(rootReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687684) != 0,"") as XmlFile;
			if(root == null) {
				throw new MemoryFactory(ToolboxStream.ListImage(520290));
			}
			configInitial=new ClientDesigner((PaneScope)root);
			configInitial.ReduceComponent=root.ReduceComponent;
			// ExtractReference is also set from ReduceComponent, so the wrapper's reference equals
			// the root's object number.
			configInitial.ExtractReference=root.ReduceComponent;
			configInitial.RebuildStore=root.RebuildStore;
			// The table must already cover this number; CopyIcon relies on LoadDirectory having
			// filled it.
			colorNames[root.ReduceComponent].ShowToolbox=configInitial;
		}

		/// <summary>
		/// Follows configInitial[firstSession] to its outputMap dictionary and loads the three
		/// arrays under it. Each loaded dictionary or array is written back over the reference in
		/// its parent, so later reads find it already loaded. The first-level object is only cached
		/// in childComponent. Any missing or unloadable step ends the walk silently.
		/// </summary>
		internal void InsertActivator() {
			childComponent=configInitial[DomainList.firstSession] as PaneScope;
			if(childComponent == null) {
				NodeType componentReference=configInitial[DomainList.firstSession] as NodeType;
				if(componentReference != null) {
					childComponent=EditStream(componentReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687688) != 0,"") as PaneScope;
				}
			}
			if(childComponent != null) {
				PaneScope dictionary=childComponent[DomainList.outputMap] as PaneScope;
				if(dictionary == null) {
					NodeType dictionaryReference=childComponent[DomainList.outputMap] as NodeType;
					if(dictionaryReference != null) {
						dictionary=EditStream(dictionaryReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687692) != 0,"") as PaneScope;
						if(dictionary != null) {
							childComponent[DomainList.outputMap]=dictionary;
						}
					}
				}
				if(dictionary != null) {
					ProjectCollection firstArray=dictionary[DomainList.lastNames] as ProjectCollection;
					ProjectCollection secondArray,thirdArray;
					if(firstArray == null) {
						NodeType firstReference=dictionary[DomainList.lastNames] as NodeType;
						if(firstReference != null) {
							firstArray=EditStream(firstReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687696) != 0,"") as ProjectCollection;
							if(firstArray != null) {
								dictionary[DomainList.lastNames]=firstArray;
							}
						}
					}
					secondArray=dictionary[DomainList.activeOutput] as ProjectCollection;
					if(secondArray == null) {
						NodeType secondReference=dictionary[DomainList.activeOutput] as NodeType;
						if(secondReference != null) {
							secondArray=EditStream(secondReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687700) != 0,"") as ProjectCollection;
							if(secondArray != null) {
								dictionary[DomainList.activeOutput]=secondArray;
							}
						}
					}
					thirdArray=dictionary[DomainList.cancelInstance] as ProjectCollection;
					if(thirdArray == null) {
						NodeType thirdReference=dictionary[DomainList.cancelInstance] as NodeType;
						if(thirdReference != null) {
							thirdArray=EditStream(thirdReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687704) != 0,"") as ProjectCollection;
							if(thirdArray != null) {
								dictionary[DomainList.cancelInstance]=thirdArray;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as InsertActivator, following reasonLength, then logToken, then
		/// windowAvailable. The last object found is passed to ExitPciture, and pageAvailable stays
		/// null when the first step fails.
		/// </summary>
		internal void ShowContext() {
			pageAvailable=configInitial[DomainList.reasonLength] as PaneScope;
			if(pageAvailable == null) {
				NodeType contextReference=configInitial[DomainList.reasonLength] as NodeType;
				if(contextReference != null) {
					pageAvailable=EditStream(contextReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687708) != 0,"") as PaneScope;
				}
			}
			if(pageAvailable != null) {
				PaneScope dictionary=pageAvailable[DomainList.logToken] as PaneScope;
				if(dictionary == null) {
					NodeType dictionaryReference=pageAvailable[DomainList.logToken] as NodeType;
					if(dictionaryReference != null) {
						dictionary=EditStream(dictionaryReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687712) != 0,"") as PaneScope;
						if(dictionary != null) {
							pageAvailable[DomainList.logToken]=dictionary;
						}
					}
				}
				if(dictionary != null) {
					PaneScope entry=dictionary[DomainList.windowAvailable] as PaneScope;
					if(entry == null) {
						NodeType entryReference=dictionary[DomainList.windowAvailable] as NodeType;
						if(entryReference != null) {
							entry=EditStream(entryReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687716) != 0,"") as PaneScope;
							if(entry != null) {
								dictionary[DomainList.windowAvailable]=entry;
							}
						}
					}
					if(entry != null) {
						ExitPciture(entry,LineTableEditorAttribute.AllocateDockingPane(1687720) != 0,LineTableEditorAttribute.AllocateDockingPane(1687724) != 0);
					}
				}
			}
		}

		/// <summary>
		/// Loads the trailer's lineAvailable reference into saveAvailable. An inline value or a
		/// missing key leaves the field as it was.
		/// </summary>
		internal void EnableVector() {
			NodeType infoReference=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1687728)][DomainList.lineAvailable] as NodeType;
			if(infoReference != null) {
				saveAvailable=EditStream(infoReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687732) != 0,"") as XmlFile;
			}
		}

		/// <summary>
		/// Rebuilds showTextFile from the page tree. DeleteConfig runs first and may add pages, so
		/// the list is cleared between the two walks and only ExitMemory's pages remain. This needs
		/// configInitial[uriCount] to already hold a loaded PaneScope, as SplitDrive leaves it.
		/// </summary>
		internal void EnableNetwork() {
			PaneScope pages=configInitial[DomainList.uriCount] as PaneScope;
			DeleteConfig(pages);
			showTextFile.Clear();
			ExitMemory(pages);
		}

		/// <summary>
		/// Loads the page-tree root and stores it under configInitial[uriCount], which the later
		/// page walks depend on. A value of the wrapped kind becomes a new XmlFile carrying the
		/// reference's object number; any other kind must itself be an XmlFile. The root's count
		/// entry is loaded in place when it is a reference, and its value becomes fontFilter.
		/// </summary>
		internal PaneScope SplitDrive() {
			NodeType pagesReference=configInitial[DomainList.uriCount] as NodeType;
			if(pagesReference == null) {
				throw new MemoryFactory(ToolboxStream.ListImage(520361));
			}
			XmlFile pages=null;
			IconType value=EditStream(pagesReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687736) != 0,"");
			// Throws MemoryFactory when nothing loads or when this check rejects the loaded kind.
			if(value == null ? LineTableEditorAttribute.AllocateDockingPane(1687756) != 0 : (int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1687740) ? LineTableEditorAttribute.AllocateDockingPane(1687752) != 0 : ((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1687744) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687748)) {
				throw new MemoryFactory(ToolboxStream.ListImage(520448));
			}
			if((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1687760)) {
				pages=new XmlFile(value as PaneScope);
				pages.ReduceComponent=pagesReference.JoinTreeNode;
				pages.ExtractReference=pagesReference.JoinTreeNode;
			} else {
				pages=value as XmlFile;
			}
			configInitial[DomainList.uriCount]=pages;
			// Replaces a count stored as a reference with its loaded value, so PrintQueue below
			// reads a number.
			if(pages[DomainList.propStorePosition] == null ? LineTableEditorAttribute.AllocateDockingPane(1687768) != 0 : (int)pages[DomainList.propStorePosition].GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1687764)) {
				IconType count=EditStream(pages[DomainList.propStorePosition] as NodeType,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687772) != 0,"");
				pages[DomainList.propStorePosition]=count;
			}
			fontFilter=pages.PrintQueue(ToolboxStream.ListImage(26653),LineTableEditorAttribute.AllocateDockingPane(1687776));
			return pages;
		}

		/// <summary>
		/// Walks the page tree recursively. Depending on how the kids array length compares with
		/// the node's count, it takes one of two paths. One loads every child reference, writes it
		/// back and recurses. The other collects the already loaded children as XmlFile pages into
		/// showTextFile without recursing.
		/// </summary>
		private void DeleteConfig(PaneScope node) {
			if(node[ToolboxStream.ListImage(520521)] != null) {
				return;
			}
			// Marks the node as being on the current path, which stops cycles; a node already
			// marked returns at once. The mark is removed at the end, so later walks can visit the
			// node again.
			node[ToolboxStream.ListImage(520521)]=DialogLayout.SortTextFile;
			ProjectCollection kids=node[DomainList.pathInstance] as ProjectCollection;
			if(kids == null) {
				NodeType kidsReference=node[DomainList.pathInstance] as NodeType;
				if(kidsReference != null) {
					kids=EditStream(kidsReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687780) != 0,"") as ProjectCollection;
				}
			}
			// Count stored on the node, or PrintQueue's default when the key is absent.
			int count=node.PrintQueue(ToolboxStream.ListImage(26653),LineTableEditorAttribute.AllocateDockingPane(1687784));
			if(kids != null) {
				if((kids.LoadDirectory == count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687788)) {
					for(int index=LineTableEditorAttribute.AllocateDockingPane(1687792);index<kids.LoadDirectory;index+=LineTableEditorAttribute.AllocateDockingPane(1687800)) {
						NodeType kidReference=kids[index] as NodeType;
						if(kidReference != null) {
							PaneScope kid=EditStream(kidReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687796) != 0,"") as PaneScope;
							if(kid != null) {
								// The loaded child is written back over its reference before
								// recursing, so the array holds objects from then on.
								kids[index]=kid;
								DeleteConfig(kid);
							}
						}
					}
					kids.EditStub=LineTableEditorAttribute.AllocateDockingPane(1687804) != 0;
				} else {
					for(int index=LineTableEditorAttribute.AllocateDockingPane(1687808);index<kids.LoadDirectory;index+=LineTableEditorAttribute.AllocateDockingPane(1687812)) {
						PaneScope kid=kids[index] as PaneScope;
						if(kid != null) {
							XmlFile page=kid as XmlFile;
							if(page == null) {
								// A child that is not an XmlFile is wrapped. The list keeps the
								// wrapper, while the kids array still holds the original.
								page=new XmlFile(kid);
							}
							showTextFile.Add(page);
						}
					}
				}
			}
			node.UnregisterPane(ToolboxStream.ListImage(520521));
			node.EditStub=LineTableEditorAttribute.AllocateDockingPane(1687816) != 0;
		}

		/// <summary>
		/// Second page-tree walk. It loads the kids array and the parent link and recurses into
		/// each child that can be loaded. A node without kids is treated as a leaf page: it is
		/// added to showTextFile and its ExtractReference to nameMap. A child that cannot be loaded
		/// is removed, and each ancestor's count is lowered. node.EditStub ends up as changed,
		/// which flips only when a leaf is wrapped and put back into its parent's array.
		/// </summary>
		internal void ExitMemory(PaneScope node) {
			if(node[ToolboxStream.ListImage(520521)] != null) {
				return;
			}
			bool changed=LineTableEditorAttribute.AllocateDockingPane(1687820) != 0;
			node[ToolboxStream.ListImage(520521)]=DialogLayout.SortTextFile;
			ProjectCollection kids=node[DomainList.pathInstance] as ProjectCollection;
			if(kids == null) {
				NodeType kidsReference=node[DomainList.pathInstance] as NodeType;
				if(kidsReference != null) {
					kids=EditStream(kidsReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687824) != 0,"") as ProjectCollection;
				}
			}
			NodeType parentReference=node[DomainList.idID] as NodeType;
			if(parentReference != null) {
				// The parent link is loaded here, so the count adjustment below can climb through
				// loaded parents.
				node[DomainList.idID]=EditStream(parentReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687828) != 0,"");
			}
			if(kids != null) {
				for(int index=LineTableEditorAttribute.AllocateDockingPane(1687832);index<kids.LoadDirectory;index+=LineTableEditorAttribute.AllocateDockingPane(1687860)) {
					PaneScope kid=kids[index] as PaneScope;
					if(kid == null) {
						NodeType kidReference=kids[index] as NodeType;
						if(kidReference != null) {
							kid=EditStream(kidReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687836) != 0,"") as PaneScope;
						}
					}
					if(kid != null) {
						kids[index]=kid;
						ExitMemory(kid);
					} else {
						// Removes the unloadable entry. index is then moved back, because the
						// following child has shifted into this slot.
						kids.SplitDomain(index);
						index-=LineTableEditorAttribute.AllocateDockingPane(1687840);
						PaneScope current=node;
						PaneScope parent=node;
						// Climbs from this node through each idID parent, lowering each stored
						// count by a fixed step. This keeps SplitIcon's page counting in line with
						// the shortened array. Parents stored as references are loaded so the
						// climb can continue, and the loop stops at the first node without a
						// parent.
						for(;current != null;current=parent) {
							int count=current.PrintQueue(DomainList.propStorePosition,LineTableEditorAttribute.AllocateDockingPane(1687844));
							// The unsigned comparison also makes a negative count compare as very
							// large.
							if((uint)count>(uint)LineTableEditorAttribute.AllocateDockingPane(1687848)) {
								count-=LineTableEditorAttribute.AllocateDockingPane(1687852);
								current[DomainList.propStorePosition]=new ContextHelper((double)count);
							}
							parent=current[DomainList.idID] as PaneScope;
							if(parent == null) {
								NodeType currentParentReference=current[DomainList.idID] as NodeType;
								if(currentParentReference != null) {
									parent=EditStream(currentParentReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687856) != 0,"") as PaneScope;
								}
							}
						}
					}
				}
				kids.EditStub=LineTableEditorAttribute.AllocateDockingPane(1687864) != 0;
			} else {
				// Leaf case. A node that is not yet an XmlFile gets a wrapper. When the wrapper's
				// parent is an XmlFile whose kids array contains the node, the wrapper replaces
				// the node there and its marker key is cleared too.
				XmlFile page=node as XmlFile;
				if(page == null) {
					page=new XmlFile(node);
					XmlFile parentPage=page[DomainList.idID] as XmlFile;
					if(parentPage != null) {
						ProjectCollection siblings=parentPage[DomainList.pathInstance] as ProjectCollection;
						if(siblings != null) {
							// PrintServer gives the node's position in the siblings array, and the
							// check on that position decides whether the replacement happens.
							int position=siblings.PrintServer(node);
							if((position == LineTableEditorAttribute.AllocateDockingPane(1687868) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687872)) {
								siblings[position]=page;
								page.UnregisterPane(ToolboxStream.ListImage(520521));
								changed=LineTableEditorAttribute.AllocateDockingPane(1687876) != 0;
							}
						}
					}
				}
				showTextFile.Add(page);
				if(page != null) {
					nameMap.Add(page.ExtractReference);
				}
			}
			node.UnregisterPane(ToolboxStream.ListImage(520521));
			node.EditStub=changed;
		}

		/// <summary>
		/// Refills nameMap from the page-tree root. The top node adds nothing to showTextFile; its
		/// children go through ExitMemory, which adds to both lists.
		/// </summary>
		internal void FreeOutline() {
			PaneScope pages=configInitial[DomainList.uriCount] as PaneScope;
			FreeOutline(pages);
		}

		/// <summary>
		/// Works like ExitMemory for the top node, but does not load the parent link or drop
		/// unloadable children. A node without kids is taken to be an XmlFile, and its
		/// ExtractReference is recorded.
		/// </summary>
		private void FreeOutline(PaneScope node) {
			if(node[ToolboxStream.ListImage(520521)] != null) {
				return;
			}
			node[ToolboxStream.ListImage(520521)]=DialogLayout.SortTextFile;
			ProjectCollection kids=node[DomainList.pathInstance] as ProjectCollection;
			if(kids == null) {
				NodeType kidsReference=node[DomainList.pathInstance] as NodeType;
				if(kidsReference != null) {
					kids=EditStream(kidsReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687880) != 0,"") as ProjectCollection;
				}
			}
			if(kids != null) {
				for(int index=LineTableEditorAttribute.AllocateDockingPane(1687884);index<kids.LoadDirectory;index+=LineTableEditorAttribute.AllocateDockingPane(1687892)) {
					PaneScope kid=kids[index] as PaneScope;
					if(kid == null) {
						NodeType kidReference=kids[index] as NodeType;
						if(kidReference != null) {
							kid=EditStream(kidReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687888) != 0,"") as PaneScope;
						}
					}
					if(kid != null) {
						kids[index]=kid;
						ExitMemory(kid);
					}
				}
				kids.EditStub=LineTableEditorAttribute.AllocateDockingPane(1687896) != 0;
			} else {
				nameMap.Add((node as XmlFile).ExtractReference);
			}
			node.UnregisterPane(ToolboxStream.ListImage(520521));
			node.EditStub=LineTableEditorAttribute.AllocateDockingPane(1687900) != 0;
		}

		/// <summary>
		/// Loads every table entry that has no cached value yet, by kind. One kind just gets the
		/// DialogLayout.SortTextFile placeholder. Another is parsed at its offset and, if it is a
		/// stream without data, has its data read. The third names an object stream by number; that
		/// stream is loaded and unpacked by Resolve.
		/// </summary>
		internal void RebuildBuilder() {
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1687904);index<colorNames.Length;index+=LineTableEditorAttribute.AllocateDockingPane(1687972)) {
				if(colorNames[index] == null ? LineTableEditorAttribute.AllocateDockingPane(1687908) != 0 : colorNames[index].ShowToolbox == null) {
					char kind=colorNames[index].AllocateSymbol;
					if(kind == LineTableEditorAttribute.AllocateDockingPane(1687912)) {
						colorNames[index].ShowToolbox=DialogLayout.SortTextFile;
					} else if(kind == LineTableEditorAttribute.AllocateDockingPane(1687916)) {
						// Seek first: CloseReference parses from the current position of
						// baseSession.
						baseSession.Seek(colorNames[index].FormatNetwork,(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687924));
						colorNames[index].ShowToolbox=projectWindow.CloseReference(configRename,LineTableEditorAttribute.AllocateDockingPane(1687928) != 0,"");
						PcitureLayout stream=colorNames[index].ShowToolbox as PcitureLayout;
						// Data is read only for a stream whose data position passes the check and
						// whose data is not loaded yet.
						bool loadData=stream != null && stream.InsertWindow>LineTableEditorAttribute.AllocateDockingPane(1687932) ? stream.ReplaceCommand == null : LineTableEditorAttribute.AllocateDockingPane(1687936) != 0;
						if(loadData) {
							NodeType lengthReference=stream[DomainList.rootMessage] as NodeType;
							if(lengthReference != null) {
								// When the length reference does not load as a number, the size is
								// estimated from two numeric keys times a fixed factor. For
								// example, 100 and 50 give 5000 times that factor.
								ContextHelper length=EditStream(lengthReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687940) != 0,"") as ContextHelper;
								if(length == null) {
									int width=stream.PrintQueue(DomainList.nameHandle,LineTableEditorAttribute.AllocateDockingPane(1687944));
									int height=stream.PrintQueue(DomainList.addressID,LineTableEditorAttribute.AllocateDockingPane(1687948));
									length=new ContextHelper((double)(width*height*LineTableEditorAttribute.AllocateDockingPane(1687952)));
								}
								if(length != null) {
									// Seeks to the start of the data before FormatTreeNode reads
									// size bytes through selectQuery.
									baseSession.Seek(stream.InsertWindow,(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687956));
									int size=(int)length.ExitPciture;
									stream.ReplaceCommand=projectWindow.FormatTreeNode(size,(int)stream.ReduceComponent,(int)stream.AllocateMemory,selectQuery,configRename);
								}
							}
						}
					} else if(kind == LineTableEditorAttribute.AllocateDockingPane(1687920)) {
						// For this kind, FormatNetwork is used as an object number: a reference to
						// that number is built and loaded.
						NodeType objectStreamReference=new NodeType((int)colorNames[index].FormatNetwork,LineTableEditorAttribute.AllocateDockingPane(1687964));
						PcitureLayout objectStream=EditStream(objectStreamReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1687968) != 0,"") as PcitureLayout;
						if(objectStream != null) {
							Resolve(objectStream,index);
						}
					}
				}
			}
		}

		/// <summary>
		/// Variant of RebuildBuilder that does not estimate missing lengths. Streams parsed at
		/// their own offset go into damaged, keyed by table index, when their data position or
		/// loaded data fails the check. Object streams are loaded on demand. One whose data is read
		/// here is dropped from damaged under its own number. Whatever remains in damaged is passed
		/// to ExtractActivator.
		/// </summary>
		internal void ResolveSelection() {
			Dictionary<int,PcitureLayout> damaged=new Dictionary<int,PcitureLayout>();
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1687976);index<colorNames.Length;index+=LineTableEditorAttribute.AllocateDockingPane(1688036)) {
				if(colorNames[index] == null ? LineTableEditorAttribute.AllocateDockingPane(1687980) != 0 : colorNames[index].ShowToolbox == null) {
					char kind=colorNames[index].AllocateSymbol;
					if(kind == LineTableEditorAttribute.AllocateDockingPane(1687984)) {
						colorNames[index].ShowToolbox=DialogLayout.SortTextFile;
					} else if(kind == LineTableEditorAttribute.AllocateDockingPane(1687988)) {
						baseSession.Seek(colorNames[index].FormatNetwork,(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687996));
						colorNames[index].ShowToolbox=projectWindow.CloseReference(configRename,LineTableEditorAttribute.AllocateDockingPane(1688000) != 0,"");
						PcitureLayout stream=colorNames[index].ShowToolbox as PcitureLayout;
						if(stream != null) {
							if(stream.InsertWindow<=LineTableEditorAttribute.AllocateDockingPane(1688004) ? LineTableEditorAttribute.AllocateDockingPane(1688016) != 0 : stream.ReplaceCommand == null ? LineTableEditorAttribute.AllocateDockingPane(1688012) != 0 : stream.ReplaceCommand.Length == LineTableEditorAttribute.AllocateDockingPane(1688008)) {
								damaged[index]=stream;
							}
						}
					} else if(kind == LineTableEditorAttribute.AllocateDockingPane(1687992)) {
						NodeType objectStreamReference=new NodeType((int)colorNames[index].FormatNetwork,LineTableEditorAttribute.AllocateDockingPane(1688020));
						PcitureLayout objectStream=EditStream(objectStreamReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688024) != 0,"") as PcitureLayout;
						if(objectStream != null) {
							if(objectStream.ReplaceCommand == null) {
								NodeType lengthReference=objectStream[DomainList.rootMessage] as NodeType;
								if(lengthReference != null) {
									ContextHelper length=EditStream(lengthReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688028) != 0,"") as ContextHelper;
									if(length != null) {
										baseSession.Seek(objectStream.InsertWindow,(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1688032));
										int size=(int)length.ExitPciture;
										objectStream.ReplaceCommand=projectWindow.FormatTreeNode(size,(int)objectStream.ReduceComponent,(int)objectStream.AllocateMemory,selectQuery,configRename);
										damaged.Remove((int)objectStream.ExtractReference);
									}
								}
							}
							// Unpacking runs only when data is present, whether it was loaded just
							// now or earlier.
							if(objectStream.ReplaceCommand != null) {
								Resolve(objectStream,index);
							}
						}
					}
				}
			}
			if(damaged.Count>LineTableEditorAttribute.AllocateDockingPane(1688040)) {
				ExtractActivator(damaged);
			}
		}

		/// <summary>
		/// Re-reads each stream's data, using the sorted entry offsets to measure the room
		/// available. That room runs from the data start to the next greater offset, or to the end
		/// of the stream for the last object. A recorded length equal to the tested value is
		/// replaced by this room, and the data may then be trimmed back to the last occurrence of a
		/// marker.
		/// </summary>
		private void ExtractActivator(Dictionary<int,PcitureLayout> streams) {
			// Sorted offsets of every entry, used to find where the next object begins.
			long[] offsets=CloseXmlFile();
			foreach(KeyValuePair<int,PcitureLayout> entry in streams) {
				PcitureLayout stream=entry.Value;
				string filter=stream.RebuildXmlFile(ToolboxStream.ListImage(26538),"");
				ContextHelper length=null;
				NodeType lengthReference=stream[DomainList.rootMessage] as NodeType;
				if(lengthReference != null) {
					length=EditStream(lengthReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688044) != 0,"") as ContextHelper;
				} else {
					length=stream[DomainList.rootMessage] as ContextHelper;
				}
				if(length == null) {
					// Fallback length, used when the key is absent or does not load as a number.
					length=new ContextHelper(LineTableEditorAttribute.BuildAssembly(1688048));
				}
				bool lengthFromOffsets=LineTableEditorAttribute.AllocateDockingPane(1688056) != 0;
				baseSession.Seek(stream.InsertWindow,(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1688060));
				int size=(int)length.ExitPciture;
				int available=LineTableEditorAttribute.AllocateDockingPane(1688064);
				long objectOffset=colorNames[entry.Key].FormatNetwork;
				// Position of this object's own offset in the sorted list. Array.IndexOf returns
				// -1 when it is absent.
				int position=Array.IndexOf<long>(offsets,objectOffset);
				if((position == LineTableEditorAttribute.AllocateDockingPane(1688068) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688072)) {
					// Skips every copy of this offset, since equal values sit next to each other
					// after sorting. Example: offsets [900, 1100, 1100, 1500], an object at 1100
					// and data starting at 1200. The loop stops at 1500, giving available 300.
					while(position>=offsets.Length ? LineTableEditorAttribute.AllocateDockingPane(1688080) != 0 : offsets[position] == objectOffset) {
						position+=LineTableEditorAttribute.AllocateDockingPane(1688076);
					}
					if(position == offsets.Length) {
						available=(int)(projectWindow.DisconnectFile.Length-stream.InsertWindow);
					} else {
						available=(int)(offsets[position]-stream.InsertWindow);
					}
					if(size == LineTableEditorAttribute.AllocateDockingPane(1688084)) {
						size=available;
						lengthFromOffsets=LineTableEditorAttribute.AllocateDockingPane(1688088) != 0;
					}
				}
				// trim is set when the length came from the offsets and the stream's filter value
				// differs from the name tested.
				bool trim=filter != ToolboxStream.ListImage(17536) && lengthFromOffsets;
				if(size>LineTableEditorAttribute.AllocateDockingPane(1688092)) {
					// Subtracts the length of a fixed string from the room. If the room still
					// exceeds size by more than the margin, the room wins and trimming is forced.
					available-=ToolboxStream.ListImage(520538).Length;
					if(available>size+LineTableEditorAttribute.AllocateDockingPane(1688096)) {
						trim=LineTableEditorAttribute.AllocateDockingPane(1688100) != 0;
						size=available;
					}
					if(trim) {
						// Reads the bytes with a new MemoryList instead of selectQuery, so the
						// trim works on the bytes as stored. selectQuery is applied afterwards.
						stream.ReplaceCommand=projectWindow.FormatTreeNode(size,(int)stream.ReduceComponent,(int)stream.AllocateMemory,new MemoryList(),configRename);
						byte[] marker=new byte[LineTableEditorAttribute.AllocateDockingPane(1688104)];
						LineTableEditorAttribute.AllocateSymbol(marker,1688108);
						byte[] buffer=new byte[marker.Length];
						if(stream.ReplaceCommand.Length>marker.Length) {
							long end=stream.ReplaceCommand.Length-marker.Length;
							// Scans backward from the last position where the marker fits and
							// stops at the first match, so the cut falls at the marker's last
							// occurrence. Example: data of 400 bytes and a marker of m bytes start
							// the scan at 400−m.
							for(;end>LineTableEditorAttribute.AllocateDockingPane(1688134);end-=LineTableEditorAttribute.AllocateDockingPane(1688130)) {
								stream.ReplaceCommand.Position=end;
								stream.ReplaceCommand.Read(buffer,LineTableEditorAttribute.AllocateDockingPane(1688118),buffer.Length);
								if(PaneLoader.AllocateDockingPane(marker,LineTableEditorAttribute.AllocateDockingPane(1688122),buffer,LineTableEditorAttribute.AllocateDockingPane(1688126),marker.Length)) {
									break;
								}
							}
							// When a match was found, the marker and everything after it are
							// dropped. Otherwise the length check decides whether the data is
							// emptied.
							if(end>LineTableEditorAttribute.AllocateDockingPane(1688138)) {
								stream.ReplaceCommand.SetLength(end);
							} else if((stream.ReplaceCommand.Length>LineTableEditorAttribute.AllocateDockingPane(1688142) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688146)) {
								stream.ReplaceCommand.SetLength(LineTableEditorAttribute.AllocateDockingPane(1688150));
							}
						} else {
							stream.ReplaceCommand.SetLength(LineTableEditorAttribute.AllocateDockingPane(1688154));
						}
						// Applies selectQuery's FreeSolution to the trimmed bytes when the length
						// and handler checks pass.
						if(stream.ReplaceCommand.Length<=LineTableEditorAttribute.AllocateDockingPane(1688158) ? LineTableEditorAttribute.AllocateDockingPane(1688166) != 0 : (selectQuery is MemoryList ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688162)) {
							stream.ReplaceCommand=selectQuery.FreeSolution(stream.ReplaceCommand,(int)stream.ReduceComponent,(int)stream.AllocateMemory) as ActivityResolver;
						}
					} else {
						stream.ReplaceCommand=projectWindow.FormatTreeNode(size,(int)stream.ReduceComponent,(int)stream.AllocateMemory,selectQuery,configRename);
					}
				} else {
					// When size fails the check, the stream gets an empty OptionsSet instead of
					// reading anything.
					stream.ReplaceCommand=new OptionsSet();
				}
			}
		}

		/// <summary>
		/// Copies each entry's FormatNetwork into an array the size of the table and sorts it in
		/// ascending order. Empty slots contribute 0, and entries of every kind are included as
		/// stored.
		/// </summary>
		private long[] CloseXmlFile() {
			long[] offsets=new long[colorNames.Length];
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1688170);index<colorNames.Length;index+=LineTableEditorAttribute.AllocateDockingPane(1688174)) {
				if(colorNames[index] != null) {
					offsets[index]=colorNames[index].FormatNetwork;
				}
			}
			Array.Sort<long>(offsets);
			return offsets;
		}

		/// <summary>
		/// Looks up key in configInitial first, then in the names dictionary under nextCancel,
		/// which is loaded and cached back in configInitial. A reference found this way is loaded
		/// and written back to whichever dictionary held the key. Values of the kinds tested are
		/// then passed to ExitPciture.
		/// </summary>
		internal void FreeSolution(string key) {
			PaneScope dictionary=configInitial;
			IconType value=dictionary[key];
			if(value == null) {
				PaneScope names=dictionary[DomainList.nextCancel] as PaneScope;
				if(names == null) {
					NodeType namesReference=configInitial[DomainList.nextCancel] as NodeType;
					if(namesReference != null) {
						names=EditStream(namesReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688178) != 0,"") as PaneScope;
						if(names != null) {
							configInitial[DomainList.nextCancel]=names;
						}
					}
				}
				if(names != null) {
					dictionary=names;
					value=dictionary[key];
				}
			}
			if(value == null ? LineTableEditorAttribute.AllocateDockingPane(1688186) != 0 : (int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1688182)) {
				value=EditStream(value as NodeType,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688190) != 0,"");
			}
			if(value != null) {
				dictionary[key]=value;
				bool load=(int)value.GenerateLine != LineTableEditorAttribute.AllocateDockingPane(1688194) && (int)value.GenerateLine != LineTableEditorAttribute.AllocateDockingPane(1688198) ? (int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1688202) : LineTableEditorAttribute.AllocateDockingPane(1688206) != 0;
				if(load) {
					ExitPciture(value,LineTableEditorAttribute.AllocateDockingPane(1688210) != 0,LineTableEditorAttribute.AllocateDockingPane(1688214) != 0);
				}
			}
		}

		/// <summary>
		/// Runs DeleteConfig over the page tree first. It then loads the categoryCollection
		/// dictionary, without writing it back, passes it to ExitPciture and returns it, or null
		/// when it is absent.
		/// </summary>
		internal PaneScope TestRegistry() {
			DeleteConfig(configInitial[DomainList.uriCount] as PaneScope);
			PaneScope dictionary=configInitial[DomainList.categoryCollection] as PaneScope;
			if(dictionary == null) {
				NodeType dictionaryReference=configInitial[DomainList.categoryCollection] as NodeType;
				if(dictionaryReference != null) {
					dictionary=EditStream(dictionaryReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688218) != 0,"") as PaneScope;
				}
			}
			if(dictionary != null) {
				ExitPciture(dictionary,LineTableEditorAttribute.AllocateDockingPane(1688222) != 0,LineTableEditorAttribute.AllocateDockingPane(1688226) != 0);
			}
			return dictionary;
		}

		/// <summary>
		/// Loads the names dictionary under nextCancel and caches it in configInitial. It then
		/// loads the currentGenerator entry inside it, writes it back, and passes it to
		/// ExitPciture.
		/// </summary>
		internal void ReduceVector() {
			PaneScope names=configInitial[DomainList.nextCancel] as PaneScope;
			if(names == null) {
				NodeType namesReference=configInitial[DomainList.nextCancel] as NodeType;
				if(namesReference != null) {
					names=EditStream(namesReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688230) != 0,"") as PaneScope;
					if(names != null) {
						configInitial[DomainList.nextCancel]=names;
					}
				}
			}
			if(names != null) {
				PaneScope tree=names[DomainList.currentGenerator] as PaneScope;
				if(tree == null) {
					NodeType treeReference=names[DomainList.currentGenerator] as NodeType;
					if(treeReference != null) {
						tree=EditStream(treeReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688234) != 0,"") as PaneScope;
					}
				}
				if(tree != null) {
					names[DomainList.currentGenerator]=tree;
					ExitPciture(tree,LineTableEditorAttribute.AllocateDockingPane(1688238) != 0,LineTableEditorAttribute.AllocateDockingPane(1688242) != 0);
				}
			}
		}

		/// <summary>
		/// Same as ReduceVector but for dataPosition, with recursive passed to ExitPciture as its
		/// last flag.
		/// </summary>
		internal void OrderEditor(bool recursive) {
			PaneScope names=configInitial[DomainList.nextCancel] as PaneScope;
			if(names == null) {
				NodeType namesReference=configInitial[DomainList.nextCancel] as NodeType;
				if(namesReference != null) {
					names=EditStream(namesReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688246) != 0,"") as PaneScope;
					if(names != null) {
						configInitial[DomainList.nextCancel]=names;
					}
				}
			}
			if(names != null) {
				PaneScope tree=names[DomainList.dataPosition] as PaneScope;
				if(tree == null) {
					NodeType treeReference=names[DomainList.dataPosition] as NodeType;
					if(treeReference != null) {
						tree=EditStream(treeReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688250) != 0,"") as PaneScope;
					}
				}
				if(tree != null) {
					names[DomainList.dataPosition]=tree;
					ExitPciture(tree,LineTableEditorAttribute.AllocateDockingPane(1688254) != 0,recursive);
				}
			}
		}

		/// <summary>
		/// Same as ReduceVector but for firstColor.
		/// </summary>
		internal void EnableActivity() {
			PaneScope names=configInitial[DomainList.nextCancel] as PaneScope;
			if(names == null) {
				NodeType namesReference=configInitial[DomainList.nextCancel] as NodeType;
				if(namesReference != null) {
					names=EditStream(namesReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688258) != 0,"") as PaneScope;
					if(names != null) {
						configInitial[DomainList.nextCancel]=names;
					}
				}
			}
			if(names != null) {
				PaneScope tree=names[DomainList.firstColor] as PaneScope;
				if(tree == null) {
					NodeType treeReference=names[DomainList.firstColor] as NodeType;
					if(treeReference != null) {
						tree=EditStream(treeReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688262) != 0,"") as PaneScope;
					}
				}
				if(tree != null) {
					names[DomainList.firstColor]=tree;
					ExitPciture(tree,LineTableEditorAttribute.AllocateDockingPane(1688266) != 0,LineTableEditorAttribute.AllocateDockingPane(1688270) != 0);
				}
			}
		}

		/// <summary>
		/// Loads the page at index and resolves its entries in place. Three keys, recognised by
		/// name, get their own handling, and every other reference is replaced by its loaded value.
		/// Throws ArgumentOutOfRangeException for an index outside the bounds set by fontFilter.
		/// </summary>
		internal PaneScope ReduceMenuItem(int index,bool resolveQueryHandle,bool resolveSessionInitialized) {
			if(index<LineTableEditorAttribute.AllocateDockingPane(1688274) ? LineTableEditorAttribute.AllocateDockingPane(1688282) != 0 : (index<fontFilter ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688278)) {
				throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369141));
			}
			PaneScope page=SplitIcon(index);
			string[] keys=page.CopyCondition;
			for(int keyIndex=LineTableEditorAttribute.AllocateDockingPane(1688286);keyIndex<keys.Length;keyIndex+=LineTableEditorAttribute.AllocateDockingPane(1688358)) {
				string key=keys[keyIndex];
				if(key == ToolboxStream.ListImage(41025)) {
					if(resolveQueryHandle) {
						// queryHandle entries are passed to ExitPciture only when
						// resolveQueryHandle asks for it.
						ExitPciture(page[DomainList.queryHandle],LineTableEditorAttribute.AllocateDockingPane(1688290) != 0,LineTableEditorAttribute.AllocateDockingPane(1688294) != 0);
					}
				} else if(key == ToolboxStream.ListImage(17567)) {
					if(resolveSessionInitialized) {
						IconType contents=page[DomainList.sessionInitialized];
						// A content reference is loaded once to learn its kind, then its table
						// entry is cleared again, so the loaded object is not kept in the table.
						// For one kind the page keeps the reference itself, wrapped in a
						// one-element array; for another kind it keeps the loaded value.
						if((int)contents.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1688298)) {
							NodeType contentsReference=contents as NodeType;
							long number=contentsReference.JoinTreeNode;
							contents=EditStream(contentsReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688302) != 0,"");
							if((int)contents.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1688306)) {
								colorNames[number].ShowToolbox=null;
								ProjectCollection array=new ProjectCollection();
								array.ConnectFunction(contentsReference);
								page[DomainList.sessionInitialized]=array;
							} else if((int)contents.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1688310)) {
								colorNames[number].ShowToolbox=null;
								page[DomainList.sessionInitialized]=contents;
							}
						}
					}
				} else if(key == ToolboxStream.ListImage(5003)) {
					// Resources: the dictionary is loaded if it is a reference, then six of its
					// sub-entries are loaded in place.
					IconType resources=page[DomainList.parentSyncObject];
					if((int)resources.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1688314)) {
						resources=EditStream(resources as NodeType,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688318) != 0,"");
					}
					if(resources != null) {
						page[DomainList.parentSyncObject]=resources;
						PaneScope dictionary=resources as PaneScope;
						NodeType windowReference=dictionary[DomainList.windowAvailable] as NodeType;
						if(windowReference != null) {
							dictionary[DomainList.windowAvailable]=EditStream(windowReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688322) != 0,"");
						}
						NodeType syncReference=dictionary[DomainList.syncObject] as NodeType;
						if(syncReference != null) {
							dictionary[DomainList.syncObject]=EditStream(syncReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688326) != 0,"");
						}
						NodeType variableReference=dictionary[DomainList.variableList] as NodeType;
						if(variableReference != null) {
							dictionary[DomainList.variableList]=EditStream(variableReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688330) != 0,"");
						}
						NodeType logReference=dictionary[DomainList.logHandle] as NodeType;
						if(logReference != null) {
							dictionary[DomainList.logHandle]=EditStream(logReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688334) != 0,"");
						}
						NodeType childReference=dictionary[DomainList.childPath] as NodeType;
						if(childReference != null) {
							dictionary[DomainList.childPath]=EditStream(childReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688338) != 0,"");
						}
						NodeType versionReference=dictionary[DomainList.versionMap] as NodeType;
						if(versionReference != null) {
							dictionary[DomainList.versionMap]=EditStream(versionReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688342) != 0,"");
						}
						dictionary.EditStub=LineTableEditorAttribute.AllocateDockingPane(1688346) != 0;
					}
				} else {
					IconType value=page[key];
					// Any other key: a reference is loaded and written back under the same key.
					if((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1688350)) {
						value=EditStream(value as NodeType,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688354) != 0,"");
						page[key]=value;
					}
				}
			}
			page.EditStub=LineTableEditorAttribute.AllocateDockingPane(1688362) != 0;
			return page;
		}

		/// <summary>
		/// Returns pages for the given indices with inherited entries filled in. Depending on
		/// copyPages and shareEntries, colorNames is swapped for copies of every entry, so values
		/// cached while building the result land in the copies. The original table is put back
		/// before returning. With copyPages, each page is replaced by a DomainInfo.ConnectPage copy
		/// that keeps the original ExtractReference.
		/// </summary>
		internal PaneScope[] ReplaceOptions(int[] indices,bool copyPages,bool shareEntries) {
			ConfigContext[] savedEntries=colorNames;
			PaneScope[] result;
			if(!copyPages ? LineTableEditorAttribute.AllocateDockingPane(1688370) != 0 : (shareEntries ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688366)) {
				ConfigContext[] entries=new ConfigContext[colorNames.Length];
				for(int index=LineTableEditorAttribute.AllocateDockingPane(1688374);index<entries.Length;index+=LineTableEditorAttribute.AllocateDockingPane(1688378)) {
					if(colorNames[index] != null) {
						entries[index]=new ConfigContext(colorNames[index]);
					}
				}
				colorNames=entries;
			}
			result=new PaneScope[indices.Length];
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1688382);index<indices.Length;index+=LineTableEditorAttribute.AllocateDockingPane(1688402)) {
				PaneScope page=null;
				// Uses the collected page when the index lies within showTextFile; otherwise the
				// tree is searched.
				if(indices[index]<showTextFile.Count) {
					page=showTextFile[indices[index]];
				}
				if(page == null) {
					page=SplitIcon(indices[index]);
				}
				DisableFunction(page);
				if(copyPages) {
					long reference=(page as XmlFile).ExtractReference;
					page=DomainInfo.ConnectPage(page);
					(page as XmlFile).ExtractReference=reference;
					ExitPciture(page,LineTableEditorAttribute.AllocateDockingPane(1688386) != 0,LineTableEditorAttribute.AllocateDockingPane(1688390) != 0);
					ProjectCollection query=page[DomainList.queryHandle] as ProjectCollection;
					if(query != null) {
						// A new array holding the same items, so changes to the copy's list leave
						// the source page's list alone.
						ProjectCollection queryCopy=new ProjectCollection();
						for(int item=LineTableEditorAttribute.AllocateDockingPane(1688394);item<query.LoadDirectory;item+=LineTableEditorAttribute.AllocateDockingPane(1688398)) {
							queryCopy.ConnectFunction(query[item]);
						}
						page[DomainList.queryHandle]=queryCopy;
					}
				}
				// Inherits five keys, plus timerHandle via SaveBuilder, from the nearest ancestor
				// that holds them.
				SearchToolbox(page,DomainList.handlerHandle);
				SearchToolbox(page,DomainList.nameHeader);
				SearchToolbox(page,DomainList.messageHeader);
				SearchToolbox(page,DomainList.pathMap);
				SearchToolbox(page,DomainList.parentAddress);
				SaveBuilder(page);
				result[index]=page;
			}
			colorNames=savedEntries;
			return result;
		}

		/// <summary>
		/// Fills node[key] from the nearest ancestor that holds it, and leaves keys the node
		/// already has. The form of the parent link decides the path. For a reference, the first
		/// loop climbs through table entries but only uses cached values, stopping at an unloaded
		/// parent. For a loaded PaneScope, the second loop climbs loaded parents and loads a
		/// referenced value into its table entry. At most one of the two loops runs.
		/// </summary>
		private void SearchToolbox(PaneScope node,StubToken key) {
			if(node[key] == null) {
				ProjectCollection value=null;
				if(node[DomainList.idID] != null) {
					NodeType parentReference=node[DomainList.idID] as NodeType;
					PaneScope parentNode;
					while(parentReference != null) {
						ConfigContext parentEntry=UnregisterActivity[parentReference.JoinTreeNode];
						if(parentEntry == null) {
							break;
						}
						PaneScope parent=parentEntry.ShowToolbox as PaneScope;
						if(parent == null) {
							break;
						}
						value=parent[key] as ProjectCollection;
						if(value != null) {
							break;
						}
						parentReference=parent[DomainList.idID] as NodeType;
					}
					parentNode=node[DomainList.idID] as PaneScope;
					while(parentNode != null) {
						value=parentNode[key] as ProjectCollection;
						if(value == null) {
							NodeType valueReference=parentNode[key] as NodeType;
							if(valueReference != null) {
								ConfigContext valueEntry=UnregisterActivity[valueReference.JoinTreeNode];
								if(valueEntry == null) {
									break;
								}
								if(valueEntry.ShowToolbox == null) {
									valueEntry.ShowToolbox=EditStream(valueReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688406) != 0,"") as ProjectCollection;
								}
								value=valueEntry.ShowToolbox as ProjectCollection;
							}
						}
						if(value != null) {
							break;
						}
						parentNode=parentNode[DomainList.idID] as PaneScope;
					}
				}
				if(value != null) {
					node[key]=value;
				}
			}
		}

		/// <summary>
		/// Same inheritance search as SearchToolbox, fixed to timerHandle and to ContextHelper
		/// values.
		/// </summary>
		private void SaveBuilder(PaneScope node) {
			if(node[DomainList.timerHandle] == null) {
				ContextHelper value=null;
				if(node[DomainList.idID] != null) {
					NodeType parentReference=node[DomainList.idID] as NodeType;
					PaneScope parentNode;
					while(parentReference != null) {
						ConfigContext parentEntry=UnregisterActivity[parentReference.JoinTreeNode];
						if(parentEntry == null) {
							break;
						}
						PaneScope parent=parentEntry.ShowToolbox as PaneScope;
						if(parent == null) {
							break;
						}
						value=parent[DomainList.timerHandle] as ContextHelper;
						if(value != null) {
							break;
						}
						parentReference=parent[DomainList.idID] as NodeType;
					}
					parentNode=node[DomainList.idID] as PaneScope;
					while(parentNode != null) {
						value=parentNode[DomainList.timerHandle] as ContextHelper;
						if(value == null) {
							NodeType valueReference=parentNode[DomainList.timerHandle] as NodeType;
							if(valueReference != null) {
								ConfigContext valueEntry=UnregisterActivity[valueReference.JoinTreeNode];
								if(valueEntry == null) {
									break;
								}
								if(valueEntry.ShowToolbox == null) {
									valueEntry.ShowToolbox=EditStream(valueReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688410) != 0,"") as ContextHelper;
								}
								value=valueEntry.ShowToolbox as ContextHelper;
							}
						}
						if(value != null) {
							break;
						}
						parentNode=parentNode[DomainList.idID] as PaneScope;
					}
				}
				if(value != null) {
					node[DomainList.timerHandle]=value;
				}
			}
		}

		/// <summary>
		/// Builds the node's effective resource dictionary. The nearest ancestor's parentSyncObject
		/// is found with the same two-path climb as SearchToolbox, and the node's own is loaded
		/// through its table entry. Seven sub-entries of each are loaded by ExitNetwork. The result
		/// is stored back on the node.
		/// </summary>
		private void DisableFunction(PaneScope node) {
			PaneScope inherited=null;
			PaneScope own;
			if(node[DomainList.idID] != null) {
				NodeType parentReference=node[DomainList.idID] as NodeType;
				PaneScope parentNode;
				while(parentReference != null) {
					ConfigContext parentEntry=UnregisterActivity[parentReference.JoinTreeNode];
					if(parentEntry == null) {
						break;
					}
					PaneScope parent=parentEntry.ShowToolbox as PaneScope;
					if(parent == null) {
						break;
					}
					inherited=parent[DomainList.parentSyncObject] as PaneScope;
					if(inherited != null) {
						break;
					}
					parentReference=parent[DomainList.idID] as NodeType;
				}
				parentNode=node[DomainList.idID] as PaneScope;
				while(parentNode != null) {
					inherited=parentNode[DomainList.parentSyncObject] as PaneScope;
					if(inherited == null) {
						NodeType inheritedReference=parentNode[DomainList.parentSyncObject] as NodeType;
						if(inheritedReference != null) {
							ConfigContext inheritedEntry=UnregisterActivity[inheritedReference.JoinTreeNode];
							// Unlike SearchToolbox, a missing table entry here does not end the
							// climb; the next parent is tried.
							if(inheritedEntry != null) {
								if(inheritedEntry.ShowToolbox == null) {
									inheritedEntry.ShowToolbox=EditStream(inheritedReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688414) != 0,"");
								}
								inherited=inheritedEntry.ShowToolbox as PaneScope;
							}
						}
					}
					if(inherited != null) {
						break;
					}
					parentNode=parentNode[DomainList.idID] as PaneScope;
				}
			}
			own=node[DomainList.parentSyncObject] as PaneScope;
			if(own == null) {
				NodeType ownReference=node[DomainList.parentSyncObject] as NodeType;
				if(ownReference != null) {
					ConfigContext ownEntry=UnregisterActivity[ownReference.JoinTreeNode];
					if(ownEntry != null) {
						if(ownEntry.ShowToolbox == null) {
							ownEntry.ShowToolbox=EditStream(ownReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688418) != 0,"");
						}
						own=ownEntry.ShowToolbox as PaneScope;
						if(own != null) {
							// Clears dataInstance on the loaded dictionary, which is the same
							// object that is cached in the table entry.
							own[DomainList.dataInstance]=null;
						}
					}
				}
			}
			if(own != null) {
				ExitNetwork(DomainList.windowAvailable,own);
				ExitNetwork(DomainList.syncObject,own);
				ExitNetwork(DomainList.userData,own);
				ExitNetwork(DomainList.childPath,own);
				ExitNetwork(DomainList.logHandle,own);
				ExitNetwork(DomainList.versionMap,own);
				ExitNetwork(DomainList.variableList,own);
			}
			if(inherited != null) {
				ExitNetwork(DomainList.windowAvailable,inherited);
				ExitNetwork(DomainList.syncObject,inherited);
				ExitNetwork(DomainList.userData,inherited);
				ExitNetwork(DomainList.childPath,inherited);
				ExitNetwork(DomainList.logHandle,inherited);
				ExitNetwork(DomainList.versionMap,inherited);
				ExitNetwork(DomainList.variableList,inherited);
			}
			// When both are present and are different objects, they are merged by
			// SymbolManager.AllocateSymbol. Traced case: with own present and inherited null, the
			// else branch sets own to null, and the node's entry is left untouched below.
			if(own == null ? LineTableEditorAttribute.AllocateDockingPane(1688422) != 0 : inherited != null) {
				if((ReferenceEquals(own,inherited) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688426)) {
					own=SymbolManager.AllocateSymbol(own,inherited);
				}
			} else {
				own=inherited;
			}
			if(own != null) {
				// A value of the tested kind is rebuilt as a plain PaneScope from its
				// ResolveMethod before being stored.
				if((int)own.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1688430)) {
					own=new PaneScope(own.ResolveMethod);
				}
				node[DomainList.parentSyncObject]=own;
			}
		}

		/// <summary>
		/// Replaces a reference stored under key with the table entry's value, loading and caching
		/// it first. A loaded PaneScope gets ExitTextFile set. A failed load stores null under the
		/// key, and a reference with no table entry is left alone.
		/// </summary>
		private void ExitNetwork(StubToken key,PaneScope dictionary) {
			NodeType reference=dictionary[key] as NodeType;
			if(reference != null) {
				ConfigContext entry=UnregisterActivity[reference.JoinTreeNode];
				if(entry != null) {
					if(entry.ShowToolbox == null) {
						entry.ShowToolbox=EditStream(reference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688434) != 0,"");
					}
					PaneScope value=entry.ShowToolbox as PaneScope;
					if(value != null) {
						value.ExitTextFile=LineTableEditorAttribute.AllocateDockingPane(1688438) != 0;
					}
					dictionary[key]=entry.ShowToolbox;
				}
			}
		}

		/// <summary>
		/// Returns a new PaneScope holding seven entries of the page at index: the same objects,
		/// not copies. handlerHandle and nameHeader are inherited first, and the result is passed
		/// to ExitPciture. Its queryHandle array is replaced by a new array of the same items, so
		/// the page's own array is not shared.
		/// </summary>
		internal PaneScope EditIcon(int index) {
			if(index<LineTableEditorAttribute.AllocateDockingPane(1688442) ? LineTableEditorAttribute.AllocateDockingPane(1688450) != 0 : (index<fontFilter ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688446)) {
				throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369141));
			}
			PaneScope page=SplitIcon(index);
			SearchToolbox(page,DomainList.handlerHandle);
			SearchToolbox(page,DomainList.nameHeader);
			PaneScope copy=new PaneScope();
			copy[DomainList.handlerHandle]=page[DomainList.handlerHandle];
			copy[DomainList.nameHeader]=page[DomainList.nameHeader];
			copy[DomainList.timerHandle]=page[DomainList.timerHandle];
			copy[DomainList.sessionInitialized]=page[DomainList.sessionInitialized];
			copy[DomainList.parentSyncObject]=page[DomainList.parentSyncObject];
			copy[DomainList.fontMap]=page[DomainList.fontMap];
			copy[DomainList.queryHandle]=page[DomainList.queryHandle];
			ExitPciture(copy,LineTableEditorAttribute.AllocateDockingPane(1688454) != 0,LineTableEditorAttribute.AllocateDockingPane(1688458) != 0);
			SearchToolbox(copy,DomainList.handlerHandle);
			SearchToolbox(copy,DomainList.nameHeader);
			ProjectCollection query=copy[DomainList.queryHandle] as ProjectCollection;
			if(query != null) {
				ProjectCollection queryCopy=new ProjectCollection();
				for(int item=LineTableEditorAttribute.AllocateDockingPane(1688462);item<query.LoadDirectory;item+=LineTableEditorAttribute.AllocateDockingPane(1688466)) {
					queryCopy.ConnectFunction(query[item]);
				}
				copy[DomainList.queryHandle]=queryCopy;
			}
			return copy;
		}

		internal RegistryLayout SelectServer {
			get {
				return projectWindow;
			}
		}

		internal ImageList DisposeProject {
			get {
				return selectQuery;
			}
		}

		internal string ListPciture {
			get {
				return childTop;
			}
		}

		internal long SortFile {
			get {
				return bookmarkColor;
			}
		}

		internal bool RegisterToolbar {
			get {
				return toolboxSearchColor;
			}
		}

		internal ClientDesigner OpenConnection {
			get {
				return configInitial;
			}
		}

		internal PaneScope ViewContext {
			get {
				return childComponent;
			}
		}

		internal PaneScope UncheckTextFile {
			get {
				return pageAvailable;
			}
		}

		internal XmlFile TogglePackage {
			get {
				return saveAvailable;
			}
		}

		/// <summary>
		/// The live entry table. ReplaceOptions may swap it for copies while it runs.
		/// </summary>
		public ConfigContext[] UnregisterActivity {
			get {
				return colorNames;
			}
		}

		public List<XmlFile> SaveDevice {
			get {
				return showTextFile;
			}
		}

		/// <summary>
		/// Gets or sets fontFilter, the page count that bounds page indices.
		/// </summary>
		internal int EditStub {
			get {
				return fontFilter;
			}
			set {
				fontFilter=value;
			}
		}

		/// <summary>
		/// Throws NullReferenceException while colorNames is still null.
		/// </summary>
		internal long EnableConnection {
			get {
				return colorNames.Length;
			}
		}

		/// <summary>
		/// Main entry point. It locates the marker, parses the section chain from ToggleReference's
		/// offset, and checks that entries of one kind have offsets inside the stream. It then sets
		/// up selectQuery and requires the root to load as an XmlFile holding a page-tree
		/// reference. With decrypt, the page-tree root must also load. A failed root or page-tree
		/// check returns false, and the table may be left partly filled.
		/// </summary>
		internal bool LoadDirectory(string password,bool decrypt) {
			bool valid=LineTableEditorAttribute.AllocateDockingPane(1688470) != 0;
			int headerOffset=ConnectFunction();
			if((headerOffset<LineTableEditorAttribute.AllocateDockingPane(1688474) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688478)) {
				bookmarkColor=ToggleReference();
				if(bookmarkColor>LineTableEditorAttribute.AllocateDockingPane(1688482)) {
					if(RebuildPlugin(configRename,bookmarkColor,headerOffset)) {
						valid=LineTableEditorAttribute.AllocateDockingPane(1688486) != 0;
						for(int index=LineTableEditorAttribute.AllocateDockingPane(1688490);index<colorNames.Length;index+=LineTableEditorAttribute.AllocateDockingPane(1688518)) {
							if(colorNames[index] == null ? LineTableEditorAttribute.AllocateDockingPane(1688498) != 0 : colorNames[index].AllocateSymbol == LineTableEditorAttribute.AllocateDockingPane(1688494)) {
								// The first entry whose offset falls outside the range checked
								// against the stream length invalidates the load and ends the
								// scan.
								if(colorNames[index].FormatNetwork<LineTableEditorAttribute.AllocateDockingPane(1688502) ? LineTableEditorAttribute.AllocateDockingPane(1688510) != 0 : (colorNames[index].FormatNetwork<baseSession.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688506)) {
									valid=LineTableEditorAttribute.AllocateDockingPane(1688514) != 0;
									break;
								}
							}
						}
					}
				}
			}
			if(valid) {
				if(decrypt) {
					// decrypt decides whether the password handler is built. Without it, objects
					// are read through a plain MemoryList.
					DeleteIcon(password);
				} else {
					selectQuery=new MemoryList();
				}
				XmlFile root=null;
				NodeType rootReference=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1688522)][DomainList.colorEnabled] as NodeType;
				if(rootReference != null) {
					root=EditStream(rootReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688526) != 0,"") as XmlFile;
				}
				valid=root != null;
				if(valid) {
					NodeType pagesReference=root[DomainList.uriCount] as NodeType;
					valid=pagesReference != null;
					if(valid && decrypt) {
						PaneScope pages=EditStream(pagesReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1688530) != 0,"") as XmlFile;
						valid=pages != null;
					}
				}
			}
			return valid;
		}

		/// <summary>
		/// Creates the table on first use, and grows it while keeping existing entries when size
		/// exceeds its length; it never shrinks. Example: 10 entries and size 25 give a 25-slot
		/// table whose first 10 slots are the old entries.
		/// </summary>
		private void RebuildCondition(long size) {
			if(colorNames == null) {
				colorNames=new ConfigContext[size];
			} else {
				if(size>colorNames.Length) {
					ConfigContext[] entries=new ConfigContext[size];
					Array.Copy(colorNames,LineTableEditorAttribute.AllocateDockingPane(1688534),entries,LineTableEditorAttribute.AllocateDockingPane(1688538),colorNames.Length);
					colorNames=entries;
				}
			}
		}

		/// <summary>
		/// Reads a chunk from a fixed position into configRename and searches it for a marker. The
		/// returned offset of the marker within the chunk is also the adjustment that
		/// DisableEmulator applies when retrying. When the marker is found, childTop is read from
		/// the bytes that follow it.
		/// </summary>
		internal int ConnectFunction() {
			baseSession.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1688542),(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1688546));
			baseSession.Read(configRename,LineTableEditorAttribute.AllocateDockingPane(1688550),LineTableEditorAttribute.AllocateDockingPane(1688554));
			byte[] marker=new byte[LineTableEditorAttribute.AllocateDockingPane(1688558)];
			LineTableEditorAttribute.AllocateSymbol(marker,1688562);
			int headerOffset=PaneLoader.ListImage(configRename,LineTableEditorAttribute.AllocateDockingPane(1688568),marker);
			if((headerOffset<LineTableEditorAttribute.AllocateDockingPane(1688572) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688576)) {
				childTop=ResourceService.EnableVector.OpenDockingPane(configRename,headerOffset+LineTableEditorAttribute.AllocateDockingPane(1688580),LineTableEditorAttribute.AllocateDockingPane(1688584));
			}
			return headerOffset;
		}

		/// <summary>
		/// Parses the section at offset, then follows the two offsets stored in its trailer,
		/// recursing into each. Entries are only filled while empty, so the section reached first
		/// wins over those it points to. Reaching an offset already in sectionOffsets returns false
		/// instead of looping, and the finally block removes the offset on every exit.
		/// </summary>
		internal bool RebuildPlugin(byte[] buffer,long offset,int headerOffset) {
			if(!sectionOffsets.Add(offset)) {
				return false;
			}
			try {
				if(DisableEmulator(buffer,offset,headerOffset)) {
					// Taken right after the parse, before recursion appends more trailers, so this
					// local keeps this section's trailer for both lookups.
					PaneScope trailer=executeAvailable[executeAvailable.Count-LineTableEditorAttribute.AllocateDockingPane(1688674)];
					long previousOffset=(long)trailer.ResolvePane(ToolboxStream.ListImage(520575),LineTableEditorAttribute.BuildAssembly(1688678));
					if(previousOffset>LineTableEditorAttribute.AllocateDockingPane(1688686)) {
						if((RebuildPlugin(buffer,previousOffset,headerOffset) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688690)) {
							return LineTableEditorAttribute.AllocateDockingPane(1688694) != 0;
						}
					}
					long streamOffset=(long)trailer.ResolvePane(ToolboxStream.ListImage(520592),LineTableEditorAttribute.BuildAssembly(1688698));
					if(streamOffset>LineTableEditorAttribute.AllocateDockingPane(1688706)) {
						// A second offset that points back at this section, or fails the
						// stream-length check, returns early.
						if(streamOffset == offset ? LineTableEditorAttribute.AllocateDockingPane(1688714) != 0 : (streamOffset<baseSession.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688710)) {
							return LineTableEditorAttribute.AllocateDockingPane(1688718) != 0;
						}
						if((RebuildPlugin(buffer,streamOffset,headerOffset) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688722)) {
							return LineTableEditorAttribute.AllocateDockingPane(1688726) != 0;
						}
					}
					return LineTableEditorAttribute.AllocateDockingPane(1688730) != 0;
				} else {
					return LineTableEditorAttribute.AllocateDockingPane(1688734) != 0;
				}
			} finally {
				sectionOffsets.Remove(offset);
			}
		}

		/// <summary>
		/// Tries to parse a section at offset, up to a fixed number of attempts. The first byte not
		/// skipped picks the form: one character selects the table form, a range of characters the
		/// stream form. On failure, if the headerOffset check allows, it retries at offset plus
		/// headerOffset, shifting entries by the same amount. Example: offset 5000 and headerOffset
		/// 16 retry at 5016, and a table entry stored as 800 is recorded as 816.
		/// </summary>
		internal bool DisableEmulator(byte[] buffer,long offset,int headerOffset) {
			bool parsed=LineTableEditorAttribute.AllocateDockingPane(1688738) != 0;
			int shift=LineTableEditorAttribute.AllocateDockingPane(1688742);
			int attempt=LineTableEditorAttribute.AllocateDockingPane(1688746);
			while(attempt<LineTableEditorAttribute.AllocateDockingPane(1688818)) {
				baseSession.Seek(offset,(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1688750));
				int character=baseSession.ReadByte();
				while(PaneLoader.DisconnectFile(character)) {
					character=baseSession.ReadByte();
				}
				// Repositions the stream relative to its current position before the tokenizer
				// reads the section.
				baseSession.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1688754),(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1688758));
				if(character == LineTableEditorAttribute.AllocateDockingPane(1688762)) {
					if((pciturePaneAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688766)) {
						pciturePaneAvailable=LineTableEditorAttribute.AllocateDockingPane(1688770) != 0;
						toolboxSearchColor=LineTableEditorAttribute.AllocateDockingPane(1688774) != 0;
					}
					parsed=SplitDomain(buffer,shift);
				} else {
					if(character<LineTableEditorAttribute.AllocateDockingPane(1688778) ? LineTableEditorAttribute.AllocateDockingPane(1688790) != 0 : (character>LineTableEditorAttribute.AllocateDockingPane(1688782) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688786)) {
						if((pciturePaneAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688794)) {
							pciturePaneAvailable=LineTableEditorAttribute.AllocateDockingPane(1688798) != 0;
							toolboxSearchColor=LineTableEditorAttribute.AllocateDockingPane(1688802) != 0;
						}
						parsed=UnregisterPane(buffer,shift);
					}
				}
				if(parsed ? LineTableEditorAttribute.AllocateDockingPane(1688810) != 0 : headerOffset == LineTableEditorAttribute.AllocateDockingPane(1688806)) {
					break;
				}
				attempt+=LineTableEditorAttribute.AllocateDockingPane(1688814);
				// offset keeps accumulating on each retry, while shift stays equal to
				// headerOffset.
				offset+=headerOffset;
				shift=headerOffset;
			}
			return parsed;
		}

		/// <summary>
		/// Parses the table form. After an opening token it reads subsections, each a first number
		/// and a count followed by that many entries of offset, generation and kind char. This
		/// stops when the next byte fails the range check. It then expects two tokens and a trailer
		/// dictionary, converted by ToggleSymbol and appended to executeAvailable. A token of an
		/// unexpected type returns false and keeps the entries filled so far.
		/// </summary>
		private bool SplitDomain(byte[] buffer,int shift) {
			ActivityInfo tokenType;
			int length=projectWindow.FormatNetwork.CloseReference(buffer,out tokenType);
			if(((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1688822) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688826)) {
				return LineTableEditorAttribute.AllocateDockingPane(1688830) != 0;
			}
			while(true) {
				projectWindow.FormatNetwork.FormatNetwork();
				int next=baseSession.Peek();
				if(next<LineTableEditorAttribute.AllocateDockingPane(1688834) ? LineTableEditorAttribute.AllocateDockingPane(1688842) != 0 : next>LineTableEditorAttribute.AllocateDockingPane(1688838)) {
					break;
				}
				length=projectWindow.FormatNetwork.CloseReference(buffer,out tokenType);
				// The unsigned comparison rejects token types above the bound, including any that
				// would be negative as an int.
				if((uint)(int)tokenType>(uint)LineTableEditorAttribute.AllocateDockingPane(1688846)) {
					return LineTableEditorAttribute.AllocateDockingPane(1688850) != 0;
				}
				int first=(int)ConfigOptions.ShowToolbox(buffer,LineTableEditorAttribute.AllocateDockingPane(1688854),length);
				length=projectWindow.FormatNetwork.CloseReference(buffer,out tokenType);
				if((uint)(int)tokenType>(uint)LineTableEditorAttribute.AllocateDockingPane(1688858)) {
					return LineTableEditorAttribute.AllocateDockingPane(1688862) != 0;
				}
				int count=(int)ConfigOptions.ShowToolbox(buffer,LineTableEditorAttribute.AllocateDockingPane(1688866),length);
				// Example: first 10 and count 3 grow the table to 13 slots, and slots 10 to 12 are
				// filled.
				RebuildCondition(first+count);
				for(int number=first;number<first+count;number+=LineTableEditorAttribute.AllocateDockingPane(1688918)) {
					length=projectWindow.FormatNetwork.CloseReference(buffer,out tokenType);
					if((uint)(int)tokenType>(uint)LineTableEditorAttribute.AllocateDockingPane(1688870)) {
						return LineTableEditorAttribute.AllocateDockingPane(1688874) != 0;
					}
					long entryOffset=(long)ConfigOptions.ShowToolbox(buffer,LineTableEditorAttribute.AllocateDockingPane(1688878),length);
					length=projectWindow.FormatNetwork.CloseReference(buffer,out tokenType);
					if((uint)(int)tokenType>(uint)LineTableEditorAttribute.AllocateDockingPane(1688882)) {
						return LineTableEditorAttribute.AllocateDockingPane(1688886) != 0;
					}
					int generation=(int)ConfigOptions.ShowToolbox(buffer,LineTableEditorAttribute.AllocateDockingPane(1688890),length);
					length=projectWindow.FormatNetwork.CloseReference(buffer,out tokenType);
					// The kind is one byte of the token just read.
					char kind=(char)buffer[LineTableEditorAttribute.AllocateDockingPane(1688894)];
					// When this check on the entry's offset, generation, kind and number passes,
					// number is reset to a fixed slot. Because number is the loop variable, the
					// rest of the subsection is numbered on from there.
					if(!(entryOffset == 0L && generation == LineTableEditorAttribute.AllocateDockingPane(1688898) && kind == LineTableEditorAttribute.AllocateDockingPane(1688902)) ? LineTableEditorAttribute.AllocateDockingPane(1688910) != 0 : number == LineTableEditorAttribute.AllocateDockingPane(1688906)) {
						number=LineTableEditorAttribute.AllocateDockingPane(1688914);
					}
					// Only empty slots are filled, so an entry already set by a section parsed
					// earlier is kept.
					if(colorNames[number] == null) {
						colorNames[number]=new ConfigContext(entryOffset+shift,generation,kind);
					}
				}
			}
			length=projectWindow.FormatNetwork.CloseReference(buffer,out tokenType);
			if(((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1688926) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688930)) {
				return LineTableEditorAttribute.AllocateDockingPane(1688934) != 0;
			}
			length=projectWindow.FormatNetwork.CloseReference(buffer,out tokenType);
			if(((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1688938) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688942)) {
				return LineTableEditorAttribute.AllocateDockingPane(1688946) != 0;
			}
			PaneScope trailer=projectWindow.ShowToolbox(buffer,LineTableEditorAttribute.AllocateDockingPane(1688950),LineTableEditorAttribute.AllocateDockingPane(1688954));
			if(trailer == null) {
				return LineTableEditorAttribute.AllocateDockingPane(1688958) != 0;
			}
			PcitureLayout trailerStream=trailer.ToggleSymbol();
			executeAvailable.Add(trailerStream);
			return LineTableEditorAttribute.AllocateDockingPane(1688962) != 0;
		}

		/// <summary>
		/// Parses the stream form. The object at the current position must be a PcitureLayout,
		/// which serves both as the trailer appended to executeAvailable and as the source of entry
		/// data. The table is grown to the size key and, per the check, far enough to hold the
		/// stream's own number.
		/// </summary>
		internal bool UnregisterPane(byte[] buffer,int shift) {
			bool parsed=LineTableEditorAttribute.AllocateDockingPane(1688966) != 0;
			PcitureLayout xrefStream=projectWindow.CloseReference(buffer,LineTableEditorAttribute.AllocateDockingPane(1688970) != 0,"") as PcitureLayout;
			if(xrefStream != null) {
				executeAvailable.Add(xrefStream);
				int size=xrefStream.PrintQueue(ToolboxStream.ListImage(48870),LineTableEditorAttribute.AllocateDockingPane(1688974));
				RebuildCondition(size);
				if((xrefStream.ReduceComponent<colorNames.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1688978)) {
					RebuildCondition(xrefStream.ReduceComponent+LineTableEditorAttribute.AllocateDockingPane(1688982));
				}
				parsed=PrintServer(xrefStream,size,shift);
			}
			return parsed;
		}

		/// <summary>
		/// Reads three field widths from the widths array, then decodes the stream's data either as
		/// one range of size entries from a fixed start or as one range per first/count pair in the
		/// sections array. Example: pairs (0,5) and (20,3) cover entries 0–4 and 20–22. parsed
		/// holds the result of the last range.
		/// </summary>
		internal bool PrintServer(PcitureLayout xrefStream,int size,int shift) {
			bool parsed=LineTableEditorAttribute.AllocateDockingPane(1688986) != 0;
			ProjectCollection widths=xrefStream[ToolboxStream.ListImage(39095)] as ProjectCollection;
			if(widths != null) {
				int typeWidth=widths.Resolve(LineTableEditorAttribute.AllocateDockingPane(1688990));
				int offsetWidth=widths.Resolve(LineTableEditorAttribute.AllocateDockingPane(1688994));
				int generationWidth=widths.Resolve(LineTableEditorAttribute.AllocateDockingPane(1688998));
				OptionsSet data=xrefStream.OpenTreeNode as OptionsSet;
				ProjectCollection sections=xrefStream[ToolboxStream.ListImage(520603)] as ProjectCollection;
				if(sections == null) {
					parsed=EditMethod(data,LineTableEditorAttribute.AllocateDockingPane(1689002),size,typeWidth,offsetWidth,generationWidth,shift);
				} else {
					for(int index=LineTableEditorAttribute.AllocateDockingPane(1689006);index<sections.LoadDirectory;index+=LineTableEditorAttribute.AllocateDockingPane(1689014)) {
						int first=sections.Resolve(index);
						int count=sections.Resolve(index+LineTableEditorAttribute.AllocateDockingPane(1689010));
						parsed=EditMethod(data,first,count,typeWidth,offsetWidth,generationWidth,shift);
					}
				}
			}
			return parsed;
		}

		/// <summary>
		/// Decodes count entries from data, each made of a type, an offset and a generation field
		/// of the given byte widths. Each byte is added after shifting the value so far left, so
		/// the first byte is the most significant. A width of zero uses a default for that field.
		/// Bytes are consumed for every entry, even when its slot is already filled, which keeps
		/// later entries aligned.
		/// </summary>
		internal bool EditMethod(OptionsSet data,int first,int count,int typeWidth,int offsetWidth,int generationWidth,int shift) {
			int position;
			int typeField=LineTableEditorAttribute.AllocateDockingPane(1689018);
			int offsetField=LineTableEditorAttribute.AllocateDockingPane(1689022);
			int generationField=LineTableEditorAttribute.AllocateDockingPane(1689026);
			for(int number=first;number<first+count;number+=LineTableEditorAttribute.AllocateDockingPane(1689110)) {
				int start=LineTableEditorAttribute.AllocateDockingPane(1689030);
				generationField=start;
				offsetField=start;
				typeField=start;
				for(position=LineTableEditorAttribute.AllocateDockingPane(1689034);position<typeWidth;position+=LineTableEditorAttribute.AllocateDockingPane(1689042)) {
					typeField=(typeField<<LineTableEditorAttribute.AllocateDockingPane(1689038))+data.ReadByte();
				}
				for(position=LineTableEditorAttribute.AllocateDockingPane(1689046);position<offsetWidth;position+=LineTableEditorAttribute.AllocateDockingPane(1689054)) {
					offsetField=(offsetField<<LineTableEditorAttribute.AllocateDockingPane(1689050))+data.ReadByte();
				}
				for(position=LineTableEditorAttribute.AllocateDockingPane(1689058);position<generationWidth;position+=LineTableEditorAttribute.AllocateDockingPane(1689066)) {
					generationField=(generationField<<LineTableEditorAttribute.AllocateDockingPane(1689062))+data.ReadByte();
				}
				if(colorNames[number] == null) {
					int type=typeWidth != 0 ? typeField : LineTableEditorAttribute.AllocateDockingPane(1689070);
					// Maps type to a kind char: 0 and two other tested values each have their own
					// kind, and every other value falls to the last one.
					char kind=(char)(type == 0 ? LineTableEditorAttribute.AllocateDockingPane(1689094) : type == LineTableEditorAttribute.AllocateDockingPane(1689074) ? LineTableEditorAttribute.AllocateDockingPane(1689090) : type == LineTableEditorAttribute.AllocateDockingPane(1689078) ? LineTableEditorAttribute.AllocateDockingPane(1689086) : LineTableEditorAttribute.AllocateDockingPane(1689082));
					long entryOffset=offsetWidth != 0 ? offsetField : LineTableEditorAttribute.AllocateDockingPane(1689098);
					// Only the kind tested here gets shift added, so only its value is adjusted as
					// a position in the stream.
					if(kind == LineTableEditorAttribute.AllocateDockingPane(1689102)) {
						entryOffset+=shift;
					}
					int generation=generationWidth != 0 ? generationField : LineTableEditorAttribute.AllocateDockingPane(1689106);
					colorNames[number]=new ConfigContext(entryOffset,generation,kind);
				}
			}
			return LineTableEditorAttribute.AllocateDockingPane(1689114) != 0;
		}

		/// <summary>
		/// Unpacks an object stream whose data starts with count pairs of object number and
		/// relative offset, read with a parser over the stream's data. Each object is parsed at
		/// firstOffset plus its offset and stored in its table entry only when the entry check
		/// passes. For the kind tested, this means the entry's FormatNetwork must equal
		/// objectStream.ReduceComponent. Numbers outside the table are skipped.
		/// </summary>
		private void Resolve(PcitureLayout objectStream,int index) {
			int count=objectStream.PrintQueue(ToolboxStream.ListImage(40825),LineTableEditorAttribute.AllocateDockingPane(1689166));
			int firstOffset=objectStream.PrintQueue(ToolboxStream.ListImage(520616),LineTableEditorAttribute.AllocateDockingPane(1689170));
			int[] numbers=new int[count];
			int[] offsets=new int[count];
			OptionsSet data=objectStream.OpenTreeNode as OptionsSet;
			RegistryLayout parser=new RegistryLayout(data);
			ActivityInfo tokenType=(ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1689174);
			int length;
			for(int item=LineTableEditorAttribute.AllocateDockingPane(1689178);item<count;item+=LineTableEditorAttribute.AllocateDockingPane(1689198)) {
				length=parser.FormatNetwork.CloseReference(configRename,out tokenType);
				// A token of any other type leaves the default 0 in that slot.
				if((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1689182)) {
					numbers[item]=(int)ConfigOptions.ShowToolbox(configRename,LineTableEditorAttribute.AllocateDockingPane(1689186),length);
				}
				length=parser.FormatNetwork.CloseReference(configRename,out tokenType);
				if((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1689190)) {
					offsets[item]=(int)ConfigOptions.ShowToolbox(configRename,LineTableEditorAttribute.AllocateDockingPane(1689194),length);
				}
			}
			for(int item=LineTableEditorAttribute.AllocateDockingPane(1689202);item<count;item+=LineTableEditorAttribute.AllocateDockingPane(1689230)) {
				if(numbers[item]<LineTableEditorAttribute.AllocateDockingPane(1689206) ? LineTableEditorAttribute.AllocateDockingPane(1689214) != 0 : (numbers[item]<colorNames.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1689210)) {
					continue;
				}
				// Example: firstOffset 200 and offset 35 place the parser at 235 within the data.
				data.Seek((long)(firstOffset+offsets[item]),(SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1689218));
				IconType value=parser.AttachToolbar(configRename,numbers[item]);
				if(colorNames[numbers[item]] != null) {
					if(colorNames[numbers[item]].AllocateSymbol != LineTableEditorAttribute.AllocateDockingPane(1689222) ? LineTableEditorAttribute.AllocateDockingPane(1689226) != 0 : colorNames[numbers[item]].FormatNetwork == objectStream.ReduceComponent) {
						colorNames[numbers[item]].ShowToolbox=value;
					}
				}
			}
		}

		/// <summary>
		/// Loads every reference held by the cached dictionaries and arrays in the table. It then
		/// does the same for collected pages whose ExtractReference equals the tested value.
		/// </summary>
		internal void EnableTemplate() {
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1689234);index<colorNames.Length;index+=LineTableEditorAttribute.AllocateDockingPane(1689254)) {
				if(colorNames[index] == null ? LineTableEditorAttribute.AllocateDockingPane(1689238) != 0 : colorNames[index].ShowToolbox != null) {
					FunctionEditor kind=colorNames[index].ShowToolbox.GenerateLine;
					// A range test in one comparison: subtracting the lower bound makes smaller
					// kinds wrap to large unsigned values. Only kinds from the lower bound to the
					// lower bound plus the limit pass.
					if((uint)((int)kind-LineTableEditorAttribute.AllocateDockingPane(1689242))<=(uint)LineTableEditorAttribute.AllocateDockingPane(1689246)) {
						BatchBuildToolbox(colorNames[index].ShowToolbox as PaneScope);
					} else if((int)kind == LineTableEditorAttribute.AllocateDockingPane(1689250)) {
						RemoveBookmark(colorNames[index].ShowToolbox as ProjectCollection);
					}
				}
			}
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1689258);index<showTextFile.Count;index+=LineTableEditorAttribute.AllocateDockingPane(1689266)) {
				if(showTextFile[index].ExtractReference == LineTableEditorAttribute.AllocateDockingPane(1689262)) {
					BatchBuildToolbox(showTextFile[index]);
				}
			}
		}

		/// <summary>
		/// Replaces each reference in the dictionary with its loaded value, using
		/// DialogLayout.SortTextFile when loading fails so no reference remains. It recurses into
		/// nested dictionaries and arrays, but values loaded here are not descended into in the
		/// same call.
		/// </summary>
		internal void BatchBuildToolbox(PaneScope dictionary) {
			string[] keys=dictionary.CopyCondition;
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1689270);index<keys.Length;index+=LineTableEditorAttribute.AllocateDockingPane(1689278)) {
				string key=keys[index];
				switch(dictionary[key].GenerateLine) {
					case FunctionEditor.activeUri:
						IconType value=EditStream(dictionary[key] as NodeType,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1689274) != 0,"");
						if(value == null) {
							value=DialogLayout.SortTextFile;
						}
						dictionary[key]=value;
						break;
					case FunctionEditor.PaneSet:
						BatchBuildToolbox(dictionary[key] as PaneScope);
						break;
					case FunctionEditor.Array:
						RemoveBookmark(dictionary[key] as ProjectCollection);
						break;
				}
			}
		}

		/// <summary>
		/// Array counterpart of BatchBuildToolbox, with the same three cases and the same
		/// placeholder on a failed load.
		/// </summary>
		private void RemoveBookmark(ProjectCollection array) {
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1689282);index<array.LoadDirectory;index+=LineTableEditorAttribute.AllocateDockingPane(1689290)) {
				switch(array[index].GenerateLine) {
					case FunctionEditor.activeUri:
						IconType value=EditStream(array[index] as NodeType,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1689286) != 0,"");
						if(value == null) {
							value=DialogLayout.SortTextFile;
						}
						array[index]=value;
						break;
					case FunctionEditor.PaneSet:
						BatchBuildToolbox(array[index] as PaneScope);
						break;
					case FunctionEditor.Array:
						RemoveBookmark(array[index] as ProjectCollection);
						break;
				}
			}
		}

		/// <summary>
		/// Position of reference in nameMap, or -1 when it is absent, as List.IndexOf returns.
		/// </summary>
		internal int EditMenuItem(long reference) {
			return nameMap.IndexOf(reference);
		}

		/// <summary>
		/// Finds the page at index by counting leaves from the tree root, after checking index
		/// against the bounds set by fontFilter.
		/// </summary>
		internal PaneScope SplitIcon(int index) {
			if(index<LineTableEditorAttribute.AllocateDockingPane(1689294) ? LineTableEditorAttribute.AllocateDockingPane(1689302) != 0 : (index<fontFilter ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1689298)) {
				throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369141));
			}
			PaneScope pages=configInitial[DomainList.uriCount] as PaneScope;
			int counter=LineTableEditorAttribute.AllocateDockingPane(1689306);
			PaneScope page=SplitIcon(pages,index,ref counter);
			return page;
		}

		/// <summary>
		/// Depth-first search in which counter is the index of the first page under node. A leaf,
		/// known by its type name or by having no kids, matches when counter equals index.
		/// Otherwise node's count gives the number of pages below it: if index lies in [counter,
		/// counter+count) the search descends, else counter grows by count. Example: kids A (count
		/// 4) and B (count 6), index 6: A is skipped with counter 4, then B is entered.
		/// </summary>
		private PaneScope SplitIcon(PaneScope node,int index,ref int counter) {
			bool found=node.RebuildXmlFile(ToolboxStream.ListImage(49264),"") == ToolboxStream.ListImage(520629) || node[DomainList.pathInstance] == null ? index == counter : LineTableEditorAttribute.AllocateDockingPane(1689310) != 0;
			if(found) {
				return node;
			}
			int count=node.PrintQueue(ToolboxStream.ListImage(26653),LineTableEditorAttribute.AllocateDockingPane(1689314));
			if(index<counter ? LineTableEditorAttribute.AllocateDockingPane(1689318) != 0 : index<counter+count) {
				ProjectCollection kids=node[DomainList.pathInstance] as ProjectCollection;
				PaneScope kid;
				if(kids == null) {
					NodeType kidsReference=node[DomainList.pathInstance] as NodeType;
					if(kidsReference != null) {
						kids=EditStream(kidsReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1689322) != 0,"") as ProjectCollection;
					}
				}
				if(kids == null) {
					return null;
				}
				kid=null;
				for(int kidIndex=LineTableEditorAttribute.AllocateDockingPane(1689326);kidIndex<kids.LoadDirectory;kidIndex+=LineTableEditorAttribute.AllocateDockingPane(1689334)) {
					kid=kids[kidIndex] as PaneScope;
					if(kid == null) {
						NodeType kidReference=kids[kidIndex] as NodeType;
						if(kidReference != null) {
							kid=EditStream(kidReference,selectQuery,LineTableEditorAttribute.AllocateDockingPane(1689330) != 0,"") as PaneScope;
						}
					}
					kid=SplitIcon(kid,index,ref counter);
					if(kid != null) {
						return kid;
					}
				}
			} else {
				counter=counter+count;
			}
			return null;
		}

		/// <summary>
		/// Rebuilds the table by scanning the stream from position instead of trusting the
		/// sections. It tokenises to the end, recording each object's number, generation and
		/// offset. Objects of a tested type supply trailer keys for synthetic trailers. The table
		/// is then refilled from the scan, overwriting existing entries, and stream-form sections
		/// in executeAvailable fill only the slots still empty.
		/// </summary>
		internal bool ViewTreeNode(long position) {
			baseSession.Position=position;
			long start=baseSession.Position;
			baseSession.Read(configRename,LineTableEditorAttribute.AllocateDockingPane(1689454),LineTableEditorAttribute.AllocateDockingPane(1689458));
			baseSession.Position=start;
			byte[] marker=new byte[LineTableEditorAttribute.AllocateDockingPane(1689462)];
			LineTableEditorAttribute.AllocateSymbol(marker,1689466);
			int headerOffset=PaneLoader.ListImage(configRename,LineTableEditorAttribute.AllocateDockingPane(1689472),marker);
			// When the marker is found, scanning starts just past it instead of at position.
			if((headerOffset<LineTableEditorAttribute.AllocateDockingPane(1689476) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1689480)) {
				baseSession.Position=start+headerOffset+LineTableEditorAttribute.AllocateDockingPane(1689484);
			}
			IconType handlerMapValue=null;
			IconType containerMapValue=null;
			IconType colorEnabledValue=null;
			IconType lineAvailableValue=null;
			IconType managerHandleValue=null;
			long tokenStart=LineTableEditorAttribute.AllocateDockingPane(1689488);
			long objectNumber=LineTableEditorAttribute.AllocateDockingPane(1689492);
			long highestNumber=LineTableEditorAttribute.AllocateDockingPane(1689496);
			long generation=LineTableEditorAttribute.AllocateDockingPane(1689500);
			long objectOffset=LineTableEditorAttribute.AllocateDockingPane(1689504);
			long lastNumberOffset=LineTableEditorAttribute.AllocateDockingPane(1689508);
			List<long[]> objects=new List<long[]>();
			int length=LineTableEditorAttribute.AllocateDockingPane(1689512);
			while(true) {
				tokenStart=baseSession.Position;
				ActivityInfo tokenType;
				length=projectWindow.FormatNetwork.CloseReference(configRename,out tokenType);
				// Sliding window over numeric tokens that keeps the last two numbers and the start
				// of the first. When the next token type arrives, they give the object's number,
				// generation and offset. Example: 12 read at 500 and 0 read at 503 give number 12,
				// generation 0 and offset 500.
				if((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1689516)) {
					objectOffset=lastNumberOffset;
					objectNumber=generation;
					lastNumberOffset=tokenStart;
					generation=(int)ConfigOptions.ShowToolbox(configRename,LineTableEditorAttribute.AllocateDockingPane(1689520),length);
				}
				if((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1689524)) {
					long[] entry=new long[LineTableEditorAttribute.AllocateDockingPane(1689528)];
					entry[LineTableEditorAttribute.AllocateDockingPane(1689532)]=objectNumber;
					entry[LineTableEditorAttribute.AllocateDockingPane(1689536)]=generation;
					entry[LineTableEditorAttribute.AllocateDockingPane(1689540)]=objectOffset;
					objects.Add(entry);
					if(objectNumber>highestNumber) {
						highestNumber=objectNumber;
					}
					// The object is parsed with handlerMapValue and containerMapValue passed by
					// ref.
					PaneScope value=TestPciture(ref handlerMapValue,ref containerMapValue);
					if(value != null) {
						string type=value.RebuildXmlFile(DomainList.dataInstance,"");
						// Objects whose type value equals the tested name update the five running
						// keys and yield a synthetic trailer. Its idInstance sits a fixed step
						// above the highest number seen so far.
						if(type == ToolboxStream.ListImage(520653)) {
							if(value[DomainList.handlerMap] != null) {
								handlerMapValue=value[DomainList.handlerMap];
							}
							if(value[DomainList.containerMap] != null) {
								containerMapValue=value[DomainList.containerMap];
							}
							if(value[DomainList.colorEnabled] != null) {
								colorEnabledValue=value[DomainList.colorEnabled];
							}
							if(value[DomainList.lineAvailable] != null) {
								lineAvailableValue=value[DomainList.lineAvailable];
							}
							if(value[DomainList.managerHandle] != null) {
								managerHandleValue=value[DomainList.managerHandle];
							}
							PcitureLayout trailer=new PcitureLayout(value.ResolveMethod);
							trailer[DomainList.idInstance]=new ContextHelper((double)(highestNumber+LineTableEditorAttribute.AllocateDockingPane(1689544)));
							PcitureLayout valueStream=value as PcitureLayout;
							if(valueStream != null) {
								trailer.ReplaceCommand=valueStream.ReplaceCommand;
							}
							trailer[DomainList.colorEnabled]=colorEnabledValue;
							trailer[DomainList.handlerMap]=handlerMapValue;
							trailer[DomainList.lineAvailable]=lineAvailableValue;
							trailer[DomainList.managerHandle]=managerHandleValue;
							trailer[DomainList.containerMap]=containerMapValue;
							// Inserted at a fixed position, so each trailer found later in the
							// scan lands ahead of those inserted before it.
							executeAvailable.Insert(LineTableEditorAttribute.AllocateDockingPane(1689548),trailer);
						}
					}
				}
				// A trailer dictionary found in the scan updates the running keys the same way.
				// Keys it lacks keep their earlier values.
				if((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1689552)) {
					PaneScope trailerDictionary=projectWindow.ShowToolbox(configRename,LineTableEditorAttribute.AllocateDockingPane(1689556),LineTableEditorAttribute.AllocateDockingPane(1689560));
					if(trailerDictionary[DomainList.handlerMap] != null) {
						handlerMapValue=trailerDictionary[DomainList.handlerMap];
					}
					if(trailerDictionary[DomainList.containerMap] != null) {
						containerMapValue=trailerDictionary[DomainList.containerMap];
					}
					if(trailerDictionary[DomainList.colorEnabled] != null) {
						colorEnabledValue=trailerDictionary[DomainList.colorEnabled];
					}
					if(trailerDictionary[DomainList.lineAvailable] != null) {
						lineAvailableValue=trailerDictionary[DomainList.lineAvailable];
					}
					if(trailerDictionary[DomainList.managerHandle] != null) {
						managerHandleValue=trailerDictionary[DomainList.managerHandle];
					}
					PaneScope trailer=new PaneScope();
					trailer[DomainList.idInstance]=new ContextHelper((double)(highestNumber+LineTableEditorAttribute.AllocateDockingPane(1689564)));
					trailer[DomainList.colorEnabled]=colorEnabledValue;
					trailer[DomainList.handlerMap]=handlerMapValue;
					trailer[DomainList.lineAvailable]=lineAvailableValue;
					trailer[DomainList.managerHandle]=managerHandleValue;
					trailer[DomainList.containerMap]=containerMapValue;
					executeAvailable.Insert(LineTableEditorAttribute.AllocateDockingPane(1689568),trailer);
				}
				// Consumes one byte after this token type.
				if((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1689572)) {
					baseSession.ReadByte();
				}
				if((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1689576)) {
					break;
				}
			}
			// Entries are written in scan order, so a number seen twice keeps the later offset.
			RebuildCondition(highestNumber+LineTableEditorAttribute.AllocateDockingPane(1689584));
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1689588);index<objects.Count;index+=LineTableEditorAttribute.AllocateDockingPane(1689608)) {
				long[] entry=objects[index];
				objectNumber=entry[LineTableEditorAttribute.AllocateDockingPane(1689592)];
				generation=entry[LineTableEditorAttribute.AllocateDockingPane(1689596)];
				objectOffset=entry[LineTableEditorAttribute.AllocateDockingPane(1689600)];
				colorNames[objectNumber]=new ConfigContext(objectOffset,(int)generation,(char)LineTableEditorAttribute.AllocateDockingPane(1689604));
			}
			for(int index=LineTableEditorAttribute.AllocateDockingPane(1689612);index<executeAvailable.Count;index+=LineTableEditorAttribute.AllocateDockingPane(1689624)) {
				PcitureLayout xrefStream=executeAvailable[index] as PcitureLayout;
				if(xrefStream != null) {
					int size=xrefStream.PrintQueue(ToolboxStream.ListImage(48870),LineTableEditorAttribute.AllocateDockingPane(1689616));
					// Stream-form sections then fill only the slots the scan left empty, since
					// EditMethod never overwrites an entry.
					PrintServer(xrefStream,size,LineTableEditorAttribute.AllocateDockingPane(1689620));
				}
			}
			// A fixed slot always receives this fixed entry, even if the scan found an object
			// there.
			colorNames[LineTableEditorAttribute.AllocateDockingPane(1689628)]=new ConfigContext((long)LineTableEditorAttribute.AllocateDockingPane(1689632),LineTableEditorAttribute.AllocateDockingPane(1689636),(char)LineTableEditorAttribute.AllocateDockingPane(1689640));
			return LineTableEditorAttribute.AllocateDockingPane(1689644) != 0;
		}

		/// <summary>
		/// Rebuilds configInitial from the root reference of the trailer at a fixed index. It uses
		/// the value already cached in the root's table entry and does not load the object itself.
		/// </summary>
		internal void InsertIcon() {
			PaneScope trailer=executeAvailable[LineTableEditorAttribute.AllocateDockingPane(1689821)];
			NodeType rootReference=trailer[DomainList.colorEnabled] as NodeType;
			if(rootReference != null) {
				ConfigContext entry=UnregisterActivity[rootReference.JoinTreeNode];
				configInitial=new ClientDesigner(entry.ShowToolbox as PaneScope);
			}
		}
	}
}
