/*
 * The code rewrites per-record fields of an ActivityList in runs, where each run ends at the index
 * that ActivityList.EditStream returns. PackageHelper drives a table-based state machine over the
 * records' SplitDrive values and stamps InsertActivator with an action and a rolling counter, then
 * passes each run to ExitPciture. AddinDictionary gives each record of a run a DeleteConfig rank,
 * sorts the run by that rank and hands sub-ranges to IncreaseAssistant. TemplateEventArgs passes
 * instances of both loaders to its plan and fills every record's SplitDrive from
 * IconSerializer.EditComponent. PageContext builds one StubSet per input code, and
 * ConnectionHelper keeps a depth-capped stack of DockingPaneStack entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Ranks the records of each run, sorts the run by rank and splits part of it into sub-ranges.
	/// Every number it compares or stores comes from LineTableEditorAttribute.AllocateDockingPane,
	/// so behaviour follows those looked-up values.
	/// </summary>
	internal class AddinDictionary:ConnectionLoader
	{
		/// <summary>Initializes a new instance of the AddinDictionary class.</summary>
		public AddinDictionary()
		{
		}
		
		// Constants
		private static int activeUri = ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1555826)) | ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1555830)) | ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1555834)) | ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1555838)) | ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1555842)) | ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1555846));
		
		// Methods
		public bool ListImage(DriveLayout layout, DomainProvider provider, ActivityList activities)
		{
			// The result starts as one looked-up flag and is replaced by another only when
			// XmlFileLayout.ConnectPage succeeds. The runs are processed whatever ConnectPage
			// returns.
			bool result = LineTableEditorAttribute.AllocateDockingPane(1555562) != 0;
			if (XmlFileLayout.ConnectPage(provider, activities, LineTableEditorAttribute.AllocateDockingPane(1555566), LineTableEditorAttribute.AllocateDockingPane(1555570), LineTableEditorAttribute.AllocateDockingPane(1555574), LineTableEditorAttribute.AllocateDockingPane(1555578)))
			{
				result = LineTableEditorAttribute.AllocateDockingPane(1555582) != 0;
			}
			// i is the start of a run and j its end boundary. After each run i takes j and
			// EditStream(i) gives the next boundary. When RebuildBuilder is zero, the first
			// boundary is a looked-up value and EditStream is not called.
			int length = activities.RebuildBuilder;
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1555586), j = length != 0?activities.EditStream(LineTableEditorAttribute.AllocateDockingPane(1555594)):LineTableEditorAttribute.AllocateDockingPane(1555590); i < length; i = j, j = activities.EditStream(i))
			{
				AllocateDockingPane(layout, provider, activities, i, j);
			}
			return result;
		}
		/// <summary>
		/// Masks the InsertActivator of the run's first record and leaves the whole run untouched
		/// when that value is above a limit. Otherwise the run is ranked and sorted by
		/// FormatTreeNode.
		/// </summary>
		private void  AllocateDockingPane(DriveLayout activeUri, DomainProvider firstNames, ActivityList sessionToken, int start, int end)
		{
			int FreeOutline = sessionToken.FreeOutline[start].InsertActivator & LineTableEditorAttribute.AllocateDockingPane(1555598);
			int LogicalLine;
			int tmpIncVal189 = FreeOutline;
			LogicalLine = tmpIncVal189;
			// The uint casts make a negative masked value compare as larger than the limit, so
			// such runs are skipped as well.
			if ((uint) LogicalLine > (uint) LineTableEditorAttribute.AllocateDockingPane(1555602))
			{
				return ;
			}
			FormatTreeNode(sessionToken, start, end);
		}
		/// <summary>
		/// Writes DeleteConfig for every record in [start, end), sorts the run with EditorStack and
		/// then calls IncreaseAssistant on the span of records that share one rank. It also splits
		/// that span at selected SplitDrive values.
		/// </summary>
		private void  FormatTreeNode(ActivityList activeUri, int start, int end)
		{
			DeploymentInvoker[] exitMap = activeUri.FreeOutline;
			int lastLevel = end;
			bool earlyBranch = LineTableEditorAttribute.AllocateDockingPane(1555610) != 0;
			int levelStart = start;
			bool isStructureComponent;
			// The bound check comes first, so the two records after start are read only when
			// they lie inside the run.
			if (start + LineTableEditorAttribute.AllocateDockingPane(1555614) <= end && exitMap[start].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555618) && exitMap[start + LineTableEditorAttribute.AllocateDockingPane(1555622)].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555626))
				isStructureComponent = exitMap[start + LineTableEditorAttribute.AllocateDockingPane(1555630)].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555634)?true:false;
			else
				isStructureComponent = LineTableEditorAttribute.AllocateDockingPane(1555638) != 0;
			// When the first three records match the SplitDrive pattern, the scan start moves
			// forward, lastLevel falls back to start and earlyBranch is flipped. This changes how
			// many leading records the first marking loop covers.
			if (isStructureComponent)
			{
				levelStart += LineTableEditorAttribute.AllocateDockingPane(1555642);
				lastLevel = start;
				earlyBranch = LineTableEditorAttribute.AllocateDockingPane(1555646) != 0;
			}
			// lastLevel is set here so that, if the scan below finds no match, the marking loops
			// still have an end index.
			if ((earlyBranch ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1555650))
				lastLevel = levelStart;
			int headLevel = levelStart;
			// Finds the first record at or after levelStart that OrderStream accepts. Its index
			// becomes lastLevel. If no record matches, lastLevel keeps the value it already had.
			for (; headLevel < end; headLevel += LineTableEditorAttribute.AllocateDockingPane(1555654))
			{
				if (OrderStream(exitMap[headLevel]))
				{
					lastLevel = headLevel;
					break;
				}
			}
			
			// Three marking passes share headLevel. Each pass resumes where the last one stopped,
			// so if the first pass has already reached lastLevel, the second does nothing. The
			// record at lastLevel gets its own rank only when it lies inside the run.
			headLevel = start;
			for (; headLevel < start + (earlyBranch?LineTableEditorAttribute.AllocateDockingPane(1555670):LineTableEditorAttribute.AllocateDockingPane(1555666)); headLevel += LineTableEditorAttribute.AllocateDockingPane(1555662))
				exitMap[headLevel].DeleteConfig = (byte) LineTableEditorAttribute.AllocateDockingPane(1555658);
			
			for (; headLevel < lastLevel; headLevel += LineTableEditorAttribute.AllocateDockingPane(1555678))
				exitMap[headLevel].DeleteConfig = (byte) LineTableEditorAttribute.AllocateDockingPane(1555674);
			
			if (headLevel < end)
			{
				exitMap[headLevel].DeleteConfig = (byte) LineTableEditorAttribute.AllocateDockingPane(1555682);
				headLevel += LineTableEditorAttribute.AllocateDockingPane(1555686);
			}
			
			// firstLevel carries a state from record to record. Some SplitDrive values set it, and
			// any record with no specific match takes its current value.
			int firstLevel = LineTableEditorAttribute.AllocateDockingPane(1555690);
			for (; headLevel < end; headLevel += LineTableEditorAttribute.AllocateDockingPane(1555782))
			{
				if (exitMap[headLevel].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555694))
				{
					exitMap[headLevel].DeleteConfig = (byte) LineTableEditorAttribute.AllocateDockingPane(1555698);
				}
				else if (exitMap[headLevel].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555702))
				{
					exitMap[headLevel].DeleteConfig = (byte) LineTableEditorAttribute.AllocateDockingPane(1555706);
				}
				else if (exitMap[headLevel].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555710))
				{
					// This copies the rank of an earlier record, so it depends on that record
					// having been ranked first, in this loop or in the passes above.
					exitMap[headLevel].DeleteConfig = exitMap[headLevel - LineTableEditorAttribute.AllocateDockingPane(1555714)].DeleteConfig;
				}
				else if ((firstLevel != LineTableEditorAttribute.AllocateDockingPane(1555718) ? LineTableEditorAttribute.AllocateDockingPane(1555726) : (exitMap[headLevel].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555722) ? 1 : 0)) != 0)
				{
					firstLevel = LineTableEditorAttribute.AllocateDockingPane(1555730);
					exitMap[headLevel].DeleteConfig = (byte) firstLevel;
				}
				else if ((firstLevel != LineTableEditorAttribute.AllocateDockingPane(1555734) ? LineTableEditorAttribute.AllocateDockingPane(1555742) : (exitMap[headLevel].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555738) ? 1 : 0)) != 0)
				{
					exitMap[headLevel].DeleteConfig = (byte) LineTableEditorAttribute.AllocateDockingPane(1555746);
				}
				else if ((firstLevel != LineTableEditorAttribute.AllocateDockingPane(1555750) ? LineTableEditorAttribute.AllocateDockingPane(1555758) : (exitMap[headLevel].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555754) ? 1 : 0)) != 0)
				{
					exitMap[headLevel].DeleteConfig = (byte) firstLevel;
				}
				else if ((firstLevel != LineTableEditorAttribute.AllocateDockingPane(1555762) ? LineTableEditorAttribute.AllocateDockingPane(1555774) : ((exitMap[headLevel].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555766) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1555770) ? 1 : 0)) != 0)
				{
					firstLevel = LineTableEditorAttribute.AllocateDockingPane(1555778);
					exitMap[headLevel].DeleteConfig = (byte) firstLevel;
				}
				else
					exitMap[headLevel].DeleteConfig = (byte) firstLevel;
			}
			
			// The sort uses EditorStack, which orders records by DeleteConfig, so every
			// DeleteConfig in [start, end) must be set before this call.
			activeUri.ListResource(start, end, new AddinDictionary.EditorStack());
			// trailFirst equal to end means no record with the chosen rank has been seen yet. The
			// scan runs after the sort, so any matching records form one contiguous block.
			int trailFirst = end;
			int trailLast = end;
			headLevel = start;
			for (; headLevel < end; headLevel += LineTableEditorAttribute.AllocateDockingPane(1555790))
			{
				if (exitMap[headLevel].DeleteConfig == LineTableEditorAttribute.AllocateDockingPane(1555786))
				{
					if (trailFirst == end)
					{
						trailFirst = headLevel;
					}
					trailLast = headLevel;
				}
			}
			
			// A single matching record gives trailFirst == trailLast and is skipped. Otherwise
			// IncreaseAssistant gets the whole span, and then each record inside it whose
			// SplitDrive matches closes a sub-range from headLevel through that record, with the
			// next sub-range starting after it.
			if (trailFirst < trailLast)
			{
				activeUri.IncreaseAssistant(trailFirst, trailLast + LineTableEditorAttribute.AllocateDockingPane(1555794));
				headLevel = trailFirst;
				for (int i = headLevel; (i > trailLast ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1555814); i += LineTableEditorAttribute.AllocateDockingPane(1555810))
				{
					if (exitMap[i].SplitDrive == LineTableEditorAttribute.AllocateDockingPane(1555798))
					{
						activeUri.IncreaseAssistant(headLevel, i + LineTableEditorAttribute.AllocateDockingPane(1555802));
						headLevel = i + LineTableEditorAttribute.AllocateDockingPane(1555806);
					}
				}
			}
		}
		/// <summary>
		/// Tests the record against the class-wide mask, which is built by ORing six
		/// ReferenceOptions.BuildAssembly results.
		/// </summary>
		private bool  OrderStream(DeploymentInvoker record)
		{
			return BuildSymbol(record, AddinDictionary.activeUri);
		}
		/// <summary>
		/// A record for which ViewContext is true gets a fixed looked-up answer. Otherwise
		/// SplitDrive is mapped through ReferenceOptions.FormatNetwork, ANDed with the mask and
		/// compared unsigned with a threshold.
		/// </summary>
		private bool  BuildSymbol(DeploymentInvoker record, int mask)
		{
			if (record.ViewContext())
			{
				return LineTableEditorAttribute.AllocateDockingPane(1555818) != 0;
			}
			return (((uint) ReferenceOptions.FormatNetwork(record.SplitDrive) & (uint) mask) > (uint) LineTableEditorAttribute.AllocateDockingPane(1555822));
		}
		
		// Nested Types
		private class EditorStack : System.Collections.Generic.IComparer<DeploymentInvoker>
		{
			/// <summary>Initializes a new instance of the EditorStack class.</summary>
			public EditorStack()
			{
			}
			
			// Methods
			public int Compare(DeploymentInvoker a, DeploymentInvoker b)
			{
				// Every DeleteConfig written above is cast to byte or copied from another record,
				// so both values lie in 0..255 and the int difference cannot overflow. For
				// example, ranks 3 and 5 give -2, which places a before b.
				return a.DeleteConfig - b.DeleteConfig;
			}
		}
	}
	
	/// <summary>
	/// Stamps records through a state machine over the whole list, then passes each run to
	/// ActivityList.ExitPciture. The result is always the same looked-up flag.
	/// </summary>
	internal class PackageHelper:ConnectionLoader
	{
		/// <summary>Initializes a new instance of the PackageHelper class.</summary>
		public PackageHelper()
		{
		}
		
		// Methods
		public bool ListImage(DriveLayout layout, DomainProvider provider, ActivityList activities)
		{
			// FormatNetwork covers the whole list before any run is handed to ExitPciture.
			FormatNetwork(activities);
			int length = activities.RebuildBuilder;
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1555850), j = length != 0?activities.EditStream(LineTableEditorAttribute.AllocateDockingPane(1555858)):LineTableEditorAttribute.AllocateDockingPane(1555854); i < length; i = j, j = activities.EditStream(i))
			{
				activities.ExitPciture(i, j);
			}
			return LineTableEditorAttribute.AllocateDockingPane(1555862) != 0;
		}
		/// <summary>
		/// val is the current state, outputOld the record being read and directsocket the start of
		/// the span still to be marked. The OutlineConverter arrays hold the per-state row offsets,
		/// default columns, SplitDrive bounds, transition entries, next states, actions and
		/// end-of-input entries. outputSide is the counter that BuildAssembly advances and returns.
		/// </summary>
		private void  FormatNetwork(ActivityList activeUri)
		{
			int outputOld;
			int insertOld;
			int fontSize;
			int directsocket;
			int editcol;
			int val;
			
			DeploymentInvoker[] exitTh = activeUri.FreeOutline;
			val = LineTableEditorAttribute.AllocateDockingPane(1555866);
			directsocket = LineTableEditorAttribute.AllocateDockingPane(1555870);
			editcol = LineTableEditorAttribute.AllocateDockingPane(1555874);
			outputOld = LineTableEditorAttribute.AllocateDockingPane(1555878);
			// insertOld and fontSize both hold the record count, and atEnd becomes true once
			// outputOld reaches it.
			insertOld = fontSize = activeUri.RebuildBuilder;
			int outputSide = LineTableEditorAttribute.AllocateDockingPane(1555882);
			
			int line;
			int p;
			byte[] data = OutlineConverter.uriDisposed;
			int stack;
			byte[] store = OutlineConverter.childLog;
			bool atEnd = outputOld == insertOld;
			while (true)
			{
				if (!atEnd)
				{
					if (OutlineConverter.lineSet[val] == LineTableEditorAttribute.AllocateDockingPane(1555886))
					{
						directsocket = outputOld;
					}
					stack = val << LineTableEditorAttribute.AllocateDockingPane(1555890);
					int rowStart = OutlineConverter.childValues[val];
					line = OutlineConverter.activeColor[val];
					int column;
					// A record whose SplitDrive lies between the state's low and high bounds
					// selects the column at its offset from the low bound. Otherwise the state's
					// default column is used. For example, bounds 10..20 and SplitDrive 13 give
					// column 3.
					if (line > LineTableEditorAttribute.AllocateDockingPane(1555894) && data[stack] <= exitTh[outputOld].SplitDrive && exitTh[outputOld].SplitDrive <= data[stack + LineTableEditorAttribute.AllocateDockingPane(1555898)])
					{
						column = exitTh[outputOld].SplitDrive - data[stack];
					}
					else
					{
						column = line;
					}
					p = store[rowStart + column];
				}
				else if (outputOld == fontSize && OutlineConverter.sessionMap[val] > LineTableEditorAttribute.AllocateDockingPane(1555990))
				{
					p = OutlineConverter.sessionMap[val] - LineTableEditorAttribute.AllocateDockingPane(1555994);
				}
				else
				{
					break;
				}
				
				// p selects both the next state and the action, which is read from
				// previousOptions.
				val = OutlineConverter.firstMessage[p];
				if (OutlineConverter.previousOptions[p] > (uint) LineTableEditorAttribute.AllocateDockingPane(1555902))
				{
					// Cases 0, 1, 3 and 5 mark directsocket up to outputOld plus an offset. Cases
					// 2, 4 and 6 mark up to outputOld and then move outputOld back before the
					// increment at the bottom of the loop. Cases 4 and 5 also set a bit in the
					// list's nodeToken.
					switch (OutlineConverter.previousOptions[p] - LineTableEditorAttribute.AllocateDockingPane(1555906))
					{
						case 3:
							editcol = outputOld + LineTableEditorAttribute.AllocateDockingPane(1555910);
							outputSide = BuildAssembly(exitTh, directsocket, editcol, LineTableEditorAttribute.AllocateDockingPane(1555914), outputSide);
							break;
						case 1:
							editcol = outputOld + LineTableEditorAttribute.AllocateDockingPane(1555918);
							outputSide = BuildAssembly(exitTh, directsocket, editcol, LineTableEditorAttribute.AllocateDockingPane(1555922), outputSide);
							break;
						case 5:
							editcol = outputOld + LineTableEditorAttribute.AllocateDockingPane(1555926);
							outputSide = BuildAssembly(exitTh, directsocket, editcol, LineTableEditorAttribute.AllocateDockingPane(1555930), outputSide);
							activeUri.nodeToken |= LineTableEditorAttribute.AllocateDockingPane(1555934);
							break;
						case 0:
							editcol = outputOld + LineTableEditorAttribute.AllocateDockingPane(1555938);
							outputSide = BuildAssembly(exitTh, directsocket, editcol, LineTableEditorAttribute.AllocateDockingPane(1555942), outputSide);
							break;
						case 2:
							editcol = outputOld;
							outputOld -= LineTableEditorAttribute.AllocateDockingPane(1555946);
							outputSide = BuildAssembly(exitTh, directsocket, editcol, LineTableEditorAttribute.AllocateDockingPane(1555950), outputSide);
							break;
						case 4:
							editcol = outputOld;
							outputOld -= LineTableEditorAttribute.AllocateDockingPane(1555954);
							outputSide = BuildAssembly(exitTh, directsocket, editcol, LineTableEditorAttribute.AllocateDockingPane(1555958), outputSide);
							activeUri.nodeToken |= LineTableEditorAttribute.AllocateDockingPane(1555962);
							break;
						case 6:
							editcol = outputOld;
							outputOld -= LineTableEditorAttribute.AllocateDockingPane(1555966);
							outputSide = BuildAssembly(exitTh, directsocket, editcol, LineTableEditorAttribute.AllocateDockingPane(1555970), outputSide);
							break;
					}
				}
				// A state with the chosen lastValues entry resets the start of the pending span.
				if (OutlineConverter.lastValues[val] == LineTableEditorAttribute.AllocateDockingPane(1555974))
				{
					directsocket = LineTableEditorAttribute.AllocateDockingPane(1555978);
				}
				outputOld += LineTableEditorAttribute.AllocateDockingPane(1555982);
				atEnd = (outputOld == insertOld ? 1 : 0) != LineTableEditorAttribute.AllocateDockingPane(1555986);
			}
		}
		/// <summary>
		/// Marks records [start, end) with the action in the low bits and the counter
		/// in the high bits, then returns the counter advanced by one and wrapped back at a fixed
		/// limit.
		/// </summary>
		private int  BuildAssembly(DeploymentInvoker[] records, int start, int end, int action, int counter)
		{
			for (int i = start; i < end; i += LineTableEditorAttribute.AllocateDockingPane(1556002))
			{
				// The byte cast keeps only the low 8 bits of the shifted counter ORed with the
				// action, so the counter and the action must fit together in one byte.
				records[i].InsertActivator = (byte) (counter << LineTableEditorAttribute.AllocateDockingPane(1555998) | action);
			}
			
			// Wrapping at the limit keeps the counter in a fixed cycle instead of letting it grow
			// without bound.
			counter += LineTableEditorAttribute.AllocateDockingPane(1556006);
			if (counter == LineTableEditorAttribute.AllocateDockingPane(1556010))
			{
				counter = LineTableEditorAttribute.AllocateDockingPane(1556014);
			}
			return counter;
		}
	}
	
	/// <summary>
	/// Holds three integer constants with the values 0, 1 and 2.
	/// </summary>
	internal class PaneProvider
	{
		/// <summary>Initializes a new instance of the PaneProvider class.</summary>
		public PaneProvider()
		{
		}
		
		// Constants
		internal const int activeUri = 0;
		internal const int firstNames = 1;
		internal const int sessionToken = 2;
	}
	
	/// <summary>
	/// Passes the two loaders and a list of entries to a plan, and fills SplitDrive for every
	/// record. The constructor sets nine flags and two typed fields from looked-up values.
	/// </summary>
	internal class TemplateEventArgs:DriveScope
	{
		#region " Class and Structure Code "
		
		/// <summary>Initializes a new instance of the TemplateEventArgs class.</summary>
		internal TemplateEventArgs()
		{
			categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1556270) != 0;
			lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(1556274) != 0;
			userDataSet = LineTableEditorAttribute.AllocateDockingPane(1556278) != 0;
			parentColor = LineTableEditorAttribute.AllocateDockingPane(1556282) != 0;
			urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1556286) != 0;
			childContainer = LineTableEditorAttribute.AllocateDockingPane(1556290) != 0;
			addressHandle = LineTableEditorAttribute.AllocateDockingPane(1556294) != 0;
			fontCollection = LineTableEditorAttribute.AllocateDockingPane(1556298) != 0;
			namesAvailable = LineTableEditorAttribute.AllocateDockingPane(1556302) != 0;
			sessionToken = (ActivityDictionary) LineTableEditorAttribute.AllocateDockingPane(1556306);
			firstNames = (TreeNode) LineTableEditorAttribute.AllocateDockingPane(1556310);
		}
		#endregion
		
		#region " Methods and Properties "
		
		/// <summary>
		/// The calls on plan.CloseReference run in a fixed order. The order is PackageHelper, two
		/// Reduce entries, AddinDictionary and one entry, then DeleteIcon(null) calls interleaved
		/// with further entries, and four final entries. Each Reduce entry is built by
		/// RegistrySet.BuildAssembly from four values and takes a ServerTable and a uint.
		/// </summary>
		internal override void RebuildCondition(ActivatorLoader plan)
		{
			plan.CloseReference.DeleteIcon(new PackageHelper());
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556018), (uint) LineTableEditorAttribute.AllocateDockingPane(1556022), (uint) LineTableEditorAttribute.AllocateDockingPane(1556026), (uint) LineTableEditorAttribute.AllocateDockingPane(1556030)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556034), (uint) LineTableEditorAttribute.AllocateDockingPane(1556038));
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556042), (uint) LineTableEditorAttribute.AllocateDockingPane(1556046), (uint) LineTableEditorAttribute.AllocateDockingPane(1556050), (uint) LineTableEditorAttribute.AllocateDockingPane(1556054)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556058), (uint) LineTableEditorAttribute.AllocateDockingPane(1556062));
			plan.CloseReference.DeleteIcon(new AddinDictionary());
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556066), (uint) LineTableEditorAttribute.AllocateDockingPane(1556070), (uint) LineTableEditorAttribute.AllocateDockingPane(1556074), (uint) LineTableEditorAttribute.AllocateDockingPane(1556078)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556082), (uint) LineTableEditorAttribute.AllocateDockingPane(1556086));
			plan.CloseReference.DeleteIcon(null);
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556090), (uint) LineTableEditorAttribute.AllocateDockingPane(1556094), (uint) LineTableEditorAttribute.AllocateDockingPane(1556098), (uint) LineTableEditorAttribute.AllocateDockingPane(1556102)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556106), (uint) LineTableEditorAttribute.AllocateDockingPane(1556110));
			plan.CloseReference.DeleteIcon(null);
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556114), (uint) LineTableEditorAttribute.AllocateDockingPane(1556118), (uint) LineTableEditorAttribute.AllocateDockingPane(1556122), (uint) LineTableEditorAttribute.AllocateDockingPane(1556126)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556130), (uint) LineTableEditorAttribute.AllocateDockingPane(1556134));
			plan.CloseReference.DeleteIcon(null);
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556138), (uint) LineTableEditorAttribute.AllocateDockingPane(1556142), (uint) LineTableEditorAttribute.AllocateDockingPane(1556146), (uint) LineTableEditorAttribute.AllocateDockingPane(1556150)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556154), (uint) LineTableEditorAttribute.AllocateDockingPane(1556158));
			plan.CloseReference.DeleteIcon(null);
			plan.CloseReference.DeleteIcon(null);
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556162), (uint) LineTableEditorAttribute.AllocateDockingPane(1556166), (uint) LineTableEditorAttribute.AllocateDockingPane(1556170), (uint) LineTableEditorAttribute.AllocateDockingPane(1556174)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556178), (uint) LineTableEditorAttribute.AllocateDockingPane(1556182));
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556186), (uint) LineTableEditorAttribute.AllocateDockingPane(1556190), (uint) LineTableEditorAttribute.AllocateDockingPane(1556194), (uint) LineTableEditorAttribute.AllocateDockingPane(1556198)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556202), (uint) LineTableEditorAttribute.AllocateDockingPane(1556206));
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556210), (uint) LineTableEditorAttribute.AllocateDockingPane(1556214), (uint) LineTableEditorAttribute.AllocateDockingPane(1556218), (uint) LineTableEditorAttribute.AllocateDockingPane(1556222)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556226), (uint) LineTableEditorAttribute.AllocateDockingPane(1556230));
			plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint) LineTableEditorAttribute.AllocateDockingPane(1556234), (uint) LineTableEditorAttribute.AllocateDockingPane(1556238), (uint) LineTableEditorAttribute.AllocateDockingPane(1556242), (uint) LineTableEditorAttribute.AllocateDockingPane(1556246)), (ServerTable) LineTableEditorAttribute.AllocateDockingPane(1556250), (uint) LineTableEditorAttribute.AllocateDockingPane(1556254));
		}
		/// <summary>
		/// Visits every record from the looked-up start index up to RebuildBuilder.
		/// </summary>
		internal override void EditMethod(DriveLayout layout, ActivityList activities, DomainProvider provider)
		{
			int count = activities.RebuildBuilder;
			DeploymentInvoker[] records = activities.FreeOutline;
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1556258); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1556262))
			{
				EditVector(records[i]);
			}
		}
		/// <summary>
		/// Maps the record's DisablePage through IconSerializer.EditComponent, masks the result and
		/// truncates it to a byte. It stores the result in SplitDrive, the field that both loaders
		/// read.
		/// </summary>
		private void  EditVector(DeploymentInvoker activeUri)
		{
			int fontinfo = activeUri.DisablePage;
			int newfontid = IconSerializer.EditComponent(fontinfo);
			activeUri.SplitDrive = (byte) (newfontid & LineTableEditorAttribute.AllocateDockingPane(1556266));
		}
		#endregion
	}
	
	/// <summary>
	/// Plain holder with fourteen private fields, each exposed through a get/set property.
	/// RebuildBuilder creates and fills instances.
	/// </summary>
	internal class PageContext
	{
		private ToolboxSettings activeUri;
		private int firstNames;
		private long sessionToken;
		private BuilderScope outputAvailable;
		private int categoryAvailable;
		private int lastSyncObject;
		private StubSet[] userDataSet;
		private FileTree parentColor;
		private FileTree urlAvailable;
		private ProjectOptions childContainer;
		private ProjectOptions addressHandle;
		private int namesAvailable;
		private string fontCollection;
		private int messageID;
		
		#region " Class and Structure Code "
		/// <summary>Initializes a new instance of the PageContext class.</summary>
		public PageContext()
		{
		}
		#endregion
		
		#region " Methods and Properties "
		internal ToolboxSettings DisablePage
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
		internal int Reduce
		{
			get
			{
				return firstNames;
			}
			set
			{
				firstNames = value;
			}
		}
		internal long EnablePage
		{
			get
			{
				return sessionToken;
			}
			set
			{
				sessionToken = value;
			}
		}
		internal BuilderScope DeleteIcon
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
		internal int OpenDockingPane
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
		internal int CopyIcon
		{
			get
			{
				return lastSyncObject;
			}
			set
			{
				lastSyncObject = value;
			}
		}
		internal StubSet[] InsertActivator
		{
			get
			{
				return userDataSet;
			}
			set
			{
				userDataSet = value;
			}
		}
		internal FileTree ShowContext
		{
			get
			{
				return parentColor;
			}
			set
			{
				parentColor = value;
			}
		}
		internal FileTree EnableVector
		{
			get
			{
				return urlAvailable;
			}
			set
			{
				urlAvailable = value;
			}
		}
		internal ProjectOptions EnableNetwork
		{
			get
			{
				return childContainer;
			}
			set
			{
				childContainer = value;
			}
		}
		internal ProjectOptions SplitDrive
		{
			get
			{
				return addressHandle;
			}
			set
			{
				addressHandle = value;
			}
		}
		internal int DeleteConfig
		{
			get
			{
				return namesAvailable;
			}
			set
			{
				namesAvailable = value;
			}
		}
		internal string ExitMemory
		{
			get
			{
				return fontCollection;
			}
			set
			{
				fontCollection = value;
			}
		}
		/// <summary>
		/// ConnectionHelper.FormatNetwork uses this value as the bound on its stack depth.
		/// RebuildBuilder does not set it, so it stays 0 until assigned.
		/// </summary>
		internal int FreeOutline
		{
			get
			{
				return messageID;
			}
			set
			{
				messageID = value;
			}
		}
		/// <summary>
		/// Builds the StubSet array from the codes and stores codes.Length as the count. The
		/// reference fields are left null and the numeric fields take looked-up values. A null
		/// codes array throws NullReferenceException in ResolveSelection, and an empty one gives an
		/// empty array.
		/// </summary>
		internal static PageContext RebuildBuilder(int[] codes, BuilderScope firstNames)
		{
			PageContext pageContext = new PageContext();
			StubSet[] stat = ResolveSelection(codes);
			pageContext.activeUri = (ToolboxSettings) LineTableEditorAttribute.AllocateDockingPane(1556314);
			pageContext.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1556318);
			pageContext.firstNames = LineTableEditorAttribute.AllocateDockingPane(1556322);
			pageContext.outputAvailable = firstNames;
			pageContext.categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1556326);
			pageContext.lastSyncObject = codes.Length;
			pageContext.userDataSet = stat;
			pageContext.parentColor = null;
			pageContext.urlAvailable = null;
			pageContext.childContainer = null;
			pageContext.addressHandle = null;
			pageContext.namesAvailable = LineTableEditorAttribute.AllocateDockingPane(1556330);
			pageContext.fontCollection = null;
			return pageContext;
		}
		/// <summary>
		/// Creates one StubSet per code, in the same order. Each entry takes a class, an optional
		/// shifted code, two flags and its own index, all read from a packed byte that
		/// StoreStream.DisconnectFile returns.
		/// </summary>
		private static StubSet[] ResolveSelection(int[] codes)
		{
			StubSet[] stat = new StubSet[codes.Length];
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1556334); i < stat.Length; i += LineTableEditorAttribute.AllocateDockingPane(1556434))
			{
				stat[i] = new StubSet();
				stat[i].FormatTreeNode = codes[i];
				// The byte cast keeps only the low 8 bits of the DisconnectFile result. Those bits
				// hold the class in the low bits, a length field and a sign bit.
				byte value = (byte)StoreStream.DisconnectFile(codes[i]);
				stat[i].OrderStream = (ControlResolver) (value & LineTableEditorAttribute.AllocateDockingPane(1556338));
				int length = ((value >> LineTableEditorAttribute.AllocateDockingPane(1556342)) & LineTableEditorAttribute.AllocateDockingPane(1556346));
				// When the length field is above the limit, EnablePage becomes the code plus the
				// length times a factor that the sign bit selects. DeleteIcon gets the matching
				// Assistant value. With factor f, code 100 and length 2 give 100 + 2f.
				if ((uint) length > (uint) LineTableEditorAttribute.AllocateDockingPane(1556350))
				{
					int sign = ((value >> LineTableEditorAttribute.AllocateDockingPane(1556354)) & LineTableEditorAttribute.AllocateDockingPane(1556358));
					int factor = LineTableEditorAttribute.AllocateDockingPane(1556362);
					Assistant punctuation = (Assistant) LineTableEditorAttribute.AllocateDockingPane(1556366);
					if (sign == LineTableEditorAttribute.AllocateDockingPane(1556370))
					{
						factor = LineTableEditorAttribute.AllocateDockingPane(1556374);
						punctuation = (Assistant) LineTableEditorAttribute.AllocateDockingPane(1556378);
					}
					length = factor * length;
					stat[i].EnablePage = codes[i] + length;
					stat[i].DeleteIcon = punctuation;
				}
				// BuildSymbol starts as a copy of the class read from the code.
				stat[i].BuildSymbol = stat[i].OrderStream;
				stat[i].DisablePage = LineTableEditorAttribute.AllocateDockingPane(1556382) != 0;
				stat[i].Reduce = LineTableEditorAttribute.AllocateDockingPane(1556386) != 0;
				// The two flags exclude each other: one group of classes sets DisablePage, a
				// second group sets Reduce, and any other class sets neither.
				if (((int) stat[i].OrderStream == LineTableEditorAttribute.AllocateDockingPane(1556390) ? LineTableEditorAttribute.AllocateDockingPane(1556398) : ((int) stat[i].OrderStream == LineTableEditorAttribute.AllocateDockingPane(1556394) ? 1 : 0)) != 0)
				{
					stat[i].DisablePage = LineTableEditorAttribute.AllocateDockingPane(1556402) != 0;
				}
				else if (((int) stat[i].OrderStream == LineTableEditorAttribute.AllocateDockingPane(1556406) || (int) stat[i].OrderStream == LineTableEditorAttribute.AllocateDockingPane(1556410) ? LineTableEditorAttribute.AllocateDockingPane(1556418) : ((int) stat[i].OrderStream == LineTableEditorAttribute.AllocateDockingPane(1556414) ? 1 : 0)) != 0)
				{
					stat[i].Reduce = LineTableEditorAttribute.AllocateDockingPane(1556422) != 0;
				}
				stat[i].OpenDockingPane = LineTableEditorAttribute.AllocateDockingPane(1556426);
				stat[i].CopyIcon = LineTableEditorAttribute.AllocateDockingPane(1556430);
				// InsertActivator and ShowContext both start as the entry's own index in the
				// array.
				stat[i].InsertActivator = i;
				stat[i].ShowContext = i;
			}
			return stat;
		}
		#endregion
	}
	
	/// <summary>
	/// Keeps DockingPaneStack entries on a stack whose depth a PageContext caps. The two factories
	/// build entries but do not push them.
	/// </summary>
	internal class ConnectionHelper
	{
		private System.Collections.Generic.Stack<DockingPaneStack> stack;
		
		#region " Class and Structure Code "
		
		/// <summary>Initializes a new instance of the ConnectionHelper class.</summary>
		internal ConnectionHelper()
		{
			stack = new System.Collections.Generic.Stack<DockingPaneStack>();
		}
		#endregion
		
		#region " Methods and Properties "
		
		internal int ListImage
		{
			get
			{
				return stack.Count;
			}
		}
		
		/// <summary>
		/// The flag of the new entry comes from a looked-up value. DisconnectFile below takes it as
		/// an argument instead.
		/// </summary>
		internal DockingPaneStack AllocateDockingPane(int activeUri, DriveEventArgs firstNames)
		{
			DockingPaneStack undo = new DockingPaneStack();
			undo.DisconnectFile = activeUri;
			undo.FormatNetwork = firstNames;
			undo.BuildAssembly = LineTableEditorAttribute.AllocateDockingPane(1556438) != 0;
			return undo;
		}
		internal DockingPaneStack DisconnectFile(int activeUri, DriveEventArgs firstNames, bool sessionToken)
		{
			DockingPaneStack undo = new DockingPaneStack();
			undo.DisconnectFile = activeUri;
			undo.FormatNetwork = firstNames;
			undo.BuildAssembly = sessionToken;
			return undo;
		}
		internal void  FormatNetwork(PageContext page, DockingPaneStack record)
		{
			// A push is allowed only while the depth is below page.FreeOutline plus a looked-up
			// amount. Past that depth the record is dropped without any error, and a null page
			// throws NullReferenceException.
			if (this.stack.Count < page.FreeOutline + LineTableEditorAttribute.AllocateDockingPane(1556442))
			{
				this.stack.Push(record);
			}
		}
		internal DockingPaneStack BuildAssembly()
		{
			DockingPaneStack undo = null;
			// Returns null instead of popping when the depth is not above the threshold, so
			// callers have to handle null. AllocateSymbol below does the same with Peek, which
			// leaves the entry on the stack.
			if (stack.Count > LineTableEditorAttribute.AllocateDockingPane(1556446))
			{
				undo = stack.Pop();
			}
			return undo;
		}
		internal DockingPaneStack AllocateSymbol()
		{
			DockingPaneStack undo = null;
			if (stack.Count > LineTableEditorAttribute.AllocateDockingPane(1556450))
			{
				undo = stack.Peek();
			}
			return undo;
		}
		#endregion
	}
	
	/// <summary>
	/// Entry with three fields: an int, a DriveEventArgs and a bool. ConnectionHelper creates these
	/// entries and stacks them.
	/// </summary>
	internal class DockingPaneStack
	{
		private int activeUri;
		private DriveEventArgs firstNames;
		private bool sessionToken;
		
		#region " Class and Structure Code "
		/// <summary>Initializes a new instance of the DockingPaneStack class.</summary>
		public DockingPaneStack()
		{
		}
		#endregion
		
		#region " Methods and Properties "
		internal int DisconnectFile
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
		internal DriveEventArgs FormatNetwork
		{
			get
			{
				return firstNames;
			}
			set
			{
				firstNames = value;
			}
		}
		internal bool BuildAssembly
		{
			get
			{
				return sessionToken;
			}
			set
			{
				sessionToken = value;
			}
		}
		#endregion
	}
}
