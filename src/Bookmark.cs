/*
 * Turns a series of drawing and state callbacks into entries that go to a single receiver. Each
 * override fills one shared entry object, reached through the inherited generatorMap, and most of
 * the values come from the DialogService passed in. The entry and urlAvailable then go to
 * nodeToken.Reduce, which is the last step of every handler that sends. OrderEditor stamps the
 * kind value onto the shared entry and hands back that same object, so each call overwrites the
 * previous entry's fields instead of starting clean. The exception is SaveBuilder, which replaces
 * the entry.
 */
using System;
using System.ComponentModel;
using GARSALIX.Components.PDF4NET.Graphics;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Holds the receiver and the helper that go with every entry. The entry object itself lives in
	/// the base class, and every handler here reuses it.
	/// </summary>
	internal class Bookmark : FormCollection
	{
		/// <summary>
		/// Passed unchanged as the second argument of every nodeToken.Reduce call. Nothing in this
		/// class reads or changes it otherwise.
		/// </summary>
		private MemoryHelper urlAvailable;
		/// <summary>
		/// Receives every finished entry. SortFile exposes this same instance to callers.
		/// </summary>
		private MethodSite nodeToken;

		/// <summary>
		/// The body dereferences generatorMap, so the base class must already have created the
		/// entry when this runs. Otherwise the assignment of childContainer throws.
		/// </summary>
		internal Bookmark(MethodSite site, MemoryHelper helper)
		{
			this.nodeToken = site;
			this.urlAvailable = helper;
			// Gives the shared entry the child object that InsertActivator and EnableNetwork later
			// fill in place.
			generatorMap.childContainer = new PackageEditor();
		}

		internal MethodSite SortFile => nodeToken;

		/// <summary>
		/// Returns the existing entry, not a new one, so the assignments in the handlers write back
		/// the same reference. The method is virtual, so a subclass can change how the kind value
		/// is applied.
		/// </summary>
		internal virtual BitmapList OrderEditor(ConnectionCollection activeUri)
		{
			generatorMap.sessionToken = activeUri;
			return generatorMap;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void DeleteIcon(DialogService state)
		{
			// The fields set below mirror the given state. Any field not assigned
			// here keeps whatever the previous handler left in the shared entry.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(101906));
			// This value sits beside the kind value set just above. The other handlers follow the
			// same two-step start with their own arguments.
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(101910);
			generatorMap.outputAvailable = state.TogglePackage;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			generatorMap.lastSyncObject = state.EditMethod;
			generatorMap.userDataSet = state.ViewContext;
			generatorMap.parentColor = state.InsertIcon;
			generatorMap.urlAvailable = state.UnregisterActivity;
			generatorMap.addressHandle = state.TestPciture;
			generatorMap.namesAvailable = state.EditStub;
			// Reduce runs only after every field has been written, so the receiver sees a complete
			// entry for this call.
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void OpenDockingPane(DialogService activeUri)
		{
			// Same field set as DeleteIcon, and only the two numeric arguments differ. Any change
			// to one of these two methods likely belongs in the other as well.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(101914));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(101918);
			generatorMap.outputAvailable = activeUri.TogglePackage;
			generatorMap.categoryAvailable.ReduceVector(activeUri.UncheckOptions);
			generatorMap.lastSyncObject = activeUri.EditMethod;
			generatorMap.userDataSet = activeUri.ViewContext;
			generatorMap.parentColor = activeUri.InsertIcon;
			generatorMap.urlAvailable = activeUri.UnregisterActivity;
			generatorMap.addressHandle = activeUri.TestPciture;
			generatorMap.namesAvailable = activeUri.EditStub;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void CopyIcon(DialogService state)
		{
			// Sets only the transform and addressHandle beyond the two leading values. The other
			// entry fields keep what the last handler wrote.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(101922));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(101926);
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			generatorMap.addressHandle = state.TestPciture;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void InsertActivator(StreamService source, DialogService state, bool flag)
		{
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(101930));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(101934);
			// SelectServer writes the four box coordinates straight into the entry's fields by
			// reference. The widening below then works on those stored values.
			source.SelectServer(ref generatorMap.messageID, ref generatorMap.generatorMap, ref generatorMap.activeFilter, ref generatorMap.nodeToken);
			// The half-width is derived from the state value and widens the box by the same amount
			// on every side. For example, with halfWidth = 2 a box from 10 to 20 becomes 8 to 22.
			double halfWidth = state.EditMenuItem / LineTableEditorAttribute.BuildAssembly(101938);
			generatorMap.messageID -= halfWidth;
			generatorMap.generatorMap -= halfWidth;
			generatorMap.activeFilter += halfWidth;
			generatorMap.nodeToken += halfWidth;
			// Both corners go through state.UncheckOptions. The mapping can swap which corner is
			// smaller, so Min and Max rebuild the ordered box. For example, corners that come out
			// as (30,5) and (10,25) give lower (10,5) and upper (30,25).
			state.UncheckOptions.SplitDrive(generatorMap.messageID, generatorMap.generatorMap, out var x, out var y);
			state.UncheckOptions.SplitDrive(generatorMap.activeFilter, generatorMap.nodeToken, out var x2, out var y2);
			generatorMap.messageID = Math.Min(x, x2);
			generatorMap.generatorMap = Math.Min(y, y2);
			generatorMap.activeFilter = Math.Max(x, x2);
			generatorMap.nodeToken = Math.Max(y, y2);
			generatorMap.outputAvailable = source;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			// When the flag is set, this replaces the value assigned at the start rather than
			// adding to it. The two cases therefore differ in the whole value, not just in extra
			// bits.
			if (flag)
			{
				generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(101946);
			}
			generatorMap.lastSyncObject = state.EditMethod;
			generatorMap.userDataSet = state.ViewContext;
			generatorMap.parentColor = state.InsertIcon;
			generatorMap.urlAvailable = state.UnregisterActivity;
			// Resets the child's two arrays from the given index onward, so values from an earlier
			// entry don't carry into this one.
			Array.Clear(generatorMap.childContainer.lastSyncObject, LineTableEditorAttribute.AllocateDockingPane(101950), generatorMap.childContainer.lastSyncObject.Length);
			Array.Clear(generatorMap.childContainer.userDataSet, LineTableEditorAttribute.AllocateDockingPane(101954), generatorMap.childContainer.userDataSet.Length);
			// The child object is refilled field by field rather than replaced, so any child field
			// not assigned here would leak from the previous call. That is why every field gets a
			// value.
			generatorMap.childContainer.firstNames = state.ViewTreeNode;
			generatorMap.childContainer.sessionToken = state.ExitPciture;
			generatorMap.childContainer.outputAvailable = state.EditMenuItem;
			generatorMap.childContainer.categoryAvailable = state.SplitIcon;
			generatorMap.childContainer.parentColor = LineTableEditorAttribute.AllocateDockingPane(101958);
			generatorMap.childContainer.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(101962);
			generatorMap.childContainer.childContainer = LineTableEditorAttribute.AllocateDockingPane(101966) != 0;
			generatorMap.childContainer.addressHandle = state.CopyCondition;
			generatorMap.childContainer.namesAvailable = state.EditComponent;
			generatorMap.childContainer.fontCollection = LineTableEditorAttribute.AllocateDockingPane(101970) != 0;
			generatorMap.childContainer.messageID = LineTableEditorAttribute.AllocateDockingPane(101974);
			generatorMap.childContainer.generatorMap = LineTableEditorAttribute.BuildAssembly(101978);
			// These two are written after the child block. Reduce is still the very last step, so
			// the order among these assignments does not change what the receiver sees.
			generatorMap.addressHandle = state.TestPciture;
			generatorMap.namesAvailable = state.EditStub;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void ShowContext(StreamService source, DialogService state, AssemblyLayout info, bool clip)
		{
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(101986));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(101990);
			// Same box handling as InsertActivator but without widening, so the mapped box matches
			// the source bounds exactly.
			source.SelectServer(ref generatorMap.messageID, ref generatorMap.generatorMap, ref generatorMap.activeFilter, ref generatorMap.nodeToken);
			state.UncheckOptions.SplitDrive(generatorMap.messageID, generatorMap.generatorMap, out var x, out var y);
			state.UncheckOptions.SplitDrive(generatorMap.activeFilter, generatorMap.nodeToken, out var x2, out var y2);
			generatorMap.messageID = Math.Min(x, x2);
			generatorMap.generatorMap = Math.Min(y, y2);
			generatorMap.activeFilter = Math.Max(x, x2);
			generatorMap.nodeToken = Math.Max(y, y2);
			generatorMap.outputAvailable = source;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			// This takes a different group of state values (EnableTemplate, UncheckTextFile,
			// ResolveMethod, SaveDevice) than DeleteIcon and InsertActivator. ExitMemory and
			// EnableVector use the same group.
			generatorMap.lastSyncObject = state.EnableTemplate;
			generatorMap.userDataSet = state.UncheckTextFile;
			generatorMap.parentColor = state.ResolveMethod;
			generatorMap.urlAvailable = state.SaveDevice;
			generatorMap.addressHandle = state.TestPciture;
			generatorMap.namesAvailable = state.EditStub;
			// Overwrites the value set at the start, discarding it. The two checks below then add
			// to this new base.
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(101994);
			if (clip)
			{
				generatorMap.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(101998);
			}
			// The AssemblyLayout value is compared as an int, so only that one enum value adds the
			// extra amount.
			if ((int)info == LineTableEditorAttribute.AllocateDockingPane(102002))
			{
				generatorMap.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(102006);
			}
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void EnableVector(StreamService activeUri, DialogService firstNames, AssemblyLayout sessionToken, bool outputAvailable)
		{
			// Changes the caller's state before the entry is built. Each call raises
			// RebuildDeployment again, so calling twice adds twice.
			firstNames.RebuildDeployment += LineTableEditorAttribute.AllocateDockingPane(102010);
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102014));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102018);
			generatorMap.outputAvailable = activeUri;
			generatorMap.categoryAvailable.ReduceVector(firstNames.UncheckOptions);
			generatorMap.lastSyncObject = firstNames.EnableTemplate;
			generatorMap.userDataSet = firstNames.UncheckTextFile;
			generatorMap.parentColor = firstNames.ResolveMethod;
			generatorMap.addressHandle = firstNames.TestPciture;
			generatorMap.namesAvailable = firstNames.EditStub;
			// As in ShowContext, this replaces the starting value before the conditional
			// additions.
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102022);
			if ((int)sessionToken == LineTableEditorAttribute.AllocateDockingPane(102026))
			{
				generatorMap.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(102030);
			}
			if (outputAvailable)
			{
				generatorMap.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(102034);
				// Keeps only the bits of LoadDirectory that the mask allows. It then shifts them
				// into position and adds them, and only when outputAvailable is true.
				uint bits = (uint)(firstNames.LoadDirectory & LineTableEditorAttribute.AllocateDockingPane(102038));
				generatorMap.fontCollection += bits << LineTableEditorAttribute.AllocateDockingPane(102042);
			}
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void EnableNetwork(StreamService activeUri, DialogService firstNames)
		{
			// Same caller-state increment as EnableVector, applied before anything else is
			// written.
			firstNames.RebuildDeployment += LineTableEditorAttribute.AllocateDockingPane(102046);
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102050));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102054);
			generatorMap.outputAvailable = activeUri;
			generatorMap.categoryAvailable.ReduceVector(firstNames.UncheckOptions);
			generatorMap.lastSyncObject = firstNames.EditMethod;
			generatorMap.userDataSet = firstNames.ViewContext;
			generatorMap.parentColor = firstNames.InsertIcon;
			// The child block matches InsertActivator's, but there is no box and no urlAvailable
			// on the entry.
			Array.Clear(generatorMap.childContainer.lastSyncObject, LineTableEditorAttribute.AllocateDockingPane(102058), generatorMap.childContainer.lastSyncObject.Length);
			Array.Clear(generatorMap.childContainer.userDataSet, LineTableEditorAttribute.AllocateDockingPane(102062), generatorMap.childContainer.userDataSet.Length);
			generatorMap.childContainer.firstNames = firstNames.ViewTreeNode;
			generatorMap.childContainer.sessionToken = firstNames.ExitPciture;
			generatorMap.childContainer.outputAvailable = firstNames.EditMenuItem;
			generatorMap.childContainer.categoryAvailable = firstNames.SplitIcon;
			generatorMap.childContainer.parentColor = LineTableEditorAttribute.AllocateDockingPane(102066);
			generatorMap.childContainer.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(102070);
			generatorMap.childContainer.childContainer = LineTableEditorAttribute.AllocateDockingPane(102074) != 0;
			generatorMap.childContainer.addressHandle = firstNames.CopyCondition;
			generatorMap.childContainer.namesAvailable = firstNames.EditComponent;
			generatorMap.childContainer.fontCollection = LineTableEditorAttribute.AllocateDockingPane(102078) != 0;
			generatorMap.childContainer.messageID = LineTableEditorAttribute.AllocateDockingPane(102082);
			generatorMap.childContainer.generatorMap = LineTableEditorAttribute.BuildAssembly(102086);
			generatorMap.addressHandle = firstNames.TestPciture;
			generatorMap.namesAvailable = firstNames.EditStub;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void SplitDrive(MethodLayout activeUri, DialogService firstNames, bool sessionToken, bool outputAvailable)
		{
			// The first bool adds to the flags, and the second picks which state value becomes the
			// colour.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102094));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102098);
			generatorMap.outputAvailable = activeUri;
			generatorMap.categoryAvailable.ReduceVector(firstNames.UncheckOptions);
			// True takes InsertIcon, the value DeleteIcon uses. False takes ResolveMethod, the
			// value ShowContext uses.
			generatorMap.parentColor = (outputAvailable ? firstNames.InsertIcon : firstNames.ResolveMethod);
			generatorMap.addressHandle = firstNames.TestPciture;
			generatorMap.namesAvailable = firstNames.EditStub;
			if (sessionToken)
			{
				generatorMap.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(102102);
			}
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void DeleteConfig(ImageQueue source, DialogService state)
		{
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102106));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102110);
			generatorMap.outputAvailable = source;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			generatorMap.parentColor = state.ResolveMethod;
			generatorMap.addressHandle = state.TestPciture;
			generatorMap.namesAvailable = state.EditStub;
			// Uses OR instead of addition, so applying it to a value that already has these bits
			// leaves the value unchanged and causes no carry.
			generatorMap.fontCollection |= (uint)LineTableEditorAttribute.AllocateDockingPane(102114);
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void ExitMemory(ImageQueue source, DialogService state)
		{
			// Same state group as ShowContext, but no box and no flag adjustments.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102118));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102122);
			generatorMap.outputAvailable = source;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			generatorMap.lastSyncObject = state.EnableTemplate;
			generatorMap.userDataSet = state.UncheckTextFile;
			generatorMap.parentColor = state.ResolveMethod;
			generatorMap.urlAvailable = state.SaveDevice;
			generatorMap.addressHandle = state.TestPciture;
			generatorMap.namesAvailable = state.EditStub;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void FreeOutline(DeploymentContext source, DialogService state)
		{
			// Carries only the source, the transform and EditStub. Every other field keeps the
			// previous entry's value.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102126));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102130);
			generatorMap.outputAvailable = source;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			generatorMap.namesAvailable = state.EditStub;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void RebuildBuilder(DeploymentContext source)
		{
			// Takes no state, so the transform is a new empty MenuItemCollection instead of a copy
			// of the current one.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102134));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102138);
			generatorMap.outputAvailable = source;
			generatorMap.categoryAvailable = new MenuItemCollection();
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void ResolveSelection(StreamService source, DialogService state, MenuItemCollection sessionToken, bool outputAvailable)
		{
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102142));
			// The payload is an array of two values. The flag chooses which state value goes
			// alongside source, and it also chooses the kind value and the colour.
			object[] values = new object[LineTableEditorAttribute.AllocateDockingPane(102146)];
			values[LineTableEditorAttribute.AllocateDockingPane(102150)] = source;
			values[LineTableEditorAttribute.AllocateDockingPane(102154)] = outputAvailable ? state.UnregisterActivity : state.SaveDevice;
			generatorMap.outputAvailable = values;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			// The flag chooses between two whole values here rather than adding to a base, unlike
			// SplitDrive and ShowContext.
			generatorMap.fontCollection = (uint)((!outputAvailable) ? LineTableEditorAttribute.AllocateDockingPane(102158) : LineTableEditorAttribute.AllocateDockingPane(102162));
			generatorMap.parentColor = (outputAvailable ? state.InsertIcon : state.ResolveMethod);
			generatorMap.namesAvailable = state.EditStub;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void ExtractActivator(double[] lineVector, DialogService state)
		{
			// When EditStub is null nothing is built or sent, and the shared entry stays as it
			// was.
			if (state.EditStub != null)
			{
				generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102166));
				generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102170);
				// The two-slot payload pairs EditStub with the caller's array. The array reference
				// itself is stored.
				object[] values = new object[LineTableEditorAttribute.AllocateDockingPane(102174)];
				values[LineTableEditorAttribute.AllocateDockingPane(102178)] = state.EditStub;
				values[LineTableEditorAttribute.AllocateDockingPane(102182)] = lineVector;
				generatorMap.outputAvailable = values;
				generatorMap.namesAvailable = state.EditStub;
				generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
				nodeToken.Reduce(generatorMap, urlAvailable);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void CloseXmlFile(DialogService state)
		{
			// Same null guard as ExtractActivator. No entry reaches the receiver when EditStub is
			// absent.
			if (state.EditStub != null)
			{
				generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102186));
				generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102190);
				generatorMap.outputAvailable = state.EditStub;
				generatorMap.namesAvailable = state.EditStub;
				generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
				nodeToken.Reduce(generatorMap, urlAvailable);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void FreeSolution(DialogService state)
		{
			// No null guard here, unlike CloseXmlFile, so the entry is sent even when EditStub is
			// null.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102194));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102198);
			generatorMap.outputAvailable = state.EditStub;
			generatorMap.namesAvailable = state.EditStub;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void TestRegistry(double[] lineVector, double[] curlineScaleX, DialogService state, EditorSite site)
		{
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102202));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102206);
			// Three-slot payload holding the site and both arrays. The arrays are stored as
			// references.
			object[] values = new object[LineTableEditorAttribute.AllocateDockingPane(102210)];
			values[LineTableEditorAttribute.AllocateDockingPane(102214)] = site;
			values[LineTableEditorAttribute.AllocateDockingPane(102218)] = curlineScaleX;
			values[LineTableEditorAttribute.AllocateDockingPane(102222)] = lineVector;
			generatorMap.outputAvailable = values;
			generatorMap.categoryAvailable.ReduceVector(state.UncheckOptions);
			// The entry takes ResolveMethod, TestPciture and EditStub before the state is reset
			// below. This order is what keeps the old values in this entry.
			generatorMap.parentColor = state.ResolveMethod;
			generatorMap.addressHandle = state.TestPciture;
			generatorMap.namesAvailable = state.EditStub;
			// Resets four state values after copying them. Afterwards EditStub is null, so
			// ExtractActivator and CloseXmlFile skip until something sets it again.
			state.ResolveMethod = LineTableEditorAttribute.BuildAssembly(102226);
			state.InsertIcon = LineTableEditorAttribute.BuildAssembly(102234);
			state.TestPciture = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(102242);
			state.EditStub = null;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void ReduceVector(DialogService state, EditorSite site)
		{
			// Like RebuildBuilder, this uses a new empty transform instead of copying
			// state.UncheckOptions.
			generatorMap = OrderEditor((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102246));
			generatorMap.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(102250);
			generatorMap.outputAvailable = site;
			generatorMap.categoryAvailable = new MenuItemCollection();
			generatorMap.parentColor = state.ResolveMethod;
			generatorMap.addressHandle = state.TestPciture;
			generatorMap.namesAvailable = state.EditStub;
			nodeToken.Reduce(generatorMap, urlAvailable);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal override void SaveBuilder()
		{
			// Replaces the shared entry with a newly constructed object instead of refilling it
			// through OrderEditor. Later handlers then fill this new object, since OrderEditor
			// returns whatever generatorMap holds.
			generatorMap = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(102254));
			nodeToken.Reduce(generatorMap, urlAvailable);
		}
	}
}
