/*
 * Models a node whose appearance is rebuilt from stored settings every time one of them changes.
 * Its settings are kept as LoadClient dictionary entries: numeric arrays under lastOptions and
 * lastName, a weight inside a nested dictionary under currentContainer, and a wrapped layout under
 * keywordsHeader. Each property getter turns the stored data back into an object, and each setter
 * writes it and calls UncheckOptions. UncheckOptions builds one sub-form itself and gets a second
 * from QuoteIcon. It stores both under dataHandle and sets cancelToken. PrintQueue and
 * RebuildStore write the same settings out as XML attributes and elements.
 */
using System;
using System.Text;
using System.Xml;
using System.Globalization;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class MemoryStack: FunctionManager
	{
		
		/// <summary>
		/// Wrapper around the layout stored under keywordsHeader; QuoteIcon uses it in preference
		/// to the SortComponent path when it is set.
		/// </summary>
		private EmulatorHelper firstFont;

        public MemoryStack(): base()
		{
            // The lastName and lastOptions arrays are created zero-filled before UncheckOptions
            // runs, because that method reads OpenTreeNode and SortComponent from them.
            LoadClient[DomainList.cancelMap] = DomainList.idHandle;
            PaneScope Prop = LoadClient;
            StubToken key = DomainList.lineList;
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(2660382)];
            values[LineTableEditorAttribute.AllocateDockingPane(2660386)] = LineTableEditorAttribute.BuildAssembly(2660390);
            values[LineTableEditorAttribute.AllocateDockingPane(2660398)] = LineTableEditorAttribute.BuildAssembly(2660402);
            Prop[key] = new ProjectCollection(values);

            PaneScope Prop2 = LoadClient;
            StubToken key2 = DomainList.lastName;
            Prop2[key2] = new ProjectCollection(new double[LineTableEditorAttribute.AllocateDockingPane(2660410)]);

            PaneScope Prop3 = LoadClient;
            StubToken key3 = DomainList.lastOptions;
            Prop3[key3] = new ProjectCollection(new double[LineTableEditorAttribute.AllocateDockingPane(2660414)]);

            queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2660418);

            UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2660422) != 0);
		}

		/// <summary>
		/// Wraps an existing dictionary; an existing keywordsHeader layout is wrapped in firstFont
		/// so that QuoteIcon and RebuildStore can use it.
		/// </summary>
		internal MemoryStack(PaneScope dic): base(dic)
		{
            queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2660426);
			
			PcitureLayout subf = dic[DomainList.keywordsHeader] as PcitureLayout;
			if (subf != null)
			{
				firstFont = new EmulatorHelper(subf);
				subf.EditStub = LineTableEditorAttribute.AllocateDockingPane(2660430) != 0;
			}
		}

        public OptionsQueue SortComponent
        {
            get
            {
                OptionsQueue f = null;

                ProjectCollection Prop = LoadClient[DomainList.lastOptions] as ProjectCollection;
                if (Prop != null)
                {
                    double[] cells = Prop.SplitIcon();

                    // The first branch handles one exact array length. The second uses an unsigned
                    // compare: (uint)(len - a) <= (uint)b holds only when a <= len <= a + b,
                    // because a shorter array wraps to a huge unsigned value.
                    if (cells.Length == LineTableEditorAttribute.AllocateDockingPane(2659702))
                    {
                        // Each channel is scale times cell plus offset, truncated by the byte
                        // cast; array lengths outside both branches give null.
                        f = new OptionsQueue(
                            (byte)(LineTableEditorAttribute.BuildAssembly(2659714) * cells[LineTableEditorAttribute.AllocateDockingPane(2659722)] + LineTableEditorAttribute.BuildAssembly(2659726)),
                            (byte)(LineTableEditorAttribute.BuildAssembly(2659734) * cells[LineTableEditorAttribute.AllocateDockingPane(2659742)] + LineTableEditorAttribute.BuildAssembly(2659746)),
                            (byte)(LineTableEditorAttribute.BuildAssembly(2659754) * cells[LineTableEditorAttribute.AllocateDockingPane(2659762)] + LineTableEditorAttribute.BuildAssembly(2659766)));
                    }
                    else if ((uint)(cells.Length - LineTableEditorAttribute.AllocateDockingPane(2659706)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(2659710)) {
                        f = new OptionsQueue(
                            (byte)(LineTableEditorAttribute.BuildAssembly(2659774) * cells[LineTableEditorAttribute.AllocateDockingPane(2659782)] + LineTableEditorAttribute.BuildAssembly(2659786)),
                            (byte)(LineTableEditorAttribute.BuildAssembly(2659794) * cells[LineTableEditorAttribute.AllocateDockingPane(2659802)] + LineTableEditorAttribute.BuildAssembly(2659806)),
                            (byte)(LineTableEditorAttribute.BuildAssembly(2659814) * cells[LineTableEditorAttribute.AllocateDockingPane(2659822)] + LineTableEditorAttribute.BuildAssembly(2659826)));
                    }
                }

                return f;
            }
            set {
                // The getter builds a new OptionsQueue on every read, so a reference match happens
                // only when both the stored value and the new value are null.
                if ((ReferenceEquals(SortComponent, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2659834)) 
                {
                    if (value != null)
                    {
                        double[] cells = value.ResolveSelection;
                        // Stores the value's own cell array, so later reads rebuild an equal
                        // object rather than return this instance.
                        LoadClient[DomainList.lastOptions] = new ProjectCollection(cells);
                    }
                    else
                    {
                        LoadClient[DomainList.lastOptions] = null;
                    }
                    UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2659838) != 0);
                }
            }
        }

        public PartitionStack OpenTreeNode
        {
			get
			{
                PartitionStack lineType = null;

                ProjectCollection Prop = LoadClient[DomainList.lastName] as ProjectCollection;
				if (Prop != null) 
				{
					double[] vector = Prop.SplitIcon();
					// The case is chosen by how much longer the array is than a looked-up base
					// length. An extra of 0 gives a GroupInfo from one cell, 2 gives an
					// OptionsQueue from three cells and 3 gives an OutlineTree from four cells.
					// Any other length gives null.
					switch (vector.Length - LineTableEditorAttribute.AllocateDockingPane(2659842)) 
					{
						case 0:
							lineType = new GroupInfo(vector[LineTableEditorAttribute.AllocateDockingPane(2659846)]);
							break;
						case 2:
							lineType = new OptionsQueue(
								(byte)(LineTableEditorAttribute.BuildAssembly(2659850) * vector[LineTableEditorAttribute.AllocateDockingPane(2659858)] + LineTableEditorAttribute.BuildAssembly(2659862)),
								(byte)(LineTableEditorAttribute.BuildAssembly(2659870) * vector[LineTableEditorAttribute.AllocateDockingPane(2659878)] + LineTableEditorAttribute.BuildAssembly(2659882)),
								(byte)(LineTableEditorAttribute.BuildAssembly(2659890) * vector[LineTableEditorAttribute.AllocateDockingPane(2659898)] + LineTableEditorAttribute.BuildAssembly(2659902)));
							break;
						case 3:
							lineType = new OutlineTree(vector[LineTableEditorAttribute.AllocateDockingPane(2659910)], vector[LineTableEditorAttribute.AllocateDockingPane(2659914)], vector[LineTableEditorAttribute.AllocateDockingPane(2659918)], vector[LineTableEditorAttribute.AllocateDockingPane(2659922)]);
							break;
						}
				}

                return lineType;
			}
			set
			{
				if (value != null) 
				{
					// Checks the kind reported by the value's RebuildBuilder against looked-up
					// codes and throws for the rejected ones before anything is stored.
					int mode = (int)value.RebuildBuilder.ReduceMenuItem;
					bool invalid;
					if (mode != LineTableEditorAttribute.AllocateDockingPane(2659926) && mode != LineTableEditorAttribute.AllocateDockingPane(2659930))
					{
						invalid = (mode == LineTableEditorAttribute.AllocateDockingPane(2659934) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2659938);
					}
					else
					{
						invalid = LineTableEditorAttribute.AllocateDockingPane(2659942) != 0;
					}
					if (invalid)
					{
                            throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53203), ToolboxStream.ListImage(53226));                           
						}
						double[] cells = value.ResolveSelection;
                        LoadClient[DomainList.lastName] = new ProjectCollection(cells);
                    }
                    else 
                    {
                        LoadClient[DomainList.lastName] = null;
                    }

                // Runs after both the store and the clear branch, so the appearance is rebuilt
                // even when the value is set to null.
                UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2659946) != 0);
            }
        }

        public double DisposeStub
        {
			get 
			{
                // Returns a looked-up default when no currentContainer dictionary exists, and
                // passes a default to ResolvePane for when the dictionary lacks the key.
                double weight = LineTableEditorAttribute.BuildAssembly(2659950);

                PaneScope Prop = LoadClient[DomainList.currentContainer] as PaneScope;
                if (Prop != null)
                {
                    weight = Prop.ResolvePane(ToolboxStream.ListImage(39095), LineTableEditorAttribute.BuildAssembly(2659958));
				}

                return weight;
			}
			set
			{
                // Values below the looked-up minimum are rejected before anything is stored or
                // rebuilt.
                if (value < LineTableEditorAttribute.BuildAssembly(2659966)) { throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53303)); }

                if ((value == DisposeStub ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2659974)) 
				{
                    PaneScope Prop = LoadClient[DomainList.currentContainer] as PaneScope;
                    // Creates the nested dictionary on first use and marks it with activeUrl
                    // mapped to itself.
                    if (Prop == null)
                    {
                        Prop = new PaneScope();
                        LoadClient[DomainList.currentContainer] = Prop;
                        Prop[DomainList.activeUrl] = DomainList.activeUrl;
                    }
                    Prop[DomainList.childCaption] = new ContextHelper(value);

                    // Rebuilds only when the value differs from the current getter result, so
                    // writing an equal weight costs nothing.
                    UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2659978) != 0);
				}
			}
		}

		public EmulatorHelper CheckComponent
		{
			get { return firstFont; }
			set
			{
				firstFont = value;
				// Keeps the keywordsHeader entry in step with firstFont; this setter does not call
				// UncheckOptions itself.
				if (firstFont != null) LoadClient[DomainList.keywordsHeader] = firstFont.SelectServer;
                else LoadClient[DomainList.keywordsHeader] = null;
            }
		}

        internal override FileEditor ReplaceAssembly
        {
            get { return base.ReplaceAssembly;  }
            set { 
                base.ReplaceAssembly = value;
                // A new box changes the sizes used by UncheckOptions and QuoteIcon, so the
                // appearance is rebuilt right after the base setter runs.
                UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2659982) != 0); 
            }
        }

        internal override void UncheckOptions(bool ignoreNulls)
        {
            // Skips all rebuilding while rootPath is true; the entries stored earlier under
            // dataHandle and cancelToken are left as they were.
            if (rootPath == true) return;

            PcitureLayout subForm = new PcitureLayout();

            subForm[DomainList.dataInstance] = DomainList.syncObject;
            subForm[DomainList.cancelMap] = DomainList.dataCollection;
            subForm[DomainList.nodeHandle] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2659986));

            ProjectCollection procSet = new ProjectCollection();
            procSet.ConnectFunction(DomainList.lockList);

            PaneScope fieldsProp = new PaneScope();
            fieldsProp[DomainList.syncObjectID] = procSet;

			String val = "";

            bool hasContext;
            // Whether the extra context entry is added depends on where RegisterContext falls
            // relative to two looked-up bounds.
            if (!(RegisterContext < LineTableEditorAttribute.BuildAssembly(2659994)))
            {
                hasContext = LineTableEditorAttribute.AllocateDockingPane(2660014) != 0;
            }
            else
            {
                hasContext = (!(RegisterContext >= LineTableEditorAttribute.BuildAssembly(2660002)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2660010);
            }

            if (hasContext)
			{
                // RegisterContext is stored under two keys of a new XmlFile, and that XmlFile is
                // nested under userData in the field dictionary.
                XmlFile dataValue = new XmlFile();
                dataValue[DomainList.dataInstance] = DomainList.userData;
                dataValue[DomainList.namePosition] = new ContextHelper(RegisterContext);
                dataValue[DomainList.propStoreToken] = new ContextHelper(RegisterContext);

                PaneScope dataPipe = new PaneScope();

                dataPipe[ToolboxStream.ListImage(647915)] = dataValue;

                fieldsProp[DomainList.userData] = dataPipe;

                val = ToolboxStream.ListImage(647932);
            }

            subForm[DomainList.parentSyncObject] = fieldsProp;

            FileEditor box = ReplaceAssembly;
            // The width and height are taken from the box and swapped for some rotation values, so
            // the stored size follows the rotated orientation.
            double left = box.PublishTreeNode;
			double top = box.AttachToolbar;

            int rotation = HideQueue;
            bool swap;
            if (rotation == LineTableEditorAttribute.AllocateDockingPane(2660018) || rotation == LineTableEditorAttribute.AllocateDockingPane(2660022) || rotation == LineTableEditorAttribute.AllocateDockingPane(2660026))
            {
                swap = LineTableEditorAttribute.AllocateDockingPane(2660034) != 0;
            }
            else
            {
                swap = rotation == LineTableEditorAttribute.AllocateDockingPane(2660030);
            }
            if (swap)
           {
               double tmp = left;
                left = top;
                top = tmp;
            }

            double[] manifest = new double[LineTableEditorAttribute.AllocateDockingPane(2660038)];
            manifest[LineTableEditorAttribute.AllocateDockingPane(2660042)] = left;
            manifest[LineTableEditorAttribute.AllocateDockingPane(2660046)] = top;
            subForm[DomainList.rootCancel] = new ProjectCollection(manifest);

            // The matrix is derived from the already swapped size and the rotation, and both
            // arrays are stored on the sub-form.
            double[] matrix = ClientEventArgs.AllocateDockingPane(manifest, rotation);
            subForm[DomainList.messageAvailable] = new ProjectCollection(matrix);

            subForm.ReplaceCommand = new OptionsSet();
            IconFactory.ListImage(subForm.ReplaceCommand, val);

            double ID = DisposeStub;

            string[] families = new string[LineTableEditorAttribute.AllocateDockingPane(2660050)];
            families[LineTableEditorAttribute.AllocateDockingPane(2660054)] = "";
            families[LineTableEditorAttribute.AllocateDockingPane(2660058)] = ToolboxStream.ListImage(13875);
            families[LineTableEditorAttribute.AllocateDockingPane(2660062)] = ToolboxStream.ListImage(53838);
            families[LineTableEditorAttribute.AllocateDockingPane(2660066)] = ToolboxStream.ListImage(38036);
            int family = LineTableEditorAttribute.AllocateDockingPane(2660070);

            // When OpenTreeNode is set, a line is drawn only if the weight ID is above the
            // looked-up threshold.
            bool hasLine = OpenTreeNode == null ? LineTableEditorAttribute.AllocateDockingPane(2660082) != 0 : ID > LineTableEditorAttribute.BuildAssembly(2660074);
            if (hasLine) 
			{
                // The tab index returned by OpenDockingPane is passed on to ConnectPage, which
                // writes it into the content stream.
                int tabIndex = OpenTreeNode.OpenDockingPane(containerCollection, LineTableEditorAttribute.AllocateDockingPane(2660086));

                IconFactory.ConnectPage(subForm.ReplaceCommand, containerCollection, LineTableEditorAttribute.AllocateDockingPane(2660090), tabIndex, LineTableEditorAttribute.AllocateDockingPane(2660094) != 0);

                family = LineTableEditorAttribute.AllocateDockingPane(2660098);
            }

            // The weight is written to the stream only when it is positive enough to matter.
            if (ID > LineTableEditorAttribute.BuildAssembly(2660102)) 
            {
                double[] width = new double[LineTableEditorAttribute.AllocateDockingPane(2660110)];
                width[LineTableEditorAttribute.AllocateDockingPane(2660114)] = ID;
                IconFactory.AllocateDockingPane(subForm.ReplaceCommand, width);
                IconFactory.ListImage(subForm.ReplaceCommand, ToolboxStream.ListImage(53841));
            }

            // The last two entries inset the box by the weight: with ID 2 and a 100 by 50 box,
            // they are 98 and 48.
            double[] rect = new double[LineTableEditorAttribute.AllocateDockingPane(2660118)];
            rect[LineTableEditorAttribute.AllocateDockingPane(2660122)] = ID / LineTableEditorAttribute.BuildAssembly(2660126);
            rect[LineTableEditorAttribute.AllocateDockingPane(2660134)] = ID / LineTableEditorAttribute.BuildAssembly(2660138);
            rect[LineTableEditorAttribute.AllocateDockingPane(2660146)] = left - ID;
            rect[LineTableEditorAttribute.AllocateDockingPane(2660150)] = top - ID;
            IconFactory.AllocateDockingPane(subForm.ReplaceCommand, rect);
            IconFactory.ListImage(subForm.ReplaceCommand, ToolboxStream.ListImage(659387));
            // The family index chosen above selects one of the four prefixes for the string
            // appended last.
            IconFactory.ListImage(subForm.ReplaceCommand, families[family] + ToolboxStream.ListImage(12794));

            subForm.ReplaceCommand = CommandFactory.AttachToolbar(subForm.ReplaceCommand);
            subForm[DomainList.parentKeywords] = DomainList.nextWrapper;

            PaneScope subgroupRebuildNested = new PaneScope();

            // The same QuoteIcon layout object is stored under both childHandler and outputMap;
            // only subForm goes under wrapperInstance.
            subgroupRebuildNested[DomainList.wrapperInstance] = subForm;
            PcitureLayout otherSubForm = QuoteIcon();
            subgroupRebuildNested[DomainList.childHandler] = otherSubForm;
            subgroupRebuildNested[DomainList.outputMap] = otherSubForm;

            LoadClient[DomainList.dataHandle] = subgroupRebuildNested;

            // cancelToken wraps the main sub-form, so it reflects the most recent rebuild.
            cancelToken = new ResourceHelper(subForm);
        }

        /// <summary>
        /// Builds the second sub-form with the same box, rotation and matrix steps as
        /// UncheckOptions, but without the context entry. It is called only from UncheckOptions.
        /// </summary>
        internal PcitureLayout QuoteIcon()
        {
            PcitureLayout subForm = new PcitureLayout();

            subForm[DomainList.dataInstance] = DomainList.syncObject;
            subForm[DomainList.cancelMap] = DomainList.dataCollection;
            subForm[DomainList.nodeHandle] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2660154));

            ProjectCollection procSet = new ProjectCollection();
            procSet.ConnectFunction(DomainList.lockList);

            PaneScope fieldsProp = new PaneScope();
            fieldsProp[DomainList.syncObjectID] = procSet;

            subForm[DomainList.parentSyncObject] = fieldsProp;

            FileEditor box = ReplaceAssembly;
            double left = box.PublishTreeNode;
            double top = box.AttachToolbar;

            int rotation = HideQueue;
            bool swap;
            if (rotation == LineTableEditorAttribute.AllocateDockingPane(2660162) || rotation == LineTableEditorAttribute.AllocateDockingPane(2660166) || rotation == LineTableEditorAttribute.AllocateDockingPane(2660170))
            {
                swap = LineTableEditorAttribute.AllocateDockingPane(2660178) != 0;
            }
            else
            {
                swap = rotation == LineTableEditorAttribute.AllocateDockingPane(2660174);
            }
            if (swap)
            {
                double tmp = left;
                left = top;
                top = tmp;
            }

            double[] manifest = new double[LineTableEditorAttribute.AllocateDockingPane(2660182)];
            manifest[LineTableEditorAttribute.AllocateDockingPane(2660186)] = left;
            manifest[LineTableEditorAttribute.AllocateDockingPane(2660190)] = top;
            subForm[DomainList.rootCancel] = new ProjectCollection(manifest);

            double[] matrix = ClientEventArgs.AllocateDockingPane(manifest, rotation);
            subForm[DomainList.messageAvailable] = new ProjectCollection(matrix);

            subForm.ReplaceCommand = new OptionsSet();

            // With a wrapped layout, the content scales that layout to fill the box: a 200 by 100
            // box and a 50 by 25 layout give scales of 4 and 4.
            if (firstFont != null)
            {
                PaneScope xObjects = new PaneScope();
                fieldsProp[DomainList.syncObject] = xObjects;
                // The layout is registered in a nested dictionary under syncObject so that the
                // content stream can refer to it by name.
                xObjects[ToolboxStream.ListImage(659394)] = firstFont.SelectServer;

                double[] scale = new double[LineTableEditorAttribute.AllocateDockingPane(2660194)];
                scale[LineTableEditorAttribute.AllocateDockingPane(2660198)] = left / firstFont.DisableFunction;
                scale[LineTableEditorAttribute.AllocateDockingPane(2660202)] = top / firstFont.ExitNetwork;
                IconFactory.AllocateDockingPane(subForm.ReplaceCommand, scale);
                IconFactory.ListImage(subForm.ReplaceCommand, ToolboxStream.ListImage(659431));
            }
            else
            {
                // Without a wrapped layout, a fixed looked-up weight replaces DisposeStub, and the
                // optional colour comes from SortComponent.
                double ID = LineTableEditorAttribute.BuildAssembly(2660206);

                string[] families = new string[LineTableEditorAttribute.AllocateDockingPane(2660214)];
                families[LineTableEditorAttribute.AllocateDockingPane(2660218)] = "";
                families[LineTableEditorAttribute.AllocateDockingPane(2660222)] = ToolboxStream.ListImage(13875);
                families[LineTableEditorAttribute.AllocateDockingPane(2660226)] = ToolboxStream.ListImage(53838);
                families[LineTableEditorAttribute.AllocateDockingPane(2660230)] = ToolboxStream.ListImage(38036);
                int family = LineTableEditorAttribute.AllocateDockingPane(2660234);

                // SortComponent is read twice here, and each read builds a new OptionsQueue from
                // the stored cells.
                if (SortComponent != null)
                {
                    int tabIndex = SortComponent.OpenDockingPane(containerCollection, LineTableEditorAttribute.AllocateDockingPane(2660238));

                    IconFactory.ConnectPage(subForm.ReplaceCommand, containerCollection, LineTableEditorAttribute.AllocateDockingPane(2660242), tabIndex, LineTableEditorAttribute.AllocateDockingPane(2660246) != 0);

                    // The family index is offset rather than reassigned, so it still depends on
                    // its looked-up starting value.
                    family += LineTableEditorAttribute.AllocateDockingPane(2660250);
                }

                double[] rect = new double[LineTableEditorAttribute.AllocateDockingPane(2660254)];
                rect[LineTableEditorAttribute.AllocateDockingPane(2660258)] = ID / LineTableEditorAttribute.BuildAssembly(2660262);
                rect[LineTableEditorAttribute.AllocateDockingPane(2660270)] = ID / LineTableEditorAttribute.BuildAssembly(2660274);
                rect[LineTableEditorAttribute.AllocateDockingPane(2660282)] = left - ID;
                rect[LineTableEditorAttribute.AllocateDockingPane(2660286)] = top - ID;
                IconFactory.AllocateDockingPane(subForm.ReplaceCommand, rect);
                IconFactory.ListImage(subForm.ReplaceCommand, ToolboxStream.ListImage(659387));
                IconFactory.ListImage(subForm.ReplaceCommand, families[family] + ToolboxStream.ListImage(12794));
            }

            subForm.ReplaceCommand = CommandFactory.AttachToolbar(subForm.ReplaceCommand);
            subForm[DomainList.parentKeywords] = DomainList.nextWrapper;

            return subForm;
        }

        protected override bool ExtractReference(XmlWriter writer) 
        {
            writer.WriteStartElement(ToolboxStream.ListImage(650157));
            // The return value is a looked-up constant flag that goes back to the base class
            // caller.
            return LineTableEditorAttribute.AllocateDockingPane(2660290) != 0;
        }

        protected override void PrintQueue(XmlWriter writer) 
        {
            base.PrintQueue(writer);

            PartitionStack pMode = OpenTreeNode;
            // Both colour attributes are written only when set, so a missing attribute means null
            // after the next read.
            if (pMode != null) writer.WriteAttributeString(ToolboxStream.ListImage(650374), pMode.CopyIcon().OpenAddin());

            pMode = SortComponent;
            if (pMode != null) writer.WriteAttributeString(ToolboxStream.ListImage(650345), pMode.CopyIcon().OpenAddin());

            // The invariant culture keeps the decimal separator independent of the machine's
            // locale.
            writer.WriteAttributeString(ToolboxStream.ListImage(437278), String.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650385), this.DisposeStub));
        }

        protected override void RebuildStore(XmlWriter writer, int level)
        {
            base.RebuildStore(writer, level);

            writer.WriteStartElement(ToolboxStream.ListImage(658418));
            // Writes the parentCategory entry as text, using an empty string when it is absent.
            String content = LoadClient.RebuildXmlFile(DomainList.parentCategory, "");
            writer.WriteString(content);
            writer.WriteEndElement();

            if (CheckComponent != null) 
            {
                // Raw bytes of the wrapped layout's content; their count is written in an
                // attribute before the encoded data.
                Byte[] rawData = (CheckComponent.SelectServer as PcitureLayout).ReplaceCommand.ReduceVector();

                writer.WriteStartElement(ToolboxStream.ListImage(1364));
                writer.WriteAttributeString(ToolboxStream.ListImage(650701), ToolboxStream.ListImage(530725));
                writer.WriteAttributeString(ToolboxStream.ListImage(650710), ToolboxStream.ListImage(650727));
                writer.WriteAttributeString(ToolboxStream.ListImage(650734), rawData.Length.ToString());

                String sExt = "";
                // The keywordsHeader layout's parentKeywords entry is either a single token or an
                // array of them. Each token name is cut from a looked-up start index, and names in
                // an array are joined with a separator.
                StubToken pat = CheckComponent.SelectServer[DomainList.parentKeywords] as StubToken;
                if (pat != null)
                {
                    sExt = pat.ExitPciture.Substring(LineTableEditorAttribute.AllocateDockingPane(2660294));
                }
                else
                {
                    ProjectCollection pdfArr = CheckComponent.SelectServer[DomainList.parentKeywords] as ProjectCollection;
                    if (pdfArr != null)
                    {
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(2660298); i < pdfArr.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(2660306))
                        {
                            pat = pdfArr[i] as StubToken;
                            if (pat != null)
                            {
                                sExt += pat.ExitPciture.Substring(LineTableEditorAttribute.AllocateDockingPane(2660302)) + ToolboxStream.ListImage(370911);
                            }
                        }
                    }
                }

                writer.WriteAttributeString(ToolboxStream.ListImage(650747), sExt);

                StringBuilder builder = new StringBuilder();
                // Encodes all of the raw bytes, from the looked-up start index to the full length,
                // into the builder. The result is written as the element's text content.
                ConfigOptions.AllocateSymbol(rawData, LineTableEditorAttribute.AllocateDockingPane(2660310), rawData.Length, builder);
                writer.WriteString(builder.ToString());

                writer.WriteEndElement();
            }
        }


    }
}
