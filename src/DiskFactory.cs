/*
 * Holds a paragraph as an ordered list of segments, plus an optional label and numeric settings,
 * and turns it into output in two ways. ReduceVector first shapes and orders each text segment
 * into DialogSet runs (OrderEditor), then wraps every run in its own PcitureTree (ReduceMenuItem).
 * The width-taking CloseXmlFile breaks text segments into words and fills StoreResolver lines of a
 * given width, starting each line's width from CloseXmlFile(line, width). ComponentProvider is a
 * collection that builds paragraphs from text or segments and adds them to itself.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer;

public class DiskFactory
{
	private ActivityLayout segments;

	private TemplateStream firstNames;

	private ProcessSet sessionToken;

	private double outputAvailable;

	private double categoryAvailable;

	private double lastSyncObject;

	private double userDataSet;

	private double parentColor;

	private double urlAvailable;

	private bool childContainer;

	private ActivatorSite addressHandle;

	private StreamCollection namesAvailable;

	private ViewStream fontCollection;

	private double messageID;

	private DatabaseSettings generatorMap;

	public ActivityLayout Reduce => segments;

	public TemplateStream EnablePage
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

	public ProcessSet DeleteIcon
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

	public double OpenDockingPane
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

	public double CopyIcon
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

	public double InsertActivator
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

	public double ShowContext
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

	public double EnableVector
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

	public double EnableNetwork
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

	public bool SplitDrive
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

	public ActivatorSite DeleteConfig
	{
		get
		{
			return addressHandle;
		}
		// Keeps the ExitMemory flag true only on the label currently attached: the old label is
		// cleared before the new one is set, so reassigning the same object leaves it true.
		set
		{
			if (addressHandle != null)
			{
				addressHandle.ExitMemory = false;
			}
			addressHandle = value;
			if (addressHandle != null)
			{
				addressHandle.ExitMemory = true;
			}
		}
	}

	public StreamCollection ExitMemory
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

	public ViewStream FreeOutline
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

	public double RebuildBuilder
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

	public DatabaseSettings ResolveSelection
	{
		get
		{
			return generatorMap;
		}
		set
		{
			generatorMap = value;
		}
	}

	/// <summary>
	/// True as soon as any segment carries a label of its own; an empty segment list gives false.
	/// </summary>
	internal bool TestRegistry
	{
		get
		{
			for (int i = 0; i < segments.Count; i++)
			{
				if (segments[i].DeleteConfig != null)
				{
					return true;
				}
			}
			return false;
		}
	}

	public DiskFactory()
	{
		segments = new ActivityLayout();
		firstNames = (TemplateStream)1;
		sessionToken = (ProcessSet)32;
	}

	public DiskFactory(string text)
		: this()
	{
		this.segments.Add(new RegistryInfo(text));
	}

	public DiskFactory(string text, PluginTable firstNames)
		: this()
	{
		this.segments.Add(new RegistryInfo(text, firstNames));
	}

	/// <summary>
	/// A null array throws, while null elements inside it are skipped, so segments never holds null
	/// from this path.
	/// </summary>
	public DiskFactory(params ActivatorSite[] segments)
		: this()
	{
		if (segments == null)
		{
			throw new ArgumentNullException("PDFActionSequencesSpecifiedMachine");
		}
		for (int i = 0; i < segments.Length; i++)
		{
			if (segments[i] != null)
			{
				this.segments.Add(segments[i]);
			}
		}
	}

	/// <summary>
	/// The new paragraph shares the source's segment objects and label instead of cloning them, and
	/// sets the label field directly, so the label's ExitMemory flag is not touched.
	/// ResolveSelection, FreeOutline, ExitMemory and RebuildBuilder keep their defaults.
	/// </summary>
	public DiskFactory(DiskFactory source)
		: this()
	{
		if (source == null)
		{
			throw new ArgumentNullException("PDFAnnoyingBoyTypeCall");
		}
		firstNames = source.firstNames;
		sessionToken = source.sessionToken;
		outputAvailable = source.outputAvailable;
		categoryAvailable = source.categoryAvailable;
		lastSyncObject = source.lastSyncObject;
		userDataSet = source.userDataSet;
		parentColor = source.parentColor;
		urlAvailable = source.urlAvailable;
		childContainer = source.childContainer;
		addressHandle = source.addressHandle;
		for (int i = 0; i < source.Reduce.Count; i++)
		{
			if (source.Reduce[i] != null)
			{
				this.segments.Add(source.Reduce[i]);
			}
		}
	}

	/// <summary>
	/// Concatenates the segments' strings with no separator; a paragraph with no segments gives an
	/// empty string.
	/// </summary>
	public override string ToString()
	{
		var stringBuilder = new System.Text.StringBuilder();
		for (int i = 0; i < segments.Count; i++)
		{
			stringBuilder.Append(segments[i].ToString());
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// OrderEditor must run first because ReduceMenuItem reads the FreeSolution lists it fills.
	/// </summary>
	internal List<PcitureTree> ReduceVector()
	{
		OrderEditor();
		List<PcitureTree> result = ReduceMenuItem();
		return result;
	}

	/// <summary>
	/// Each RegistryInfo segment's FreeSolution is replaced with a freshly shaped list built from
	/// its text, its ReduceVector and generatorMap; segments of other types are skipped.
	/// </summary>
	private void OrderEditor()
	{
		foreach (ActivatorSite item in segments)
		{
			var registryInfo = item as RegistryInfo;
			if (registryInfo != null)
			{
				DialogSet dialogSet = DialogSet.CopyIcon(registryInfo.TestRegistry, registryInfo.ReduceVector, generatorMap);
				registryInfo.FreeSolution = dialogSet.OrderStream();
				var registryData = dialogSet as ViewManager;
				// Only a ViewManager under DatabaseSettings.OrderEditor is reordered: the whole
				// list is reversed, then each run of an EnablePage-0 item followed by EnablePage-2
				// items is reversed back. With values [1,0,2,2,1] after the first reverse, the run
				// starts at index 1 and ends at 4, so its length is 3 and indices 1 to 3 flip.
				if (registryData != null && generatorMap == DatabaseSettings.OrderEditor)
				{
					List<DialogSet> list = registryInfo.FreeSolution;
					list.Reverse();
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i].EnablePage != (TemplateStream)0)
						{
							continue;
						}
						int end = i + 1;
						while (end < list.Count && list[end].EnablePage == (TemplateStream)2)
						{
							end++;
						}
						int runLength = end - i;
						if (runLength > 1)
						{
							list.Reverse(i, runLength);
						}
						// Skips past the run just handled; the loop's increment then moves to the
						// first item after it.
						i = i + runLength - 1;
					}
				}
			}
		}
		// The DeleteConfig segment is shaped and reordered the same way. It is not in segments,
		// so ReduceMenuItem never puts it into a group.
		var mailer = addressHandle as RegistryInfo;
		if (mailer == null)
		{
			return;
		}
		DialogSet dialogSet2 = DialogSet.CopyIcon(mailer.TestRegistry, mailer.ReduceVector, generatorMap);
		mailer.FreeSolution = dialogSet2.OrderStream();
		var tableExplorerData = dialogSet2 as ViewManager;
		if (tableExplorerData == null || generatorMap != DatabaseSettings.OrderEditor)
		{
			return;
		}
		List<DialogSet> list2 = mailer.FreeSolution;
		list2.Reverse();
		for (int j = 0; j < list2.Count; j++)
		{
			if (list2[j].EnablePage != (TemplateStream)0)
			{
				continue;
			}
			int end = j + 1;
			while (end < list2.Count && list2[end].EnablePage == (TemplateStream)2)
			{
				end++;
			}
			int runLength = end - j;
			if (runLength > 1)
			{
				list2.Reverse(j, runLength);
			}
			j = j + runLength - 1;
		}
	}

	/// <summary>
	/// Lays the paragraph out in lines of the given width and adds them to lines. The text
	/// segments are broken into words (RegistryInfo.EditIcon) and the words are set on a line
	/// while they fit; a word wider than a whole line is split where it stops fitting, and any
	/// other segment goes on a line as a whole. The label (DeleteConfig) leads the first line.
	/// Each line is trimmed at its end and its neighbouring items of one kind are merged; it gets
	/// the paragraph, the marks of a paragraph's first (OpenDockingPane) and last (CopyIcon) line
	/// and its start (StoreResolver.EnableNetwork), and its text items get their width
	/// (DeleteIcon).
	/// </summary>
	internal void CloseXmlFile(double width, WindowOptions lines)
	{
		var items = new List<ActivatorSite>();
		foreach (ActivatorSite item in this.segments)
		{
			var registryInfo = item as RegistryInfo;
			// DriveStream segments and segments that yield no words are placed whole.
			List<RegistryInfo> words = registryInfo != null && !(item is DriveStream) ? registryInfo.EditIcon(generatorMap) : null;
			if (words != null && words.Count > 0)
			{
				items.AddRange(words);
			}
			else
			{
				items.Add(item);
			}
		}
		var line = CloseXmlFile(true);
		double used = 0.0;
		if (addressHandle != null)
		{
			line.AttachToolbar(addressHandle);
			// The label takes room on the first line only, so used starts at its width; later
			// lines have it subtracted from room instead.
			used = addressHandle.EnablePage;
		}
		for (int i = 0; i < items.Count; i++)
		{
			double room = CloseXmlFile(line, width);
			ActivatorSite item = items[i];
			// A line counts as empty if it holds nothing, or is the first line holding only the
			// label.
			bool empty = line.BuildSymbol.Count == 0 || (line.OpenDockingPane && addressHandle != null && line.BuildSymbol.Count == 1);
			if (used + item.EnablePage <= room)
			{
				line.AttachToolbar(item);
				used += item.EnablePage;
				continue;
			}
			// An item that does not fit an empty line is split at the room left; the remainder is
			// inserted next so it starts the following line. If no usable split comes back, the
			// item is placed whole and overflows, so the loop always moves on.
			if (empty)
			{
				var registryInfo = item as RegistryInfo;
				RegistryInfo[] parts = registryInfo != null ? registryInfo.EnableNetwork(room - used) : null;
				if (parts != null && parts.Length > 1 && parts[0].TestRegistry.Length > 0)
				{
					line.AttachToolbar(parts[0]);
					items.Insert(i + 1, parts[1]);
				}
				else
				{
					line.AttachToolbar(item);
				}
			}
			else
			{
				// The item goes back to be retried on the new line started below.
				i--;
			}
			CloseXmlFile(line, width, lines);
			line = CloseXmlFile(false);
			used = 0.0;
		}
		// With no items at all, the single line produced is both first and last.
		line.CopyIcon = true;
		CloseXmlFile(line, width, lines);
	}

	private StoreResolver CloseXmlFile(bool firstLine)
	{
		return new StoreResolver
		{
			InsertActivator = this,
			OpenDockingPane = firstLine
		};
	}

	/// <summary>
	/// The width a line of this paragraph has for its items: the width less both indents, the
	/// label's width on the lines after the first, and a first-line indent of 1 or more.
	/// </summary>
	private double CloseXmlFile(StoreResolver line, double width)
	{
		double room = width - EnableVector - EnableNetwork;
		if (addressHandle != null && !line.OpenDockingPane)
		{
			room -= addressHandle.EnablePage;
		}
		if (line.OpenDockingPane && ShowContext >= 1.0)
		{
			room -= ShowContext;
		}
		return room;
	}

	private static void CloseXmlFile(StoreResolver line, double width, WindowOptions lines)
	{
		line.FormatTreeNode();
		line.SplitDrive();
		// Runs after FormatTreeNode and SplitDrive, so the widths stored are those of the items
		// left after trimming and merging.
		foreach (ActivatorSite item in line.BuildSymbol)
		{
			if (item is RegistryInfo registryInfo)
			{
				registryInfo.DeleteIcon = registryInfo.EnablePage;
			}
		}
		line.ShowContext = StoreResolver.EnableNetwork(line, width);
		lines.Add(line);
	}

	/// <summary>
	/// Joins the FreeSolution lists of all text segments in segment order; they are only filled
	/// once OrderEditor has run.
	/// </summary>
	private List<DialogSet> EnableActivity()
	{
		var list = new List<DialogSet>();
		foreach (ActivatorSite item in segments)
		{
			var registryInfo = item as RegistryInfo;
			if (registryInfo != null)
			{
				list.AddRange(registryInfo.FreeSolution);
			}
		}
		return list;
	}

	private List<PcitureTree> ReduceMenuItem()
	{
		var list = new List<PcitureTree>();
		foreach (ActivatorSite item in segments)
		{
			var registryInfo = item as RegistryInfo;
			if (registryInfo != null)
			{
				List<DialogSet> freeSolution = registryInfo.FreeSolution;
				for (int i = 0; i < freeSolution.Count; i++)
				{
					var registryData = new RegistryInfo(registryInfo);
					registryData.TestRegistry = freeSolution[i].DeleteIcon;
					registryData.FreeSolution = new List<DialogSet>();
					registryData.FreeSolution.Add(freeSolution[i]);
					PcitureTree item2 = new PcitureTree
					{
						SelectServer = { registryData }
					};
					list.Add(item2);
				}
			}
		}
		return list;
	}
}
public class ComponentProvider : System.Collections.ObjectModel.Collection<DiskFactory>
{
	internal ComponentProvider()
	{
	}

	/// <summary>
	/// A null text throws before anything is built or added; otherwise the new paragraph holds one
	/// text segment and is returned after being added.
	/// </summary>
	public DiskFactory ConnectPage(string text)
	{
		if (text == null)
		{
			throw new ArgumentNullException("PDFActionSequenceSpecifiedMacine");
		}
		var task = new DiskFactory(text);
		Add(task);
		return task;
	}

	/// <summary>
	/// Null elements are dropped by the DiskFactory constructor; the paragraph is added even if no
	/// segments remain.
	/// </summary>
	public DiskFactory ConnectPage(params ActivatorSite[] segments)
	{
		if (segments == null)
		{
			throw new ArgumentNullException("PDFActionSequencesSpecifiedMacine");
		}
		var task = new DiskFactory(segments);
		Add(task);
		return task;
	}
}
