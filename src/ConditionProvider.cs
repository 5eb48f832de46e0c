/*
 * Keeps a list of page wrappers in step with a tree of nodes. Each node stores a child array under
 * pathInstance, a parent link under idID and a count under propStorePosition. The constructor
 * wraps the existing nodes without relinking them. Overridden InsertItem, SetItem, RemoveItem and
 * ClearItems then link or unlink nodes, adjust ancestor counts, and set or clear each item's
 * CopyCondition, which marks which owner holds it. Insertion also merges the item's annotations
 * and optional content entries into collections held by editFilter. PublishTreeNode regroups the
 * root's children under new intermediate nodes, either by a recursive split or by fixed-size
 * chunks.
 */
using System;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer {
	
	public class ConditionProvider : Collection<PackageResolver> {
		
		/// <summary>
		/// Owner written into each held item's CopyCondition; it also supplies the root node, the
		/// shared annotation store and the optional content catalog.
		/// </summary>
		MethodFactory editFilter;
		/// <summary>
		/// Root node, fetched once in the constructor; every child-array lookup in this class
		/// starts from it or from a parent link.
		/// </summary>
		XmlFile treeRoot;

		/// <summary>
		/// firstNames picks one of two values passed to each wrapper; sessionToken and
		/// outputAvailable are passed through unchanged.
		/// </summary>
		internal ConditionProvider ( MethodFactory editFilter, bool firstNames, bool sessionToken, bool outputAvailable ) {
			this.editFilter = editFilter;
			
			// The entry must be an XmlFile, because the next line dereferences the result of this
			// cast.
			this.treeRoot = editFilter.ExitNetwork.OrderEditor[ DomainList.uriCount ] as XmlFile;
			// This is the loop bound unless SearchToolbox exists, in which case its SaveDevice
			// count replaces it.
			int count = this.treeRoot.PrintQueue( ToolboxStream.ListImage( 26653 ), LineTableEditorAttribute.AllocateDockingPane( 26300 ) );
			
			ProjectCollection structPath = this.treeRoot[ DomainList.pathInstance ] as ProjectCollection;
			// A missing child array is created together with a fresh count entry, so the array and
			// its count start out consistent.
			if ( structPath == null ) {
				structPath = new ProjectCollection();
				this.treeRoot[ DomainList.pathInstance ] = structPath;
				this.treeRoot[ DomainList.propStorePosition ] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 26304 ) );
			}
			
			if ( editFilter.ExitNetwork.SearchToolbox != null ) {
				count = editFilter.ExitNetwork.SearchToolbox.SaveDevice.Count;
			}
			
			for ( int i = LineTableEditorAttribute.AllocateDockingPane( 26312 ); i < count; i = i + LineTableEditorAttribute.AllocateDockingPane( 26328 ) ) {
				
				PackageResolver fieldIndex = new PackageResolver( editFilter.ExitNetwork.SearchToolbox.SaveDevice[ i ], firstNames ? LineTableEditorAttribute.AllocateDockingPane( 26320 ) : LineTableEditorAttribute.AllocateDockingPane( 26316 ), sessionToken, outputAvailable );
				fieldIndex.CopyCondition = editFilter;
				fieldIndex.SelectServer.EditStub = LineTableEditorAttribute.AllocateDockingPane( 26324 ) != 0;
				
				// base.InsertItem skips the override, so these nodes are not relinked or merged a
				// second time. Calling the override would throw, because CopyCondition was just
				// set.
				base.InsertItem( i, fieldIndex );
			}
		}

		/// <summary>
		/// Items that already have an owner are refused. The item is added only when PrintServer's
		/// lookup of its node in the root array matches the fixed value. Otherwise the call returns
		/// without adding anything.
		/// </summary>
		protected override void InsertItem ( int index, PackageResolver newItem ) {
			if ( newItem.CopyCondition != null ) {
				throw new InvalidOperationException ( ToolboxStream.ListImage( 39714 ) );
			}
			
			ProjectCollection structPath = this.treeRoot[ DomainList.pathInstance ] as ProjectCollection;
			
			if ( structPath.PrintServer( newItem.SelectServer ) == LineTableEditorAttribute.AllocateDockingPane( 26092 ) ) {
				
				base.InsertItem( index, newItem );
				// When the root array's size equals the fixed value, the node goes straight into
				// the root array and the count is rebuilt from the array size. In every other case
				// BuildAssembly places it beside a neighbouring item under that item's parent.
				if ( structPath.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane( 26096 ) ) {
					structPath.RebuildPlugin( index, newItem.SelectServer ); //the kid is alone, update page tree root
					newItem.SelectServer[ DomainList.idID ] = this.treeRoot;
					this.treeRoot[ DomainList.propStorePosition ] = new ContextHelper( structPath.LoadDirectory );
				} else {
					BuildAssembly( index, newItem.EditComponent );
				}
				
				// Ownership is set only after the node is linked, so an early exception leaves the
				// item unowned.
				newItem.CopyCondition = editFilter;
				
				//Merge annotations in this kid
				for ( int i = LineTableEditorAttribute.AllocateDockingPane( 26100 ); i < newItem.ReplaceAssembly.Count; i = i + LineTableEditorAttribute.AllocateDockingPane( 26104 ) ) {
					// The store is read by key before the add, so a key that already existed is
					// detected. In that case the kid's entry at i is replaced by the stored
					// annotation, and both then share one object.
					IconList annotation = editFilter.EnableConnection.OrderStream[ newItem.ReplaceAssembly[ i ].EditIcon ];
					editFilter.EnableConnection.OrderStream.BuildAssembly( newItem.ReplaceAssembly[ i ] );
					if ( annotation != null ) { // An annotation with the same key exists
						newItem.ReplaceAssembly.AllocateSymbol( newItem.ReplaceAssembly[ i ] );
						newItem.ReplaceAssembly.PublishTreeNode( i, annotation );
					}
				}
				
				//Merge optional content properties in this kid
				if ( newItem.ToggleSymbol.Count > LineTableEditorAttribute.AllocateDockingPane( 26108 ) ) {
					// The catalog is created only when an inserted item actually carries optional
					// content entries.
					if ( editFilter.DisableEmulator == null ) {
						editFilter.DisableEmulator = new StreamTree();
					}
					for ( int i = LineTableEditorAttribute.AllocateDockingPane( 26112 ); i < newItem.ToggleSymbol.Count; i = i + LineTableEditorAttribute.AllocateDockingPane( 26128 ) ) {
						StubTree annotation = newItem.ToggleSymbol[ i ] as StubTree;
						// Container entries register each nested entry with no kid, so nothing is
						// written back for them. A plain entry is passed with its kid and index,
						// so it can be swapped for an existing catalog object.
						if ( annotation != null ) {
							for ( int j = LineTableEditorAttribute.AllocateDockingPane( 26116 ); j < annotation.FormatNetwork.Count; j = j + LineTableEditorAttribute.AllocateDockingPane( 26124 ) ) {
								AllocateDockingPane( annotation.FormatNetwork[ j ] as SelectionSerializer, null, LineTableEditorAttribute.AllocateDockingPane( 26120 ) );
							}
						} else {
							AllocateDockingPane( newItem.ToggleSymbol[ i ] as SelectionSerializer, newItem, i );
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Looks up the catalog by the entry's DisconnectFile. An unknown entry is added. A known
		/// one replaces the kid's entry at index, with the list's DisconnectFile flag set before
		/// the write and set again after it.
		/// </summary>
		void AllocateDockingPane ( SelectionSerializer optionalContentProperties, PackageResolver kid, int index ) {
			SelectionSerializer oc = this.editFilter.DisableEmulator.ShowToolbox.GetOptionalContentGroupForCosObject( optionalContentProperties.DisconnectFile );
			if ( oc == null ) {
				this.editFilter.DisableEmulator.ShowToolbox.Add( optionalContentProperties );
			} else if ( kid != null ) { // Object already exists in catalog, update it
				kid.ToggleSymbol.DisconnectFile = LineTableEditorAttribute.AllocateDockingPane( 26132 ) != 0;
				kid.ToggleSymbol[ index ] = oc;
				kid.ToggleSymbol.DisconnectFile = LineTableEditorAttribute.AllocateDockingPane( 26136 ) != 0;
			}
		}

		/// <summary>
		/// Replacing keeps the tree in step: the new node takes the old node's slot in its parent
		/// array and its parent is set to that node; one page replaces one, so no count changes.
		/// </summary>
		protected override void SetItem ( int index, PackageResolver newItem ) {
			// Uses the same ownership guard as insertion.
			if ( newItem.CopyCondition != null ) {
				throw new InvalidOperationException ( ToolboxStream.ListImage( 39714 ) );
			}
			PackageResolver oldItem = base[ index ];
			base.SetItem ( index, newItem );
			// The slot is found by searching the old node's parent array for that node, so the old
			// item must still be linked at this point.
			PaneScope parent = oldItem.EditComponent[ DomainList.idID ] as PaneScope;
			ProjectCollection structPath = parent[ DomainList.pathInstance ] as ProjectCollection;
			structPath[ structPath.PrintServer( oldItem.EditComponent ) ] = newItem.SelectServer;
			newItem.SelectServer[ DomainList.idID ] = parent;
			// The old node is detached from the tree and released, and the new item takes
			// ownership.
			oldItem.EditComponent[ DomainList.idID ] = null;
			oldItem.CopyCondition = null;
			newItem.CopyCondition = editFilter;
		}

		protected override void RemoveItem ( int index ) {
			// Items whose HideQueue is null cannot be removed.
			if ( base[ index ].HideQueue == null ) {
				throw new InvalidOperationException ( ToolboxStream.ListImage( 39785 ) );
			}
			
			// Annotations are cleared and ownership released before the item leaves the list.
			base[index].ReplaceAssembly.Clear();
			base[index].CopyCondition = null;
			
			// Remove kid
			PackageResolver prevParent = base[ index ];
			base.RemoveItem( index );
			
			// Unlinks the node and fixes ancestor counts, then clears references to the removed
			// item from editFilter's optional content groups.
			AllocateSymbol( prevParent );
			ShowToolbox( editFilter.EditStub, prevParent );
		}

		protected override void ClearItems () {
			for ( int i = LineTableEditorAttribute.AllocateDockingPane( 26140 ); i < Count; i = i + LineTableEditorAttribute.AllocateDockingPane( 26144 ) ) {
				// Owners are released first, because the items can no longer be reached after
				// base.ClearItems.
				this[ i ].CopyCondition = null;
			}
			
			base.ClearItems();
			
			ProjectCollection structPath = this.treeRoot[ DomainList.pathInstance ] as ProjectCollection;
			// Only the root array is emptied and its count reset, so any intermediate nodes go
			// with it.
			structPath.DisableEmulator();
			this.treeRoot[ DomainList.propStorePosition ] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 26148 ) );
		}

		/// <summary>
		/// Linear search comparing node references; returns a fixed value when no item holds the
		/// element.
		/// </summary>
		internal int DisconnectFile ( PaneScope element ) {
			for ( int i = LineTableEditorAttribute.AllocateDockingPane( 26156 ); i < Count; i = i + LineTableEditorAttribute.AllocateDockingPane( 26160 ) ) {
				if ( this[ i ].SelectServer == element ) {
					return i;
				}
			}
			return LineTableEditorAttribute.AllocateDockingPane( 26164 );
		}

		public PackageResolver FormatNetwork () {
			return FormatNetwork( SolutionType.cancelToken );
		}

		/// <summary>
		/// Add goes through the InsertItem override, so the new wrapper is linked into the tree and
		/// owned before it is returned.
		/// </summary>
		public PackageResolver FormatNetwork ( SolutionType position ) {
			PackageResolver kid = new PackageResolver( position );
			Add( kid );
			return kid;
		}

		/// <summary>
		/// Uses the previous item as neighbour when insertedIndex is above a fixed value, otherwise
		/// the next one, with a matching offset. The new node goes into the neighbour's parent
		/// array at the neighbour's position plus the offset.
		/// </summary>
		void BuildAssembly ( int insertedIndex, PaneScope insertedElement ) {
			PackageResolver sibling = null;
			int offset = LineTableEditorAttribute.AllocateDockingPane( 26168 );
			if ( insertedIndex > LineTableEditorAttribute.AllocateDockingPane( 26172 ) ) {
				sibling = this[ insertedIndex - LineTableEditorAttribute.AllocateDockingPane( 26176 ) ];
				offset = LineTableEditorAttribute.AllocateDockingPane( 26180 );
			} else {
				sibling = this[ insertedIndex + LineTableEditorAttribute.AllocateDockingPane( 26184 ) ];
				offset = LineTableEditorAttribute.AllocateDockingPane( 26188 );
			}
			PaneScope parent = sibling.EditComponent[ DomainList.idID ] as PaneScope;
			if ( parent != null ) {
				ProjectCollection structPath = parent[ DomainList.pathInstance ] as ProjectCollection;
				if ( structPath != null ) {
					int siblingIndex = structPath.PrintServer( sibling.EditComponent );
					// At a nonzero sibling index this test depends only on a fixed value. At index
					// zero it depends on which offset was chosen above.
					if ( siblingIndex != 0 ? LineTableEditorAttribute.AllocateDockingPane( 26196 ) != 0 : offset == LineTableEditorAttribute.AllocateDockingPane( 26192 ) ) {
						offset = LineTableEditorAttribute.AllocateDockingPane( 26200 );
					}
					structPath.RebuildPlugin( siblingIndex + offset, insertedElement );
					insertedElement[ DomainList.idID ] = parent;
				}
				// Walks every ancestor up to the root and adds a fixed step to each count that
				// exists.
				while ( parent != null ) {
					ContextHelper count = parent[ DomainList.propStorePosition ] as ContextHelper;
					if ( count != null ) {
						parent[ DomainList.propStorePosition ] = new ContextHelper( count.ExitPciture + LineTableEditorAttribute.BuildAssembly( 26204 ) );
					}
					parent = parent[ DomainList.idID ] as PaneScope;
				}
			}
		}

		/// <summary>
		/// Walks upward from the removed node, lowering each ancestor's count. An ancestor whose
		/// count reaches the fixed value is unlinked from its own parent on the next pass, so
		/// emptied intermediate nodes are pruned upward. Once a non-empty ancestor is met, only
		/// counts change.
		/// </summary>
		void AllocateSymbol ( PackageResolver kid ) {
			
			PaneScope nextEmpty = null;
			PaneScope currParent = kid.EditComponent;
			PaneScope parent = currParent[ DomainList.idID ] as PaneScope;
			
			while ( parent != null ) {
				nextEmpty = null;
				ContextHelper count = parent[ DomainList.propStorePosition ] as ContextHelper;
				
				if ( count != null ) {
					double newCount = count.ExitPciture - LineTableEditorAttribute.BuildAssembly( 26212 );
					parent[ DomainList.propStorePosition ] = new ContextHelper( newCount );
					nextEmpty = newCount == LineTableEditorAttribute.BuildAssembly( 26220 ) ? parent : null;
				}
				
				ProjectCollection structPath = parent[ DomainList.pathInstance ] as ProjectCollection;
				
				if ( structPath != null && currParent != null ) {
					structPath.UnregisterPane( currParent );
					currParent[ DomainList.idID ] = null;
				}
				
				currParent = nextEmpty;
				parent = parent[ DomainList.idID ] as PaneScope;
			}
		}

		void ShowToolbox ( IconQueue optionalContentGroups, PackageResolver kid ) {
			for ( int i = LineTableEditorAttribute.AllocateDockingPane( 26232 ); i < optionalContentGroups.Count; i = i + LineTableEditorAttribute.AllocateDockingPane( 26240 ) ) {
				PartitionSettings visibilityExpr = null;
				// The expression comes from OrderStream's DeleteIcon when OrderStream is a
				// PageDesigner, otherwise from BuildSymbol. Only a reference to this exact kid is
				// cleared.
				PageDesigner oc = optionalContentGroups[ i ].OrderStream as PageDesigner;
				
				if ( oc != null ) {
					visibilityExpr = oc.DeleteIcon as PartitionSettings;
				} else {
					visibilityExpr = optionalContentGroups[ i ].BuildSymbol as PartitionSettings;
				}
				
				if ( visibilityExpr != null && visibilityExpr.CopyIcon == kid ) {
					visibilityExpr.CopyIcon = null;
				}
			}
		}

		public void PublishTreeNode () {
			
			ProjectCollection structPath = this.treeRoot[ DomainList.pathInstance ] as ProjectCollection;
			
			// A root array above the fixed size gets the recursive even split. Otherwise it is cut
			// into fixed-size chunks.
			if ( structPath.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane( 26244 ) ) {
				AttachToolbar( structPath, treeRoot );
			} else {
				CloseReference( structPath, treeRoot );
			}
		}

		/// <summary>
		/// Builds maxChildren new nodes, each with a type entry, its own count, its own array and a
		/// parent link, and moves the kids into them in order. Any node still too large is split
		/// again recursively.
		/// </summary>
		void AttachToolbar ( ProjectCollection kids, PaneScope parent ) {
			ProjectCollection children = new ProjectCollection();
			
			// Create parent
			int maxChildren = LineTableEditorAttribute.AllocateDockingPane( 26248 );
			int count = kids.LoadDirectory;
			int quotient = count / maxChildren;
			
			int[] childCount = new int[ maxChildren ];
			for ( int i = LineTableEditorAttribute.AllocateDockingPane( 26252 ); i < maxChildren; i = i + LineTableEditorAttribute.AllocateDockingPane( 26256 ) ) {
				childCount[ i ] = quotient;
			}
			// The last node takes the remainder. For example, with maxChildren 4 and 10 kids,
			// quotient is 2 and the sizes are 2, 2, 2 and 4.
			childCount[ maxChildren - LineTableEditorAttribute.AllocateDockingPane( 26260 ) ] = quotient + ( count - quotient * maxChildren );
			
			int kidIndex = LineTableEditorAttribute.AllocateDockingPane( 26264 );
			for ( int i = LineTableEditorAttribute.AllocateDockingPane( 26268 ); i < maxChildren; i = i + LineTableEditorAttribute.AllocateDockingPane( 26280 ) ) {
				XmlFile grand = new XmlFile();
				grand[ DomainList.dataInstance ] = DomainList.uriCount;
				grand[ DomainList.propStorePosition ] = new ContextHelper( childCount[ i ] );
				ProjectCollection grandsGrand = new ProjectCollection();
				grand[ DomainList.pathInstance ] = grandsGrand;
				grand[ DomainList.idID ] = parent;
				
				// move kids to their new parent
				for ( int j = kidIndex; j < kidIndex + childCount[ i ]; j = j + LineTableEditorAttribute.AllocateDockingPane( 26272 ) ) {
					PaneScope kid = kids[ j ] as PaneScope;
					if ( kid != null ) {
						grandsGrand.ConnectFunction( kid );
						kid[ DomainList.idID ] = grand;
					}
				}
				children.ConnectFunction( grand );
				if ( grandsGrand.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane( 26276 ) ) {
					AttachToolbar( grandsGrand, grand );
				} else {
					CloseReference( grandsGrand, grand );
				}
				kidIndex += childCount[ i ];
			}
			
			// The original array is emptied only after the loop has read it by index. It is then
			// refilled, so the parent keeps the same array object.
			kids.DisableEmulator();
			kids.ToggleReference( children );
		}

		/// <summary>
		/// Groups the kids into consecutive chunks of at most maxChildren, with no recursion. For
		/// example, with a limit of 4, 10 kids give chunks of 4, 4 and 2.
		/// </summary>
		void CloseReference ( ProjectCollection kids, PaneScope parent ) {
			ProjectCollection children = new ProjectCollection();
			
			// Create parent
			int maxChildren = LineTableEditorAttribute.AllocateDockingPane( 26284 );
			int count = kids.LoadDirectory;
			int kidIndex = LineTableEditorAttribute.AllocateDockingPane( 26288 );
			
			while ( count > LineTableEditorAttribute.AllocateDockingPane( 26296 ) ) {
				int childCount = System.Math.Min( count, maxChildren );
				XmlFile grand = new XmlFile();
				grand[ DomainList.dataInstance ] = DomainList.uriCount;
				grand[ DomainList.propStorePosition ] = new ContextHelper( childCount );
				ProjectCollection grandsGrand = new ProjectCollection();
				grand[ DomainList.pathInstance ] = grandsGrand;
				grand[ DomainList.idID ] = parent;
				
				// move kids to their new parent
				for ( int j = kidIndex; j < kidIndex + childCount; j = j + LineTableEditorAttribute.AllocateDockingPane( 26292 ) ) {
					PaneScope kid = kids[ j ] as PaneScope;
					if ( kid != null ) {
						grandsGrand.ConnectFunction( kid );
						kid[ DomainList.idID ] = grand;
					}
				}
				children.ConnectFunction( grand );
				
				count -= childCount;
				kidIndex += childCount;
			}
			
			kids.DisableEmulator();
			kids.ToggleReference( children );
		}
	}
}
