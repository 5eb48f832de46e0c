/*
 * Implements a canvas tool that keeps a set of selected ActivityDesigner items and lets the user
 * select, move and resize them with mouse and keyboard. Selection happens by click, by click with
 * a modifier key to toggle an item, or by a rubber band driven through the PluginQueue in lineSet.
 * A press (RebuildCondition) records the page in activeColor, the current item in namesID and the
 * start point in cancelToken, and sets urlHandle. Each move (ConnectFunction) sends the step since
 * cancelToken to the drag mode held in messageEnabled. The release (ToggleReference) finishes the
 * drag and records undo entries through uriDisposed. The internal alignment, distribution and
 * sizing methods work on the before-state dictionaries propStoreHandle and lastKeywords, gated by
 * ToggleSymbol and AllocateMemory.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class GroupSet : BitmapHelper
	{
		/// <summary>
		///  The LineLayout object that has been previously manipulated
		/// </summary>
		private AddinConverter previousOptions;
		/// <summary>
		/// A collection of the PanelLayout(s) that are currently selected together.
		/// </summary>
		private HashSet<ActivityDesigner> lastValues;
		/// <summary>
		/// Helper used for rubber-band selection.
		/// </summary>
		private PluginQueue lineSet;
		/// <summary>
		/// Selects which kind of container items this tool works on
		/// </summary>
		private bool sessionMap;
		/// <summary>
		///List of selected items with old states to make resize operations
		/// </summary>
		private Dictionary<ActivityDesigner, ProcessLayout> propStoreHandle;
		/// <summary>
		///List of selected items with old states to make resize operations
		/// </summary>
		private Dictionary<ActivityDesigner, ProcessLayout> lastKeywords;
		/// <summary>
		/// Keeps the old bounds in the initialize step for move operations
		/// </summary>
		private ProcessLayout captionCount;
		/// <summary>
		/// The initial mouse-click position to aid in resizing/moving operations
		/// </summary>
		private Point cancelToken;
		/// <summary>
		/// Indicates that the tool selector is  in the dragging state
		/// </summary>
		private bool urlHandle;
		/// <summary>
		/// Current drag mode
		/// </summary>
		private StreamLoader messageEnabled;
		/// <summary>
		/// Width of the current item when the mouse was pressed
		/// </summary>
		private int lastUrl;
		/// <summary>
		/// Height of the current item when the mouse was pressed
		/// </summary>
		private int previousGenerator;

		/// <summary>
		/// Calls the base constructor
		/// </summary>
		internal GroupSet(TreeNodeContext viewer, bool firstNames)
			: base(viewer)
		{
			// The selection set starts empty. Every selection step adds to, removes from or clears
			// this same instance, and ResolvePane returns it directly.
			lastValues = new HashSet<ActivityDesigner>();
			// A null propStoreHandle means no before-bounds are pending for a group move; the
			// release handler checks for null before it records undo entries.
			propStoreHandle =  null;
			lastKeywords = null;
			// captionCount holds before-bounds of the current item for one undo record; null means
			// nothing to record on release.
			captionCount = null;
			// sessionMap is fixed for the tool's lifetime; both click selection and rubber-band
			// selection use it to pick which item kind, by FormatServer, is filtered out.
			sessionMap = firstNames;
			// lineSet shares the viewer and its DisposeStub and gets a flag derived from a
			// looked-up value; it receives press, move and release whenever a press lands on no
			// selectable item.
			lineSet = new PluginQueue(viewer, viewer.DisposeStub, 0 != LineTableEditorAttribute.AllocateDockingPane(75937));
			// The starting drag mode comes from LineTableEditorAttribute.AllocateDockingPane;
			// RebuildDeployment overwrites messageEnabled as the pointer hovers over the current
			// item.
			messageEnabled = (StreamLoader)LineTableEditorAttribute.AllocateDockingPane(75941);
			// previousOptions is created lazily in RebuildCondition from namesID.EditStub and
			// reset to null on every finished release.
			previousOptions = null;
		}
		/// <summary>
		/// Returns the selected items
		/// </summary>
		internal HashSet<ActivityDesigner> ResolvePane
		{
			// Callers get the live set, so changes they make affect this tool's selection.
			get { return lastValues; }
		}
		/// <summary>
		/// Checks if the method passed is usable for this tool
		/// </summary>
		/// <param name="location">Mouse position</param>
		/// <param name="buttons">Mouse button that needs to be checked</param>
		/// <returns></returns>
		internal override bool LoadDirectory(Point location, MouseButtons buttons)
		{
			// The pressed button is compared with a looked-up value, and that outcome is compared
			// with a looked-up flag; location plays no part in the result.
			return ((int)buttons == LineTableEditorAttribute.AllocateDockingPane(74857)) == (LineTableEditorAttribute.AllocateDockingPane(74861) != 0);
		}
		/// <summary>
		/// Used to handle KeyDown events for keyboard support
		/// </summary>
		/// <param name="e">Event arguments of the KeyDown event</param>
		internal override bool EditMethod(KeyEventArgs e)
		{
			// lineMap is the return value; it starts from one looked-up flag and is replaced by
			// another only for the four keys handled by cases 0 to 3.
			bool lineMap = LineTableEditorAttribute.AllocateDockingPane(74865) != 0;
			// The key code is shifted by a looked-up base, so each case is an offset from that
			// base: cases 0 to 3 are four consecutive key codes and case 13 is the key thirteen
			// codes above the base.
			switch ((int)e.KeyCode - LineTableEditorAttribute.AllocateDockingPane(74869))
			{
				case 0:
				case 1:
				case 2:
				case 3:
				{
					lineMap = LineTableEditorAttribute.AllocateDockingPane(74873) != 0;
					break;
				}
				case 13:
				{
					// This key deletes every selected item through ShowServer, but lineMap keeps
					// its starting value.
					ShowServer();
					break;
				}
			}
			return lineMap;
		}
		/// <summary>
		/// This function is called when the mouse button is down
		/// </summary>
		/// <param name="page">Graphics object of the canvas</param>
		/// <param name="location">Mouse cursor position</param>
		/// <param name="buttons">Which button has been pressed?</param>
		internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
		{
			// When the button test succeeds the press is ignored entirely, so cancelToken,
			// urlHandle and the selection keep their earlier values.
			if (((int)buttons == LineTableEditorAttribute.AllocateDockingPane(74877)) == (LineTableEditorAttribute.AllocateDockingPane(74881) != 0))
			    return;
			// On the same page as before, a looked-up flag decides; on another page the current
			// drag mode decides. The old selection is cleared before activeColor is replaced, so
			// PrintQueue still repaints the page its items sit on.
			if (activeColor == page ? LineTableEditorAttribute.AllocateDockingPane(74889) != 0 : (int)messageEnabled == LineTableEditorAttribute.AllocateDockingPane(74885))
			{
				PrintQueue();
			}
			// When page is null, the drag mode decides whether the page of the current item
			// namesID is used instead; for a non-null page a looked-up flag decides.
			if (page != null ? LineTableEditorAttribute.AllocateDockingPane(74897) != 0 : (uint)messageEnabled > (uint)LineTableEditorAttribute.AllocateDockingPane(74893))
			{
				page = namesID.ExtractReference;
			}
			// activeColor is stored even when it stays null; later code that reads it is guarded
			// by the page test below or by urlHandle.
			activeColor = page;
			if (page != null)
			{
				// Hit testing runs when the mode equals a looked-up value, or, when the mode is 0,
				// when a looked-up flag is set.
				if ((int)messageEnabled == 0 ? LineTableEditorAttribute.AllocateDockingPane(74905) != 0 : (int)messageEnabled == LineTableEditorAttribute.AllocateDockingPane(74901))
				{
					// ViewTreeNode returns the item under the pointer on this page, or null when
					// the press is on empty space.
					ActivityDesigner testNode = page.ViewTreeNode(location.X, location.Y);
					if (null !=testNode)
					{
						// The two tests mirror each other on sessionMap. Whichever side is active
						// compares the item's FormatServer kind with a looked-up value and drops
						// the item, so only items of the configured kind can be picked.
						if (!sessionMap ? LineTableEditorAttribute.AllocateDockingPane(74917) != 0 : ((int)testNode.RebuildStore.LoadDirectory.FormatServer == LineTableEditorAttribute.AllocateDockingPane(74909)) == (LineTableEditorAttribute.AllocateDockingPane(74913) != 0))
						{
							testNode = null;
						}
						if (sessionMap ? LineTableEditorAttribute.AllocateDockingPane(74925) != 0 : (int)testNode.RebuildStore.LoadDirectory.FormatServer == LineTableEditorAttribute.AllocateDockingPane(74921))
						{
							testNode = null;
						}
					}
					if (null !=testNode)
					{
						// With the looked-up modifier key held, a click toggles the item's
						// membership instead of replacing the whole selection.
						if (System.Windows.Forms.Control.ModifierKeys.HasFlag((Keys)LineTableEditorAttribute.AllocateDockingPane(74929)))
						{
							// Removing an item repaints it unselected. namesID then moves to
							// whichever member the HashSet enumerates first, which has no defined
							// order, and that member gets its two flags set. When the set becomes
							// empty, namesID stays null.
							if (lastValues.Contains(testNode))
							{
								bool removed = lastValues.Remove(testNode);
								CheckRegistry(testNode, LineTableEditorAttribute.AllocateDockingPane(74933) != 0, LineTableEditorAttribute.AllocateDockingPane(74937) != 0);
								namesID = null;
								foreach (var node in lastValues)
								{
									namesID = node;
									namesID.OpenPciture = LineTableEditorAttribute.AllocateDockingPane(74941) != 0;
									namesID.EditVector = LineTableEditorAttribute.AllocateDockingPane(74945) != 0;
									break;
								}
							}
							else
							{
								// The previous current item is repainted with new flags first.
								// CheckRegistry runs before Add, so its Contains test still sees
								// the new item as unselected.
								if (null != namesID)
								{
									CheckRegistry(namesID, LineTableEditorAttribute.AllocateDockingPane(74949) != 0, LineTableEditorAttribute.AllocateDockingPane(74953) != 0);
								}
								CheckRegistry(testNode, LineTableEditorAttribute.AllocateDockingPane(74957) != 0, LineTableEditorAttribute.AllocateDockingPane(74961) != 0);
								lastValues.Add(testNode);
								namesID = testNode;
							}
						}
						else
						{
							// Without the modifier, a click on an item whose membership matches a
							// looked-up flag clears the selection and selects only that item. In
							// the other case the group is kept so it can be dragged as a whole.
							if (lastValues.Contains(testNode) == (LineTableEditorAttribute.AllocateDockingPane(74965) != 0))
							{
								PrintQueue();
								CheckRegistry(testNode, LineTableEditorAttribute.AllocateDockingPane(74969) != 0, LineTableEditorAttribute.AllocateDockingPane(74973) != 0);
								bool added = lastValues.Add(testNode);
								namesID = testNode;
							}
						}
						// For the current item, RebuildDeployment sets messageEnabled and the
						// cursor from the exact press point; its return value is not used here.
						if (namesID == testNode)
						{
							bool rc = RebuildDeployment(location.X, location.Y);
						}
					}
					else
					{
						// A press on empty space clears the selection and starts the rubber band
						// in lineSet on the page just stored in activeColor.
						PrintQueue();
						lineSet.RebuildCondition(activeColor, location, buttons);
					}
				}
				// In this looked-up mode the press goes to previousOptions. It is created on first
				// use from namesID.EditStub at the press point, and the same object receives the
				// later moves and the release of this drag.
				if ((int)messageEnabled == LineTableEditorAttribute.AllocateDockingPane(74977))
				{
					if (null == previousOptions)
					{
						// namesID must be set here, since EditStub is called on it.
						previousOptions = namesID.EditStub(location);
					}
					previousOptions.RebuildCondition(activeColor, location, buttons);
				}
				// urlHandle marks a press in progress; ConnectFunction and ToggleReference read it
				// together with activeColor to tell a drag from a hover.
				urlHandle = LineTableEditorAttribute.AllocateDockingPane(74981) != 0;
			}
			// The current item's width and height are captured at press time into lastUrl and
			// previousGenerator.
			if (namesID != null)
			{
				lastUrl = namesID.DeleteRegistry;
				previousGenerator = namesID.RebuildDeployment;
			}
			// cancelToken is the base for the next delta. Moves update it after every applied
			// step, so deltas are incremental: a press at (10,10) then moves to (15,12) and
			// (18,12) give deltas (5,2) and then (3,0).
			cancelToken = location;
		}
		/// <summary>
		/// This function is called while mouse button is down and mouse cursor is moving
		/// </summary>
		/// <param name="page">Graphics object of the canvas</param>
		/// <param name="location">Mouse cursor position</param>
		/// <param name="buttons">Which button has been pressed?</param>
		internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
		{
			// A drag in progress needs urlHandle and a non-null activeColor; when urlHandle is
			// false a looked-up flag decides instead. Otherwise the call is treated as a hover.
			if (!urlHandle ? LineTableEditorAttribute.AllocateDockingPane(74985) != 0 : activeColor != null)
			{
				// A move to the same point applies nothing and keeps cancelToken, so no zero step
				// reaches the handlers.
				if (cancelToken.Equals(location))
				{
					return;
				}
				// When the selection is larger than a looked-up count, the step goes to
				// DisableBookmark with a looked-up completed flag. Otherwise the rubber band in
				// lineSet is extended.
				if (lastValues.Count > LineTableEditorAttribute.AllocateDockingPane(74989))
				{
					DisableBookmark(location, LineTableEditorAttribute.AllocateDockingPane(74993) != 0);
				} else
				{
					lineSet.ConnectFunction(activeColor, location, buttons);
				}
				cancelToken = location;
				return;
			}
			// On hover, DeleteRegistry finds a selected item under the pointer, or null.
			ActivityDesigner testNode = DeleteRegistry(location.X, location.Y);
			if (null !=testNode)
			{
				// Whether the hovered item is namesID is compared with a looked-up flag. One
				// outcome shows SizeAll and sets the mode to a looked-up value; the other lets
				// RebuildDeployment derive mode and cursor from the item's handles.
				if ((testNode == namesID) == (LineTableEditorAttribute.AllocateDockingPane(74997) != 0))
				{
					uriDisposed.Cursor = Cursors.SizeAll;
					messageEnabled = (StreamLoader)LineTableEditorAttribute.AllocateDockingPane(75001);
				}
				else
				{
					bool rc = RebuildDeployment(location.X, location.Y);
				}
			}
			else
			{
				// Off every selected item, the cursor returns to Default only when
				// RebuildDeployment's result matches a looked-up flag.
				if (RebuildDeployment(location.X, location.Y) == (LineTableEditorAttribute.AllocateDockingPane(75005) != 0))
				{
					uriDisposed.Cursor = Cursors.Default;
				}
			}
		}
		/// <summary>
		/// This function is called when the mouse has been up
		/// </summary>
		/// <param name="page">Graphics object of the canvas</param>
		/// <param name="location">Mouse cursor position</param>
		/// <param name="buttons">Which button has been pressed?</param>
		internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
		{
			// The release finishes a drag under the same condition as ConnectFunction; urlHandle
			// is cleared at the end in every case.
			if (!urlHandle ? LineTableEditorAttribute.AllocateDockingPane(75009) != 0 : activeColor != null)
			{
				if (lastValues.Count > LineTableEditorAttribute.AllocateDockingPane(75013))
				{
					// A last DisableBookmark call with a looked-up completed flag lets the active
					// mode's handler commit its final state.
					DisableBookmark(location, LineTableEditorAttribute.AllocateDockingPane(75017) != 0);
					// For some modes, namesID.GenerateLine runs for each index up to
					// namesID.SelectServer, with start and step taken from looked-up values.
					if ((int)messageEnabled == LineTableEditorAttribute.AllocateDockingPane(75021) ? LineTableEditorAttribute.AllocateDockingPane(75029) != 0 : (uint)messageEnabled > (uint)LineTableEditorAttribute.AllocateDockingPane(75025))
					{
						for (int i = LineTableEditorAttribute.AllocateDockingPane(75033); i < namesID.SelectServer; i += LineTableEditorAttribute.AllocateDockingPane(75037))
						{
							namesID.GenerateLine(i);
						}
					}
					if (null != propStoreHandle)
					{
						// Each pending item gets an undo record built from its store, the last
						// pointer point cancelToken, that point mapped onto the page by
						// RemoveBookmark and converted by treeNode.QuoteEmulator, its saved
						// before-bounds and the page's DeleteRegistry. The record goes to
						// QuoteBitmap, and the item's QuoteEmulator is then cleared.
						foreach (var pair in propStoreHandle)
						{
							PackageResolver treeNode = activeColor.LoadDirectory.PublishTreeNode;
							XmlFileLoader point1 = activeColor.RemoveBookmark(cancelToken.X, cancelToken.Y);
							XmlFileLoader point2 = treeNode.QuoteEmulator(point1);
							DomainCollection undo = new DomainCollection(pair.Key.RebuildStore,  cancelToken, point1, point2, pair.Value, pair.Key.RebuildStore.LoadDirectory.DeleteRegistry);
							uriDisposed.QuoteBitmap(undo);
							pair.Key.QuoteEmulator = null;
						}
						// Emptying and nulling propStoreHandle after recording keeps the same
						// before-state from being recorded again on a later release.
						propStoreHandle.Clear();
						propStoreHandle = null;
					}
					// captionCount holds the current item's before-bounds; a LineCollection undo
					// record is passed to CopyClient, and the field is reset so it is used once.
					if (null != captionCount)
					{
						LineCollection undo = new LineCollection(namesID.RebuildStore, captionCount, namesID.RebuildStore.LoadDirectory.DeleteRegistry);
						uriDisposed.CopyClient(undo);
						captionCount = null;
					}
				} else
				{
					// Without a selection, the rubber band is finished, and the rectangle from
					// lineSet.DetachDomain selects the items inside it through RebuildXmlFile.
					lineSet.ToggleReference(activeColor, location, buttons);
					Rectangle r = lineSet.DetachDomain();
					RebuildXmlFile(r);
				}
				// Dropping previousOptions makes the next press in that mode build a new one from
				// EditStub.
				previousOptions = null;
			}
			urlHandle = LineTableEditorAttribute.AllocateDockingPane(75041) != 0;
		}
		/// <summary>
		/// Does nothing for this tool
		/// </summary>
		internal override void RebuildPlugin(Graphics graphics)
		{

		}
		/// <summary>
		/// Applies the drag to the selection according to the current mode
		/// </summary>
		/// <param name="position">The current pointer position</param>
		/// <param name="completed">Indicates that the drawing is completed and final drawing should be done</param>
		private void DisableBookmark(Point position, bool completed)
		{
			// The deltas are measured from cancelToken, the last applied point, not from the
			// original press point.
			int deltaX = position.X - cancelToken.X;
			int deltaY = position.Y - cancelToken.Y;

			// With a non-zero step a looked-up flag decides whether to return. With a zero step
			// the result depends on completed, so a final call with no movement can still reach
			// the handlers to commit.
			if (!(deltaX == 0 && deltaY == 0) ? LineTableEditorAttribute.AllocateDockingPane(75049) != 0 : completed == (LineTableEditorAttribute.AllocateDockingPane(75045) != 0))
			{
				return;
			}

			// The mode is offset from a looked-up base. Case 0 moves the whole group, and case 1
			// hands the absolute position to previousOptions. The rest resize one item by the
			// edges each handler moves: OpenPciture moves left and top, EditVector right and top,
			// QuoteEmulator right and bottom, ClearRegistry left and bottom.
			switch ((int)messageEnabled - LineTableEditorAttribute.AllocateDockingPane(75053))
			{
			case 0:
				{
					RegisterDisk(deltaX, deltaY, completed);
					break;
				}
			case 1:
				{
					NavigatePlugin(position.X, position.Y , completed);
					break;
				}
			case 2:
				{
					// Single-axis handles replace the unused delta with a looked-up value, so
					// cases 2, 3, 4 and 5 each move only one edge, while 6, 7, 8 and 9 move a
					// corner.
					OpenPciture(deltaX, LineTableEditorAttribute.AllocateDockingPane(75057), completed);
					break;
				}
			case 6:
				{
					OpenPciture(deltaX, deltaY, completed);
					break;
				}
			case 4:
				{
					OpenPciture(LineTableEditorAttribute.AllocateDockingPane(75061), deltaY, completed);
					break;
				}
			case 7:
				{
					EditVector(deltaX, deltaY, completed);
					break;
				}
			case 3:
				{
					QuoteEmulator(deltaX, LineTableEditorAttribute.AllocateDockingPane(75065), completed);
					break;
				}
			case 9:
				{
					QuoteEmulator(deltaX, deltaY, completed);
					break;
				}
			case 5:
				{
					QuoteEmulator(LineTableEditorAttribute.AllocateDockingPane(75069), deltaY, completed);
					break;
				}
			case 8:
				{
					ClearRegistry(deltaX, deltaY, completed);
					break;
				}
			}
		}
		/// <summary>
		/// Clears the selection and repaints the previously selected area
		/// </summary>
		private void PrintQueue()
		{
			// Work is done only when the selection is larger than a looked-up count. Each item has
			// its flags reset and its store released through FreeDevice. The area is then
			// repainted once through an offscreen bitmap covering the union of the items, so every
			// old outline disappears in a single draw.
			if (lastValues.Count > LineTableEditorAttribute.AllocateDockingPane(75073))
			{
				foreach (var node in lastValues)
				{
					node.OpenPciture = LineTableEditorAttribute.AllocateDockingPane(75077) != 0;
					node.EditVector = LineTableEditorAttribute.AllocateDockingPane(75081) != 0;
					uriDisposed.FreeDevice(node.RebuildStore);
				}
				Rectangle fr = activeColor.InsertIcon(lastValues);
				// The margin is a looked-up base plus the width of DisposeStub.BuildAssembly when
				// present, so the repaint reaches whatever is drawn just outside item bounds. A
				// width of 3 adds 3 to the base margin on each side.
				int offset = LineTableEditorAttribute.AllocateDockingPane(75085);
				if (uriDisposed.DisposeStub.BuildAssembly != null)
				{
					offset = (int)(uriDisposed.DisposeStub.BuildAssembly.Width + offset);
				}
				// The bitmap is the union size plus a looked-up multiple of the margin in each
				// direction.
				using (Bitmap bmp = new Bitmap(fr.Width + LineTableEditorAttribute.AllocateDockingPane(75089) * offset, fr.Height + LineTableEditorAttribute.AllocateDockingPane(75093) * offset, (System.Drawing.Imaging.PixelFormat)LineTableEditorAttribute.AllocateDockingPane(75097)))
				{
					// InsertIcon returns page-relative bounds; adding the page origin,
					// activeColor.CheckRegistry and RebuildXmlFile, gives canvas coordinates.
					int left = activeColor.CheckRegistry + fr.Left;
					int top = activeColor.RebuildXmlFile + fr.Top;
					using (Graphics g = Graphics.FromImage(bmp))
					{
						// The translation maps canvas point (left - offset, top - offset) to the
						// bitmap origin, so DetachOutline can draw the region in canvas
						// coordinates.
						g.TranslateTransform(-left + offset, -top + offset);
						uriDisposed.DetachOutline(g, new Rectangle(left - offset, top - offset, fr.Width + LineTableEditorAttribute.AllocateDockingPane(75101) * offset, fr.Height + LineTableEditorAttribute.AllocateDockingPane(75105) * offset), LineTableEditorAttribute.AllocateDockingPane(75109) != 0, null);
					}
					using (Graphics g = uriDisposed.CreateGraphics())
					{
						// DrawImageUnscaled puts the bitmap back at the same canvas spot at its
						// own size, replacing that region in one step.
						g.DrawImageUnscaled(bmp, left - offset, top - offset);
					}
				}
				// The set is cleared only after repainting, because the union bounds need the
				// members. namesID is read here, so it must be set whenever the selection is not
				// empty.
				lastValues.Clear();
				namesID.EditVector = LineTableEditorAttribute.AllocateDockingPane(75113) != 0;
				namesID = null;
			}
		}
		/// <summary>
		/// Sets the selection state of the item passed and repaints it
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="selected">The selection state of the item</param>
		/// <param name="showHandles">Whether the item shows its resize handles</param>
		private void CheckRegistry(ActivityDesigner item, bool selected, bool showHandles)
		{
			// Selecting calls DisableOutline only when the item's membership matches a looked-up
			// flag; deselecting always calls FreeDevice. The item's flags are then set and only
			// its own padded bounds are repainted, using the bitmap method PrintQueue uses.
			if (selected)
			{
				if (lastValues.Contains(item) == (LineTableEditorAttribute.AllocateDockingPane(75117) != 0))
				{
					uriDisposed.DisableOutline(item.RebuildStore);
				}
			}
			else
			{
				uriDisposed.FreeDevice(item.RebuildStore);
			}
			item.OpenPciture = selected;
			item.EditVector = showHandles;
			int offset = LineTableEditorAttribute.AllocateDockingPane(75121);
			if (uriDisposed.DisposeStub.BuildAssembly != null)
			{
				offset = (int)(uriDisposed.DisposeStub.BuildAssembly.Width + offset);
			}
			using (Bitmap bmp = new Bitmap(item.DeleteRegistry + LineTableEditorAttribute.AllocateDockingPane(75125) * offset, item.RebuildDeployment + LineTableEditorAttribute.AllocateDockingPane(75129) * offset, (System.Drawing.Imaging.PixelFormat)LineTableEditorAttribute.AllocateDockingPane(75133)))
			{
				// The item's canvas position is its page origin, from ExtractReference, plus its
				// own offset within the page.
				int left = item.ExtractReference.CheckRegistry + item.CheckRegistry;
				int top = item.ExtractReference.RebuildXmlFile + item.RebuildXmlFile;
				using (Graphics g = Graphics.FromImage(bmp))
				{
					// The smoothing mode for the offscreen render comes from a looked-up value;
					// PrintQueue does not set one.
					g.SmoothingMode = (SmoothingMode)LineTableEditorAttribute.AllocateDockingPane(75137);
					g.TranslateTransform(-left + offset, -top + offset);
					uriDisposed.DetachOutline(g, new Rectangle(left - offset, top - offset, item.DeleteRegistry + LineTableEditorAttribute.AllocateDockingPane(75141) * offset, item.RebuildDeployment + LineTableEditorAttribute.AllocateDockingPane(75145) * offset), LineTableEditorAttribute.AllocateDockingPane(75149) != 0, null);
				}
				using (Graphics g = uriDisposed.CreateGraphics())
				{
					g.DrawImageUnscaled(bmp, left - offset, top - offset);
				}
			}
		}
		/// <summary>
		/// This function is called when selecting objects with the rubber-band
		/// </summary>
		/// <param name="rectangle">Rubber-bands rectangle</param>
		private void RebuildXmlFile(Rectangle rectangle)
		{

			// TestPciture returns the items inside the rubber band. The loop starts at Count minus
			// a looked-up value, subtracts a looked-up step, and removes filtered entries in place
			// by index.
			System.Collections.Generic.List<ActivityDesigner> list = activeColor.TestPciture(rectangle);
			for (int i = list.Count - LineTableEditorAttribute.AllocateDockingPane(75153); (i < LineTableEditorAttribute.AllocateDockingPane(75181)) == (LineTableEditorAttribute.AllocateDockingPane(75185) != 0); i -= LineTableEditorAttribute.AllocateDockingPane(75177))
			{
				// These are the same sessionMap and FormatServer tests as for a click, so both
				// selection paths accept the same item kind.
				if (!sessionMap ? LineTableEditorAttribute.AllocateDockingPane(75165) != 0 : ((int)list[i].RebuildStore.LoadDirectory.FormatServer == LineTableEditorAttribute.AllocateDockingPane(75157)) == (LineTableEditorAttribute.AllocateDockingPane(75161) != 0))
				{
					list.RemoveAt(i);
					continue;
				}
				if (sessionMap ? LineTableEditorAttribute.AllocateDockingPane(75173) != 0 : (int)list[i].RebuildStore.LoadDirectory.FormatServer == LineTableEditorAttribute.AllocateDockingPane(75169))
				{
					list.RemoveAt(i);
				}
			}
			// New items are added to lastValues without clearing it first; a press on empty space
			// has already emptied the set through PrintQueue before the rubber band started.
			if (list.Count > LineTableEditorAttribute.AllocateDockingPane(75189))
			{
				// The entry at a looked-up index becomes namesID and gets EditVector set, so one
				// item of the band shows handles.
				namesID = list[LineTableEditorAttribute.AllocateDockingPane(75193)];
				list[LineTableEditorAttribute.AllocateDockingPane(75197)].EditVector = LineTableEditorAttribute.AllocateDockingPane(75201) != 0;
				Rectangle rect;
				for (int j = LineTableEditorAttribute.AllocateDockingPane(75205); j < list.Count; j += LineTableEditorAttribute.AllocateDockingPane(75213))
				{
					list[j].OpenPciture = LineTableEditorAttribute.AllocateDockingPane(75209) != 0;
					lastValues.Add(list[j]);
					uriDisposed.DisableOutline(list[j].RebuildStore);
				}
				// The union of the kept items, padded by the margin, is repainted in one draw so
				// their outlines appear together.
				rect = activeColor.InsertIcon(list);
				int off = LineTableEditorAttribute.AllocateDockingPane(75217);
				if (uriDisposed.DisposeStub.BuildAssembly != null)
				{
					off = (int)(uriDisposed.DisposeStub.BuildAssembly.Width + off);
				}
				using (Bitmap bmp = new Bitmap(rect.Width + LineTableEditorAttribute.AllocateDockingPane(75221) * off, rect.Height + LineTableEditorAttribute.AllocateDockingPane(75225) * off, (System.Drawing.Imaging.PixelFormat)LineTableEditorAttribute.AllocateDockingPane(75229)))
				{
					int left = activeColor.CheckRegistry + rect.Left;
					int top = activeColor.RebuildXmlFile + rect.Top;
					using (Graphics g = Graphics.FromImage(bmp))
					{
						g.TranslateTransform(-left + off, -top + off);
						uriDisposed.DetachOutline(g, new Rectangle(left - off, top - off, rect.Width + LineTableEditorAttribute.AllocateDockingPane(75233) * off, rect.Height + LineTableEditorAttribute.AllocateDockingPane(75237) * off), LineTableEditorAttribute.AllocateDockingPane(75241) != 0, null);
					}
					using (Graphics g = uriDisposed.CreateGraphics())
					{
						g.DrawImageUnscaled(bmp, left - off, top - off);
					}
				}
			}
		}
		/// <summary>
		/// Searches the selected items for one at the given position
		/// </summary>
		/// <param name="x">x of position</param>
		/// <param name="y">y of position</param>
		/// <returns></returns>
		private ActivityDesigner DeleteRegistry(int x, int y)
		{
			// The first selected item whose OpenConnection accepts the point is returned. HashSet
			// order is not defined, so where items overlap any of them may win.
			foreach (ActivityDesigner node in lastValues) 
			{
				if (node.OpenConnection(x, y)) {

					return node;
				}
			}

			return null;
		}
		/// <summary>
		/// Sets the drag mode and the cursor for the given position
		/// </summary>
		/// <param name="x">x of position</param>
		/// <param name="y">y of position</param>
		/// <returns></returns>
		private bool RebuildDeployment(int x, int y)
		{
			// With no current item a looked-up flag is returned, and the mode and cursor stay as
			// they were.
			if (namesID == null)
			{
				return LineTableEditorAttribute.AllocateDockingPane(75245) != 0;
			}
			else
			{
				// The mode starts from a looked-up default and becomes another looked-up value
				// when the point is on the item. When handles are shown, a status from SaveDevice
				// above a looked-up value, compared unsigned, takes precedence.
				StreamLoader newStat = (StreamLoader)LineTableEditorAttribute.AllocateDockingPane(75249);
				if (namesID.OpenConnection(x, y))
				{
					newStat = (StreamLoader)LineTableEditorAttribute.AllocateDockingPane(75253);
				}
				if (namesID.EditVector)
				{
					StreamLoader status = namesID.SaveDevice(x, y ,new Rectangle(namesID.RegisterDisk, namesID.NavigatePlugin, namesID.DeleteRegistry, namesID.RebuildDeployment));
					if ((uint)status > (uint)LineTableEditorAttribute.AllocateDockingPane(75257))
					{
						newStat = status;
					}
				}
				// messageEnabled is written before the cursor is chosen, so the next move uses the
				// mode the cursor shows.
				messageEnabled = newStat;
				// The mode is offset by a looked-up base: 0 shows SizeAll, 1 shows Arrow, 2 and 3
				// show SizeWE, 4 and 5 show SizeNS, 6 and 9 show SizeNWSE, and 7 and 8 show
				// SizeNESW. Other values leave the cursor unchanged.
				switch ((int)newStat - LineTableEditorAttribute.AllocateDockingPane(75261))
				{
				case 0:
					uriDisposed.Cursor =  Cursors.SizeAll;
					break;
				case 1:
					uriDisposed.Cursor = Cursors.Arrow;
					break;
				case 4:
				case 5:
					uriDisposed.Cursor = Cursors.SizeNS;
					break;
				case 2:
				case 3:
					uriDisposed.Cursor = Cursors.SizeWE;
					break;
				case 6:
				case 9:
					uriDisposed.Cursor =Cursors.SizeNWSE;
					break;
				case 7:
				case 8:
					uriDisposed.Cursor = Cursors.SizeNESW;
					break;
				default:
					break;
				}
				// The result reports whether the chosen mode is above a looked-up value in
				// unsigned terms.
				return (uint)newStat > (uint)LineTableEditorAttribute.AllocateDockingPane(75265);
			}
		}
		/// <summary>
		/// Returns a max accepted width change amount respecting the semanticBounds
		/// </summary>
		/// <param name="edge"> change amount</param>
		/// <param name="delta"> component number</param>
		/// <returns></returns>
		private int ReduceComponent(int edge, int delta)
		{
			// The delta is added first. When uriDisposed.DisconnectForm is set, the edge is
			// clamped to the page's left side: with the page left at 100, edge 110 and delta -20
			// give 90, raised to 100. When it is not set, a looked-up flag decides.
			edge += delta;
			if (!uriDisposed.DisconnectForm ? LineTableEditorAttribute.AllocateDockingPane(75333) != 0 : edge < activeColor.CheckRegistry)
			{
				edge = activeColor.CheckRegistry ;
			}
			return edge;
		}
		/// <summary>
		/// Returns a max accepted width change amount respecting the semanticBounds
		/// </summary>
		/// <param name="edge"> change amount</param>
		/// <param name="delta"> component  number</param>
		/// <returns></returns>
		private int ExtractReference(int edge, int delta)
		{
			// The right limit is page left plus page width: with left 100 and width 500, edge 580
			// plus 50 gives 630, clamped to 600.
			edge += delta;
			if (!uriDisposed.DisconnectForm ? LineTableEditorAttribute.AllocateDockingPane(75337) != 0 : edge > activeColor.CheckRegistry + activeColor.DeleteRegistry)
			{
				edge = activeColor.CheckRegistry + activeColor.DeleteRegistry;
			}
			return edge;
		}
		/// <summary>
		/// Returns a max accepted height change amount respecting the semanticBounds
		/// </summary>
		/// <param name="edge">change amount</param>
		/// <param name="delta">component number</param>
		/// <returns></returns>
		private int RebuildStore(int edge, int delta)
		{
			// The top limit is the page's top, activeColor.RebuildXmlFile; edges above it are
			// raised to it under the same DisconnectForm condition.
			edge += delta;
			if (!uriDisposed.DisconnectForm ? LineTableEditorAttribute.AllocateDockingPane(75341) != 0 : edge < activeColor.RebuildXmlFile)
			{
				edge = activeColor.RebuildXmlFile;
			}
			return edge;
		}
		/// <summary>
		/// Returns a max accepted height change amount respecting the semanticBounds
		/// </summary>
		/// <param name="edge">change amount</param>
		/// <param name="delta">component number</param>
		/// <returns></returns>
		private int RegisterContext(int edge, int delta)
		{
			// The bottom limit is page top plus page height (RebuildDeployment): with top 50 and
			// height 400, 430 plus 40 gives 470, clamped to 450.
			edge += delta;
			if (!uriDisposed.DisconnectForm ? LineTableEditorAttribute.AllocateDockingPane(75345) != 0 : edge > activeColor.RebuildXmlFile + activeColor.RebuildDeployment)
			{
				edge = activeColor.RebuildXmlFile + activeColor.RebuildDeployment;
			}
			return edge;
		}
		/// <summary>
		/// Moves the selected panel
		/// </summary>
		/// <param name="deltaX">width change amount</param>
		/// <param name="deltaY">height change amount</param>
		/// <param name="completed">whether the drag is completed</param>
		private void RegisterDisk(int deltaX, int deltaY, bool completed)
		{
			// When completed matches a looked-up flag, ToggleSymbol runs first, and a result
			// matching another flag ends the move with nothing applied.
			if (completed == (LineTableEditorAttribute.AllocateDockingPane(75349) != 0))
			{
				if (ToggleSymbol() == (LineTableEditorAttribute.AllocateDockingPane(75353) != 0))
					return;
			}
			// Nothing moves unless propStoreHandle holds the group's before-state.
			if (null !=propStoreHandle)
			{
				// The union of the group is worked out in canvas coordinates, clamped to the page
				// through the four edge helpers, and converted back to page-relative X and Y, so
				// the group moves as one box and keeps its size.
				Rectangle totalBoundaries = activeColor.InsertIcon(propStoreHandle.Keys);
				int xtotalOld = totalBoundaries.Left;
				int ytotalOld = totalBoundaries.Top;
				int xtotalNewLeft = activeColor.CheckRegistry + totalBoundaries.Left;
				int ytotalNewTop = activeColor.RebuildXmlFile + totalBoundaries.Top;
				int xtotalNewRight = xtotalNewLeft + totalBoundaries.Width;
				int ytotalNewBottom = ytotalNewTop + totalBoundaries.Height;
				// A leftward step clamps the left edge and a rightward one the right edge. For
				// example, with the page at 0 and 500 wide, a box at X 450 and 40 wide moving +20
				// reaches right 510, clamped to 500, so X becomes 460 and the move is cut to 10.
				if (deltaX < LineTableEditorAttribute.AllocateDockingPane(75357))
				{
					xtotalNewLeft = ReduceComponent(xtotalNewLeft, deltaX);
					totalBoundaries.X = xtotalNewLeft - activeColor.CheckRegistry;
				}
				if (deltaX > LineTableEditorAttribute.AllocateDockingPane(75361))
				{
					xtotalNewRight = ExtractReference(xtotalNewRight, deltaX);
					totalBoundaries.X = xtotalNewRight - totalBoundaries.Width - activeColor.CheckRegistry;
				}
				if (deltaY < LineTableEditorAttribute.AllocateDockingPane(75365))
				{
					ytotalNewTop = RebuildStore(ytotalNewTop, deltaY);
					totalBoundaries.Y = ytotalNewTop - activeColor.RebuildXmlFile;
				}
				if (deltaY > LineTableEditorAttribute.AllocateDockingPane(75369))
				{
					ytotalNewBottom = RegisterContext(ytotalNewBottom, deltaY);
					totalBoundaries.Y = ytotalNewBottom - totalBoundaries.Height - activeColor.RebuildXmlFile;
				}
				// Items are updated only when the box actually moved. If the left edge is
				// unchanged, the top comparison, matched against a looked-up flag, decides.
				if (xtotalOld != totalBoundaries.Left ? LineTableEditorAttribute.AllocateDockingPane(75377) != 0 : (ytotalOld == totalBoundaries.Top) == (LineTableEditorAttribute.AllocateDockingPane(75373) != 0))
				{
					foreach (var pair in propStoreHandle)
					{
						ActivityDesigner node = pair.Key;
						// Each item's QuoteEmulator is cast to bool[]; two looked-up entries say
						// whether it may move horizontally and vertically.
						bool[] anchor = (bool[])node.QuoteEmulator;
						if (anchor[LineTableEditorAttribute.AllocateDockingPane(75381)])
						{
							// Every allowed item gets the same shift as the box, so the spacing
							// within the group is kept.
							node.CheckRegistry = node.CheckRegistry + (totalBoundaries.Left - xtotalOld);
						}
						if (anchor[LineTableEditorAttribute.AllocateDockingPane(75385)])
						{
							node.RebuildXmlFile = node.RebuildXmlFile + (totalBoundaries.Top - ytotalOld);
						}
						// semanticBounds comes from the store's page DeleteRegistry, and
						// semanticBounds2 from the item's rectangle through
						// activeColor.EditMenuItem. Four values from TogglePage.SortTextFile are
						// stored in the page scope under DomainList.lineList, then RebuildBuilder
						// gets both bounds.
						ProcessLayout semanticBounds = pair.Key.RebuildStore.LoadDirectory.DeleteRegistry;
						ProcessLayout semanticBounds2 = activeColor.EditMenuItem(new Rectangle(node.RegisterDisk, node.NavigatePlugin, node.DeleteRegistry, node.RebuildDeployment));
						FileEditor lc = pair.Key.RebuildStore.LoadDirectory.TogglePage.SortTextFile(semanticBounds2);
						PaneScope scope = pair.Key.RebuildStore.LoadDirectory.RebuildConnection;
						StubToken scopeKey = DomainList.lineList;
						double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(75389)];
						values[LineTableEditorAttribute.AllocateDockingPane(75393)] = lc.AllocateDockingPane;
						values[LineTableEditorAttribute.AllocateDockingPane(75397)] = lc.DisconnectFile;
						values[LineTableEditorAttribute.AllocateDockingPane(75401)] = lc.BuildAssembly;
						values[LineTableEditorAttribute.AllocateDockingPane(75405)] = lc.AllocateSymbol;
						scope[scopeKey] = new ProjectCollection(values);
						pair.Key.RebuildStore.RebuildBuilder(semanticBounds, semanticBounds2);
					}
				}
				// Only the edge on the moving side was updated, so the repaint spans both old and
				// new positions: a box from 100 to 140 moved +20 repaints 100 to 160, which erases
				// the old outline.
				GenerateLine(xtotalNewLeft, ytotalNewTop, xtotalNewRight, ytotalNewBottom, LineTableEditorAttribute.AllocateDockingPane(75409) != 0);
				if (completed)
				{
					// On completion each store's index in the page's AttachToolbar list and its
					// before-bounds are gathered. Dictionary.Add throws if two selected items
					// share one RebuildStore.
					var containerMap = new Dictionary<PageQueue, int>();
					var semanticBoundsMap = new Dictionary<PageQueue, ProcessLayout>();
					foreach(var kv in propStoreHandle)
					{
						var inner = kv;
						int containerIndex = activeColor.LoadDirectory.AttachToolbar.IndexOf(inner.Key.RebuildStore);
						containerMap.Add(inner.Key.RebuildStore, containerIndex);
						semanticBoundsMap.Add(inner.Key.RebuildStore, inner.Value);
					}
					// The undo record takes a looked-up Addin kind, the page and the page's index
					// in its parent, and the before-bounds map, and is queued through
					// LoadAction.EnableNetwork.
					ActivatorToken undo = new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(75413), containerMap, activeColor.LoadDirectory, activeColor.LoadDirectory.AllocateSymbol.DisablePage.IndexOf(activeColor.LoadDirectory));
					undo.ShowToolbox = semanticBoundsMap;
					uriDisposed.LoadAction.EnableNetwork(undo, uriDisposed);
				}
			}
		}
		/// <summary>
		/// Moves the selected LineLayouts
		/// </summary>
		/// <param name="x">x of position</param>
		/// <param name="y">y of position</param>
		/// <param name="completed">whether the drag is completed</param>
		private void NavigatePlugin(int x, int y, bool completed)
		{
			// Returns early when JoinTreeNode's result matches a looked-up flag. Otherwise the
			// move is forwarded to previousOptions, which is set only by a press in its mode, with
			// a looked-up button value.
			if (JoinTreeNode() == (LineTableEditorAttribute.AllocateDockingPane(75417) != 0))
				return;
			previousOptions.ConnectFunction(activeColor, new Point(x, y), (MouseButtons)LineTableEditorAttribute.AllocateDockingPane(75421));
			if (completed)
			{
				// On completion previousOptions also gets the release, and ExitTextFile records
				// undo for namesID.
				previousOptions.ToggleReference(activeColor, new Point(x, y), (MouseButtons)LineTableEditorAttribute.AllocateDockingPane(75425));
				ExitTextFile();
			}
		}
		/// <summary>
		/// Moves the selected panel's boundaries
		/// </summary>
		/// <param name="deltaX">width change amount</param>
		/// <param name="deltaY">height change amount</param>
		/// <param name="completed">whether the drag is completed</param>
		private void OpenPciture(int deltaX, int deltaY, bool completed)
		{
			// This resize moves the left and top edges of namesID. SortTextFile may first adjust
			// the deltas to keep the aspect ratio, with a looked-up sameSign flag.
			if (JoinTreeNode() == (LineTableEditorAttribute.AllocateDockingPane(75429) != 0))
				return;
			SortTextFile(ref deltaX, ref deltaY, LineTableEditorAttribute.AllocateDockingPane(75433) != 0);
			// Edges are in canvas coordinates: page origin plus item offset, with right and bottom
			// adding DeleteRegistry and RebuildDeployment.
			int xNewLeft = activeColor.CheckRegistry + namesID.CheckRegistry;
			int yNewTop = activeColor.RebuildXmlFile + namesID.RebuildXmlFile;
			int xNewRight = xNewLeft + namesID.DeleteRegistry;
			int yNewBottom = yNewTop + namesID.RebuildDeployment;
			int xOldLeft = xNewLeft;
			int yOldTop = yNewTop;
			bool [] anchor = (bool [])namesID.QuoteEmulator;
			if (anchor[LineTableEditorAttribute.AllocateDockingPane(75437)])
			{
				// The left edge is clamped to the page and then kept from passing the right edge:
				// left 100, right 150 and deltaX +70 give 170, reduced to 150, a zero width.
				xNewLeft = ReduceComponent(xNewLeft, deltaX);
				if (xNewLeft > xNewRight)
				{
					xNewLeft = xNewRight;
				}
			}
			if (anchor[LineTableEditorAttribute.AllocateDockingPane(75441)])
			{
				yNewTop = RebuildStore(yNewTop, deltaY);
				if (yNewTop > yNewBottom)
				{
					yNewTop = yNewBottom;
				}
			}
			// The item is updated only when an edge moved. TestStub applies the edges and
			// ClearRegistry refreshes the item with a looked-up flag. The repaint uses the smaller
			// of old and new left and top, so the area a shrink leaves uncovered is redrawn.
			if (xNewLeft != xOldLeft ? LineTableEditorAttribute.AllocateDockingPane(75449) != 0 : (yNewTop == yOldTop) == (LineTableEditorAttribute.AllocateDockingPane(75445) != 0))
			{
				TestStub(namesID, xNewLeft, yNewTop, xNewRight, yNewBottom);
				namesID.ClearRegistry(LineTableEditorAttribute.AllocateDockingPane(75453) != 0);
				GenerateLine(xNewLeft > xOldLeft ? xOldLeft: xNewLeft, yNewTop > yOldTop ? yOldTop: yNewTop, xNewRight, yNewBottom, LineTableEditorAttribute.AllocateDockingPane(75457) != 0);
			}
			// On completion ExitTextFile queues the undo record built from captionCount.
			if (completed)
			{
				ExitTextFile();
			}
		}
		/// <summary>
		/// Moves the selected panel's boundaries
		/// </summary>
		/// <param name="deltaX">width change amount</param>
		/// <param name="deltaY">height change amount</param>
		/// <param name="completed">whether the drag is completed</param>
		private void EditVector(int deltaX, int deltaY, bool completed)
		{
			// This resize moves the right and top edges of namesID; the right edge is clamped to
			// the page and kept from going left of the left edge.
			if (JoinTreeNode() == (LineTableEditorAttribute.AllocateDockingPane(75461) != 0))
				return;
			SortTextFile(ref deltaX, ref deltaY, LineTableEditorAttribute.AllocateDockingPane(75465) != 0);
			int xNewLeft = activeColor.CheckRegistry + namesID.CheckRegistry;
			int yNewTop = activeColor.RebuildXmlFile + namesID.RebuildXmlFile;
			int xNewRight = xNewLeft + namesID.DeleteRegistry;
			int yNewBottom = yNewTop + namesID.RebuildDeployment;
			int xOldRight = xNewRight;
			int yOldTop = yNewTop;
			bool[] anchor = (bool[])namesID.QuoteEmulator;
			if (anchor[LineTableEditorAttribute.AllocateDockingPane(75469)])
			{
				xNewRight = ExtractReference(xNewRight, deltaX);
				if (xNewRight < xNewLeft)
				{
					xNewRight = xNewLeft;
				}
			}
			if (anchor[LineTableEditorAttribute.AllocateDockingPane(75473)])
			{
				yNewTop = RebuildStore(yNewTop, deltaY);
				if (yNewTop > yNewBottom)
				{
					yNewTop = yNewBottom;
				}
			}
			if (xNewRight != xOldRight ? LineTableEditorAttribute.AllocateDockingPane(75481) != 0 : (yNewTop == yOldTop) == (LineTableEditorAttribute.AllocateDockingPane(75477) != 0))
			{
				TestStub(namesID, xNewLeft, yNewTop, xNewRight, yNewBottom);
				namesID.ClearRegistry(LineTableEditorAttribute.AllocateDockingPane(75485) != 0);
				// The repaint widens to the larger of old and new right and up to the smaller top,
				// covering both outlines.
				GenerateLine(xNewLeft, yNewTop > yOldTop ? yOldTop : yNewTop, xNewRight < xOldRight ? xOldRight : xNewRight, yNewBottom, LineTableEditorAttribute.AllocateDockingPane(75489) != 0);
			}
			if (completed)
			{
				ExitTextFile();
			}
		}
		/// <summary>
		/// Moves the selected panel's boundaries
		/// </summary>
		/// <param name="deltaX">width change amount</param>
		/// <param name="deltaY">height change amount</param>
		/// <param name="completed">whether the drag is completed</param>
		private void QuoteEmulator(int deltaX, int deltaY, bool completed)
		{
			// This resize moves the right and bottom edges; the bottom is clamped to the page and
			// kept from going above the top.
			if (JoinTreeNode() == (LineTableEditorAttribute.AllocateDockingPane(75493) != 0))
				return;
			SortTextFile(ref deltaX,ref deltaY, LineTableEditorAttribute.AllocateDockingPane(75497) != 0);
			int xNewLeft = activeColor.CheckRegistry + namesID.CheckRegistry;
			int yNewTop = activeColor.RebuildXmlFile + namesID.RebuildXmlFile;
			int xNewRight = xNewLeft + namesID.DeleteRegistry;
			int yNewBottom = yNewTop + namesID.RebuildDeployment;
			int xOldRight = xNewRight;
			int yOldBottom = yNewBottom;
			bool[] anchor = (bool[])namesID.QuoteEmulator;
			if (anchor[LineTableEditorAttribute.AllocateDockingPane(75501)])
			{
				xNewRight = ExtractReference(xNewRight, deltaX);
				if (xNewRight < xNewLeft)
				{
					xNewRight = xNewLeft;
				}
			}
			if (anchor[LineTableEditorAttribute.AllocateDockingPane(75505)])
			{
				yNewBottom = RegisterContext(yNewBottom, deltaY);
				if (yNewBottom < yNewTop)
				{
					yNewBottom = yNewTop;
				}
			}
			if (xNewRight != xOldRight ? LineTableEditorAttribute.AllocateDockingPane(75513) != 0 : (yNewBottom == yOldBottom) == (LineTableEditorAttribute.AllocateDockingPane(75509) != 0))
			{
				TestStub(namesID, xNewLeft, yNewTop, xNewRight, yNewBottom);
				namesID.ClearRegistry(LineTableEditorAttribute.AllocateDockingPane(75517) != 0);
				// The repaint stretches to the larger old or new right and bottom, so a shrink
				// clears the strip it leaves.
				GenerateLine(xNewLeft, yNewTop, xNewRight < xOldRight ? xOldRight : xNewRight, yNewBottom < yOldBottom ? yOldBottom : yNewBottom, LineTableEditorAttribute.AllocateDockingPane(75521) != 0);
			}
			if (completed)
			{
				ExitTextFile();
			}
		}
		/// <summary>
		/// Moves the selected panel's boundaries
		/// </summary>
		/// <param name="deltaX">x change amount</param>
		/// <param name="deltaY">y change amount</param>
		/// <param name="completed">whether the drag is completed</param>
		private void ClearRegistry(int deltaX, int deltaY, bool completed)
		{
			// This resize moves the left and bottom edges; the other two stay fixed.
			if (JoinTreeNode() == (LineTableEditorAttribute.AllocateDockingPane(75525) != 0))
				return;
			SortTextFile(ref deltaX, ref deltaY, LineTableEditorAttribute.AllocateDockingPane(75529) != 0);
			int xNewLeft = activeColor.CheckRegistry + namesID.CheckRegistry;
			int yNewTop = activeColor.RebuildXmlFile + namesID.RebuildXmlFile;
			int xNewRight = xNewLeft + namesID.DeleteRegistry;
			int yNewBottom = yNewTop + namesID.RebuildDeployment;
			int xOld = xNewLeft;
			int yOldBottom = yNewBottom;
			bool[] anchor = (bool[])namesID.QuoteEmulator;
			if (anchor[LineTableEditorAttribute.AllocateDockingPane(75533)])
			{
				xNewLeft = ReduceComponent(xNewLeft, deltaX);
				if (xNewLeft > xNewRight)
				{
					xNewLeft = xNewRight;
				}
			}
			if (anchor[LineTableEditorAttribute.AllocateDockingPane(75537)])
			{
				yNewBottom = RegisterContext(yNewBottom, deltaY);
				if (yNewBottom < yNewTop)
				{
					yNewBottom = yNewTop;
				}
			}
			if (xNewLeft != xOld ? LineTableEditorAttribute.AllocateDockingPane(75545) != 0 : (yNewBottom == yOldBottom) == (LineTableEditorAttribute.AllocateDockingPane(75541) != 0))
			{
				TestStub(namesID, xNewLeft, yNewTop, xNewRight, yNewBottom);
				namesID.ClearRegistry(LineTableEditorAttribute.AllocateDockingPane(75549) != 0);
				// The repaint takes the smaller left and the larger bottom of old and new,
				// covering both outlines.
				GenerateLine(xNewLeft > xOld ? xOld : xNewLeft, yNewTop, xNewRight, yNewBottom < yOldBottom ? yOldBottom : yNewBottom, LineTableEditorAttribute.AllocateDockingPane(75553) != 0);
			}
			if (completed)
			{
				ExitTextFile();
			}
		}
		/// <summary>
		/// Keeps the aspect ratio of the current item when required
		/// </summary>
		/// <param name="deltaX">x change amount</param>
		/// <param name="deltaY">y change amount</param>
		/// <param name="sameSign">whether the signs of both changes must match</param>
		private void SortTextFile(ref int deltaX, ref int deltaY, bool sameSign)
		{
			// The ratio applies only when the current item's store has DisableEmulator set;
			// otherwise the deltas pass through unchanged.
			if (namesID.RebuildStore.DisableEmulator)
			{
				double ratio = namesID.RegisterContext;
				int signX = Math.Sign(deltaX);
				int signY = Math.Sign(deltaY);
				int absX = Math.Abs(deltaX);
				int absY = Math.Abs(deltaY);
				// Both deltas are reset to a looked-up value first, so any case that skips the
				// adjustment leaves the handle at that value on both axes.
				deltaX = deltaY = LineTableEditorAttribute.AllocateDockingPane(75557);
				// When sameSign is set, the corner moves only while both deltas have the same
				// sign. Otherwise it moves only while they have opposite signs, which is how the
				// two diagonal corners differ.
				bool sign = sameSign ? signX == signY : (signX == signY) == (LineTableEditorAttribute.AllocateDockingPane(75561) != 0);
				// With a zero absX a looked-up flag stands in; otherwise absY is compared unsigned
				// with a looked-up value. The non-short-circuit & then requires the sign test too.
				if ((absX == 0 ? LineTableEditorAttribute.AllocateDockingPane(75569) != 0 : (uint)absY > (uint)LineTableEditorAttribute.AllocateDockingPane(75565)) & sign)
				{
					// The larger movement drives, and the other is derived from ratio plus a
					// looked-up term before truncation. With ratio 2, absX 40 and absY 10, absY
					// becomes 40 / 2 = 20 plus that term.
					if (absX > absY)
					{
						absY = (int)(absX / ratio + LineTableEditorAttribute.BuildAssembly(75573));
					} else
					{
						absX = (int)(absY * ratio + LineTableEditorAttribute.BuildAssembly(75581));
					}
					// The original signs are put back, so the corner still moves in the direction
					// the pointer went.
					deltaX = signX * absX;
					deltaY = signY * absY;
				}
			}
		}
		/// <summary>
		/// Commits the last changes 
		/// </summary>
		private void ExitTextFile()
		{
			// namesID's store is mapped to its index in activeColor.EnableConnection and to
			// captionCount as its before-bounds. namesID and activeColor must both be set.
			Dictionary<PageQueue, int> containerMap = new Dictionary<PageQueue, int>(){{ namesID.RebuildStore, activeColor.EnableConnection.IndexOf(namesID) }};
			Dictionary<PageQueue, ProcessLayout> semanticBoundsMap = new Dictionary<PageQueue, ProcessLayout>(){{ namesID.RebuildStore, captionCount }};
			// The record uses the same parts as the group move's undo record, so both kinds pass
			// through LoadAction.EnableNetwork.
			ActivatorToken undo = new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(75617), containerMap, activeColor.LoadDirectory, activeColor.LoadDirectory.AllocateSymbol.DisablePage.IndexOf(activeColor.LoadDirectory));
			undo.ShowToolbox = semanticBoundsMap;
			uriDisposed.LoadAction.EnableNetwork(undo, uriDisposed);
		}
		/// <summary>
		/// Repaints the given area
		/// </summary>
		/// <param name="left">Left coordinate</param>
		/// <param name="top">Top coordinate</param>
		/// <param name="right">Right coordinate</param>
		/// <param name="bottom">Bottom coordinate</param>
		/// <param name="drawing">Drawing or removing</param>
		private void GenerateLine(int left, int top, int right, int bottom, bool drawing)
		{
			// The margin is computed as in PrintQueue, from a looked-up base plus the
			// DisposeStub.BuildAssembly width.
			int offset = LineTableEditorAttribute.AllocateDockingPane(75621);
			if (uriDisposed.DisposeStub.BuildAssembly != null)
			{
				offset = (int)(uriDisposed.DisposeStub.BuildAssembly.Width + offset);
			}
			// Canvas edges are turned into a padded bitmap: left 100 and right 160 give a width of
			// 60 plus a looked-up multiple of the margin.
			using (Bitmap bmp = new Bitmap(right - left + LineTableEditorAttribute.AllocateDockingPane(75625) * offset, bottom - top + LineTableEditorAttribute.AllocateDockingPane(75629) * offset, (System.Drawing.Imaging.PixelFormat)LineTableEditorAttribute.AllocateDockingPane(75633)))
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.SmoothingMode = (SmoothingMode)LineTableEditorAttribute.AllocateDockingPane(75637);
					g.TranslateTransform(-left + offset, -top + offset);
					// Unlike the other repaints, namesID is passed to DetachOutline, and drawing
					// is forwarded to it.
					uriDisposed.DetachOutline(g, new Rectangle(left - offset, top - offset, right - left + LineTableEditorAttribute.AllocateDockingPane(75641) * offset, bottom - top + LineTableEditorAttribute.AllocateDockingPane(75645) * offset), drawing, namesID);
				}
				using (Graphics g = uriDisposed.CreateGraphics())
				{
					g.DrawImageUnscaled(bmp, left - offset, top - offset);
				}
			}
		}
		/// <summary>
		/// Deletes the selected items
		/// </summary>
		private void ShowServer()
		{
			// Looping over an array taken from lastValues means a change to the set made while
			// DisposeCommand runs cannot break the loop.
			var list = new ActivityDesigner[lastValues.Count];
			lastValues.CopyTo(list, LineTableEditorAttribute.AllocateDockingPane(75649));
			for (int i = LineTableEditorAttribute.AllocateDockingPane(75653); i < list.Length; i += LineTableEditorAttribute.AllocateDockingPane(75657))
			{
				ActivityDesigner item = list[i];
				uriDisposed.DisposeCommand(item.RebuildStore);
			}
		}
		/// <summary>
		/// Cleans the state of this tool when change the tool
		/// </summary>
		protected override void UnregisterPane()
		{
			// The canvas's IsDisposed state, compared with a looked-up flag, decides whether the
			// selection is repainted and cleared when the tool changes; the repaint draws through
			// uriDisposed.CreateGraphics.
			if (uriDisposed.IsDisposed == (LineTableEditorAttribute.AllocateDockingPane(75661) != 0))
			{
				PrintQueue();
			}
		}

		/// <summary>
		/// Sets the vertical position of the selected objects to the given value
		/// </summary>
		internal void ReplacePlugin(double top)
		{
			// Each alignment runs only when ToggleSymbol returns true and then reads
			// propStoreHandle. Only items whose looked-up anchor entry is set are touched, and a
			// new ProcessLayout built from the old one is assigned back to ExitMemory.
			if (ToggleSymbol())
			{
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[]) node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75665)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// FormatNetwork is the vertical position that every vertical alignment
						// writes.
						newBounds.FormatNetwork = top;
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				// Emptying and nulling propStoreHandle afterwards means the next operation cannot
				// reuse these entries.
				propStoreHandle.Clear();
				propStoreHandle = null;
			}
		}
		/// <summary>
		/// Centers the selected objects vertically on the given value
		/// </summary>
		internal void DetachOptions(double center)
		{
			if (ToggleSymbol())
			{
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75669)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// The new top is the center minus AllocateSymbol divided by a looked-up
						// divisor, so each item is placed around the given center by its own
						// height.
						newBounds.FormatNetwork = center - newBounds.AllocateSymbol / LineTableEditorAttribute.BuildAssembly(75673);
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				propStoreHandle.Clear();
				propStoreHandle = null;
			}
		}
		/// <summary>
		/// Aligns the far vertical edge of the selected objects to the given value
		/// </summary>
		internal void QuoteConnection(double bottom)
		{
			if (ToggleSymbol())
			{
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75681)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// The far edge lands on the given value: bottom 300 with AllocateSymbol 40
						// puts FormatNetwork at 260.
						newBounds.FormatNetwork = bottom - newBounds.AllocateSymbol;
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				propStoreHandle.Clear();
				propStoreHandle = null;
			}
		}
		/// <summary>
		/// Sets the horizontal position of the selected objects to the given value
		/// </summary>
		internal void GenerateEmulator(double left)
		{
			if (ToggleSymbol())
			{
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75685)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// BuildAssembly is the horizontal position that every horizontal alignment
						// writes.
						newBounds.BuildAssembly = left;
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				propStoreHandle.Clear();
				propStoreHandle = null;
			}
		}
		/// <summary>
		/// Centers the selected objects horizontally on the given value
		/// </summary>
		internal void EnableAssistant(double center)
		{
			if (ToggleSymbol())
			{
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75689)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// The new left is the center minus ShowToolbox divided by a looked-up
						// divisor, so each item is centered by its own width.
						newBounds.BuildAssembly = center - newBounds.ShowToolbox / LineTableEditorAttribute.BuildAssembly(75693);
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				propStoreHandle.Clear();
				propStoreHandle = null;
			}
		}
		/// <summary>
		/// Aligns the far horizontal edge of the selected objects to the given value
		/// </summary>
		internal void InsertWindow(double right)
		{
			if (ToggleSymbol())
			{
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75701)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// The far edge lands on the given value: right 500 with ShowToolbox 120
						// puts BuildAssembly at 380.
						newBounds.BuildAssembly = right - newBounds.ShowToolbox;
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				propStoreHandle.Clear();
				propStoreHandle = null;
			}
		}
		/// <summary>
		/// Centers the selected objects horizontally on the page
		/// </summary>
		internal void ReplaceCommand()
		{
			if (ToggleSymbol())
			{
				// The target comes from the page's ExitNetwork divided by a looked-up divisor, and
				// the participating items are combined into one box through AttachToolbar.
				double left = activeColor.LoadDirectory.PublishTreeNode.ExitNetwork / LineTableEditorAttribute.BuildAssembly(75705);
				ProcessLayout semanticBoundsToAlign = null;
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75713)])
					{
						if (null == semanticBoundsToAlign)
						{
							semanticBoundsToAlign = new ProcessLayout(node.RebuildStore.ExitMemory);
						}else
						{
							semanticBoundsToAlign.AttachToolbar(node.RebuildStore.ExitMemory);
						}
					}
				}
				// The box is centered as a whole, so at least one item must have its anchor entry
				// set for semanticBoundsToAlign to exist.
				double newLeft = left - semanticBoundsToAlign.ShowToolbox / LineTableEditorAttribute.BuildAssembly(75717);
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75725)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// Every item keeps its offset from the box: if the box starts at 50 and
						// newLeft is 250, an item at 80 moves to 280.
						newBounds.BuildAssembly = newLeft + (newBounds.BuildAssembly - semanticBoundsToAlign.BuildAssembly);
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				propStoreHandle.Clear();
				propStoreHandle = null;
			}
		}
		/// <summary>
		/// Centers the selected objects vertically on the page
		/// </summary>
		internal void OpenTreeNode()
		{
			if (ToggleSymbol())
			{
				// This mirrors the horizontal case on the vertical axis, using DisableFunction,
				// FormatNetwork and AllocateSymbol.
				double top = activeColor.LoadDirectory.PublishTreeNode.DisableFunction / LineTableEditorAttribute.BuildAssembly(75729);
				ProcessLayout semanticBoundsToAlign = null;
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75737)])
					{
						if (null == semanticBoundsToAlign)
						{
							semanticBoundsToAlign = new ProcessLayout(node.RebuildStore.ExitMemory);
						}
						else
						{
							semanticBoundsToAlign.AttachToolbar(node.RebuildStore.ExitMemory);
						}
					}
				}
				double newTop = top - semanticBoundsToAlign.AllocateSymbol / LineTableEditorAttribute.BuildAssembly(75741);
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75749)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// Each item keeps its vertical offset from the combined box, so the
						// group's internal layout survives.
						newBounds.FormatNetwork = newTop + (newBounds.FormatNetwork - semanticBoundsToAlign.FormatNetwork);
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				propStoreHandle.Clear();
				propStoreHandle = null;
			}
		}

		/// <summary>
		/// Centers the selected objects on the page, horizontally and then vertically
		/// </summary>
		internal void DisposeStub()
		{
			// The two calls each go through ToggleSymbol separately, because the horizontal pass
			// empties propStoreHandle before the vertical pass runs.
			ReplaceCommand();
			OpenTreeNode();
		}

		/// <summary>
		/// Distributes the selected objects horizontally with equal spacing
		/// </summary>
		internal void EnableForm()
		{

			if (ToggleSymbol())
			{
				// marginSum adds the widths (ShowToolbox) of the saved before-bounds of each
				// participating item to a looked-up start; the free space between items is worked
				// out from it.
				double marginSum = LineTableEditorAttribute.BuildAssembly(75809);
				double height = LineTableEditorAttribute.BuildAssembly(75817);
				List<ActivityDesigner> sortedList = new List<ActivityDesigner>();
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75825)])
					{
						sortedList.Add(node);
						marginSum += pair.Value.ShowToolbox;
					}
				}
				// Spacing runs only when more items than a looked-up count take part; they are
				// sorted by horizontal position with OptionsDictionary.
				if (sortedList.Count > LineTableEditorAttribute.AllocateDockingPane(75829))
				{
					sortedList.Sort(new OptionsDictionary());
					ActivityDesigner minNode = sortedList[LineTableEditorAttribute.AllocateDockingPane(75833)];
					ActivityDesigner maxNode = sortedList[sortedList.Count - LineTableEditorAttribute.AllocateDockingPane(75837)];
					// The free space is the span from the leftmost item's left edge to the
					// rightmost item's right edge, minus the summed widths.
					height = maxNode.RebuildStore.ExitMemory.BuildAssembly + maxNode.RebuildStore.ExitMemory.ShowToolbox - minNode.RebuildStore.ExitMemory.BuildAssembly - marginSum;
					// The free space is divided by the item count minus a looked-up value to give
					// one interval.
					double interval = height / (sortedList.Count - LineTableEditorAttribute.AllocateDockingPane(75841));
					// Placement starts just past the first item's right edge plus one interval.
					// Each next item starts after the previous one's right edge plus the interval:
					// with the first at 0 to 10 and interval 30, the next goes to 40, and if it is
					// 20 wide the one after goes to 90.
					double left = minNode.RebuildStore.ExitMemory.BuildAssembly + minNode.RebuildStore.ExitMemory.ShowToolbox + interval;
					for (int i = LineTableEditorAttribute.AllocateDockingPane(75845); i < sortedList.Count; i += LineTableEditorAttribute.AllocateDockingPane(75849))
					{
						ProcessLayout old = sortedList[i].RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						newBounds.BuildAssembly = left;
						sortedList[i].RebuildStore.ExitMemory = newBounds;
						left = left + newBounds.ShowToolbox + interval;
					}
				}
			}
		}
		/// <summary>
		/// Distributes the selected objects vertically with equal spacing
		/// </summary>
		internal void OpenStream()
		{
			if (ToggleSymbol())
			{
				// This is the vertical counterpart, summing heights (AllocateSymbol) and sorting
				// by FormatNetwork with PathLoader.
				double marginSum = LineTableEditorAttribute.BuildAssembly(75853);
				double width = LineTableEditorAttribute.BuildAssembly(75861);
				List<ActivityDesigner> sortedList = new List<ActivityDesigner>();
				foreach (var pair in propStoreHandle)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75869)])
					{
						sortedList.Add(node);
						marginSum += pair.Value.AllocateSymbol;
					}
				}
				if (sortedList.Count > LineTableEditorAttribute.AllocateDockingPane(75873))
				{
					sortedList.Sort(new PathLoader());
					ActivityDesigner minNode = sortedList[LineTableEditorAttribute.AllocateDockingPane(75877)];
					ActivityDesigner maxNode = sortedList[sortedList.Count - LineTableEditorAttribute.AllocateDockingPane(75881)];
					width = maxNode.RebuildStore.ExitMemory.FormatNetwork + maxNode.RebuildStore.ExitMemory.AllocateSymbol - minNode.RebuildStore.ExitMemory.FormatNetwork - marginSum;
					double interval = width / (sortedList.Count - LineTableEditorAttribute.AllocateDockingPane(75885));
					// Placement starts below the topmost item's bottom edge plus one interval, and
					// each placed item's height plus the interval gives the next top.
					double top = minNode.RebuildStore.ExitMemory.FormatNetwork + minNode.RebuildStore.ExitMemory.AllocateSymbol + interval;
					for (int i = LineTableEditorAttribute.AllocateDockingPane(75889); i < sortedList.Count; i += LineTableEditorAttribute.AllocateDockingPane(75893))
					{
						ProcessLayout old = sortedList[i].RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						newBounds.FormatNetwork = top;
						sortedList[i].RebuildStore.ExitMemory = newBounds;
						top = top + newBounds.AllocateSymbol + interval;
					}
				}
			}
		}
		/// <summary>
		/// Fits the heights of the selected objects
		/// </summary>
		/// <param name="height"> height value</param>
		internal void UnregisterXmlFile(double height)
		{
			// Sizing is gated by AllocateMemory with two looked-up flags and then reads
			// lastKeywords. Only items whose anchor entry is set get AllocateSymbol replaced.
			if (AllocateMemory(LineTableEditorAttribute.AllocateDockingPane(75897) != 0, LineTableEditorAttribute.AllocateDockingPane(75901) != 0))
			{
				foreach (var pair in lastKeywords)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75905)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						newBounds.AllocateSymbol = height;
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				// lastKeywords is emptied and nulled afterwards, like propStoreHandle in the
				// alignments.
				lastKeywords.Clear();
				lastKeywords = null;
			}
		}
		/// <summary>
		/// Fits the widths of the selected objects
		/// </summary>
		/// <param name="width">static value of width</param>
		internal void OpenFile(double width)
		{
			if (AllocateMemory(LineTableEditorAttribute.AllocateDockingPane(75909) != 0, LineTableEditorAttribute.AllocateDockingPane(75913) != 0))
			{
				foreach (var pair in lastKeywords)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75917)])
					{
						ProcessLayout old = node.RebuildStore.ExitMemory;
						ProcessLayout newBounds = new ProcessLayout(old);
						// ShowToolbox is the width the distribution and alignment code reads.
						newBounds.ShowToolbox = width;
						node.RebuildStore.ExitMemory = newBounds;
					}
				}
				lastKeywords.Clear();
				lastKeywords = null;
			}
		}
		/// <summary>
		/// Fits the heights and widths of the selected objects
		/// </summary>
		/// <param name="height">height value</param>
		/// <param name="width">width value</param>
		internal void ChangePage(double height, double width)
		{
			if (AllocateMemory(LineTableEditorAttribute.AllocateDockingPane(75921) != 0, LineTableEditorAttribute.AllocateDockingPane(75925) != 0))
			{
				foreach (var pair in lastKeywords)
				{
					ActivityDesigner node = pair.Key;
					bool[] anchor = (bool[])node.QuoteEmulator;
					// A new ProcessLayout is built and assigned for every item, even when neither
					// anchor entry is set; each dimension changes only under its own entry.
					ProcessLayout newBounds = new ProcessLayout(node.RebuildStore.ExitMemory);
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75929)])
					{
						newBounds.AllocateSymbol = height;
					}
					if (anchor[LineTableEditorAttribute.AllocateDockingPane(75933)])
					{
						newBounds.ShowToolbox = width;
					}
					node.RebuildStore.ExitMemory = newBounds;
				}
				lastKeywords.Clear();
				lastKeywords = null;
			}
		}

		/// <summary>
		/// To Sort design panels according to left margin  in an ascending order
		/// </summary>
		private class OptionsDictionary : IComparer<ActivityDesigner>
		{
			#region IComparer<LineLayout> Members
			/// <summary>
			/// Orders items by BuildAssembly of their store's ExitMemory. The less-than,
			/// greater-than and equal results are looked-up values, and List.Sort follows their
			/// signs.
			/// </summary>
			public int Compare(ActivityDesigner x, ActivityDesigner y)
			{
				if (x.RebuildStore.ExitMemory.BuildAssembly < y.RebuildStore.ExitMemory.BuildAssembly)
				{
					return LineTableEditorAttribute.AllocateDockingPane(2677624);
				}
				else if (x.RebuildStore.ExitMemory.BuildAssembly > y.RebuildStore.ExitMemory.BuildAssembly)
				{
					return LineTableEditorAttribute.AllocateDockingPane(2677628);
				}
				return LineTableEditorAttribute.AllocateDockingPane(2677632);
			}
			#endregion
		}
		/// <summary>
		/// To Sort design panels according to top margin  in an ascending order
		/// </summary>
		private class PathLoader : IComparer<ActivityDesigner>
		{
			#region IComparer<LineLayout> Members
			/// <summary>
			/// Orders items by FormatNetwork in the same way, so OpenStream can take the first and
			/// last entries as the vertical extremes.
			/// </summary>
			public int Compare(ActivityDesigner x, ActivityDesigner y)
			{
				if (x.RebuildStore.ExitMemory.FormatNetwork < y.RebuildStore.ExitMemory.FormatNetwork)
				{
					return LineTableEditorAttribute.AllocateDockingPane(2677636);
				}
				else if (x.RebuildStore.ExitMemory.FormatNetwork > y.RebuildStore.ExitMemory.FormatNetwork)
				{
					return LineTableEditorAttribute.AllocateDockingPane(2677640);
				}
				return LineTableEditorAttribute.AllocateDockingPane(2677644);
			}
			#endregion
		}

	}
}
