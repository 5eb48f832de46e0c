/*
 * Lays out a list of items in a grid, filling rows of up to groupCount cells from left to right
 * and then top to bottom. AllocateSymbol sizes each column to its widest item and each row to its
 * tallest. It then writes each item's position, centred in its cell, and returns the grid's total
 * size with the gaps included. The columnWidths and rowHeights arrays are rebuilt on every
 * AllocateSymbol call.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	public class DirectoryTree : PcitureEventArgs
	{
		int groupCount;
		int[] columnWidths;
		int[] rowHeights;
		
		public DirectoryTree() : this(4)
		{
		}
		
		public DirectoryTree(int textAlignment)
		{
			// Counts below 1 become 1, so the column count used in the divisions
			// below is never 0.
			if (textAlignment < 1)
				textAlignment = 1;
			this.groupCount = textAlignment;
		}
		
		/// <summary>
		/// Works on the row that holds item visibilityBitmap: with 4 per row, item 6 is in row 1,
		/// which covers items 4 to 7, or fewer if the list ends first. Each member adds its
		/// FormatTreeNode span to the divisor and adds the chosen item's value plus a fixed amount
		/// to majorStart. The result scales what is left of batchSize by that divisor.
		/// </summary>
		internal override int BuildAssembly(System.Collections.Generic.List<ClientStream> isNotice, int visibilityBitmap, int batchSize, double outputAvailable)
		{
			int majorSetSize = isNotice[visibilityBitmap].ResolvePane.AllocateDialog;
			
			int siblingCnt = System.Math.Min(this.groupCount, isNotice.Count);
			
			int startIndex = visibilityBitmap / siblingCnt;
			int siblingStartIndex = startIndex * siblingCnt;
			int siblingEndIndex = System.Math.Min(isNotice.Count, siblingStartIndex + siblingCnt);
			
			double minorSetSize = majorSetSize;
			int majorStart = majorSetSize;
			for (int i = siblingStartIndex; i < siblingEndIndex; i += 1)
			{
				PackageResolver file = isNotice[i].LoadDirectory.PublishTreeNode;
				int[] sizes = ActivityScope.FormatTreeNode(file.ListResource, file.EditIcon, file.DeleteRegistry * outputAvailable, file.DeleteRegistry * outputAvailable);
				minorSetSize += sizes[1] - sizes[0];
				majorStart += majorSetSize + LineTableEditorAttribute.AllocateDockingPane(79410);
			}
			
			return (int)(LineTableEditorAttribute.AllocateDockingPane(79418) * (batchSize - majorStart) / minorSetSize);
		}
		
		internal override VectorInvoker AllocateSymbol(System.Collections.Generic.List<ClientStream> isNotice, int visibilityBitmap, int batchSize, int outputAvailable)
		{
			int actualSets = System.Math.Min(this.groupCount, isNotice.Count);
			// The row count rounds up, so 5 items at 2 per row give (5+1)/2 = 3 rows, and the last
			// row holds one item.
			int minorSetCount = (isNotice.Count + actualSets - 1) / actualSets;
			this.columnWidths = new int[actualSets];
			this.rowHeights = new int[minorSetCount];
			
			for (int i = 0; i < isNotice.Count; i += 1)
			{
				int group = i / actualSets;
				int index = i % actualSets;
				
				if (this.columnWidths[index] < isNotice[i].ToggleReference)
					this.columnWidths[index] = isNotice[i].ToggleReference;
				if (this.rowHeights[group] < isNotice[i].RebuildPlugin)
					this.rowHeights[group] = isNotice[i].RebuildPlugin;
			}

			int major = 0;
			int minor = 0;
			int mref = 0;
			for (int i = 0; i < isNotice.Count; i += 1)
			{
				int group = i / actualSets;
				int index = i % actualSets;
				
				if (major != group)
				{
					mref += this.rowHeights[major];
					major = group;
					minor = 0;						
				}
				// The x is the left gap, plus the widths of earlier columns in the row (minor),
				// plus one gap per earlier column, plus a fixed offset, plus half of the column's
				// spare width, which centres the item. The y is built the same way from mref.
				isNotice[i].RebuildCondition = batchSize + minor + index * batchSize + LineTableEditorAttribute.AllocateDockingPane(79458) + (this.columnWidths[index] - isNotice[i].ToggleReference) / 2;
				isNotice[i].ConnectFunction = outputAvailable + mref + group * outputAvailable + LineTableEditorAttribute.AllocateDockingPane(79466) + (this.rowHeights[group] - isNotice[i].RebuildPlugin) / 2;
				minor += this.columnWidths[index];
			}
			
			int width = 0;
			for (int j = 0; j < this.columnWidths.Length; j += 1)
			{
				width += this.columnWidths[j];
			}
			width += (actualSets + 1) * batchSize;
			int height = 0;
			for (int j = 0; j < this.rowHeights.Length; j += 1)
			{
				height += this.rowHeights[j];
			}
			height += (minorSetCount + 1) * outputAvailable;
			
			return new VectorInvoker(width, height);
		}
		
		public override string ToString()
		{
			if (this.groupCount == -1)
				return "Horizontal";
			else
				return "Vertical";
		}
	}
}
