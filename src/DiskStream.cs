/*
 * Checks a configuration tree for rules chosen by a Drive level, collects each broken rule as a
 * BitmapSerializer finding, and either throws an ActionSite carrying all findings or, on a clean
 * pass, publishes level-specific values and writes the configuration out. CloseReference drives
 * one pass over the tree from configuration.EditIcon. It runs the root-level checks, then
 * EnablePage sets two shared flags, then DeleteIcon walks each page. Each page's annotations and
 * nested resource dictionaries are checked, with EnableNetwork recursing through SplitDrive and
 * TestRegistry. The findings list, the visited map and the two flags are instance state shared by
 * every check in a pass.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// This DockingPaneType descendant validates the consistency of the values
	/// of a configuration
	/// </summary>
	public partial class DiskStream : DockingPaneType
	{
		#region Private fields
        /// <summary>
        /// Entries SplitDrive has already handled in the current pass. It is cleared only at the
        /// start of CloseReference, so an entry reached from several pages or resource dictionaries
        /// is checked once. SplitDrive marks an entry before recursing into its nested resources,
        /// so a self-reference does not recurse forever.
        /// </summary>
        private Dictionary<PaneScope, bool> visited;
        /// <summary>
        /// Chooses which root and entry checks run, which label goes into messages, and which
        /// values PublishTreeNode writes.
        /// </summary>
        private Drive level;
        /// <summary>
        /// Label appended to most finding messages; the constructor picks it from the level.
        /// </summary>
        private string standardName;
        /// <summary>
        /// Accumulates the findings of a pass. ShowToolbox clears it; CloseReference does not, so a
        /// reused instance only starts empty through ShowToolbox.
        /// </summary>
        private List<BitmapSerializer> findings;
        /// <summary>
        /// Set by EnablePage when an item reports mode 1; FreeSolution and OrderEditor add findings
        /// when it stays false.
        /// </summary>
        private bool categoryAvailable;
        /// <summary>
        /// Set by EnablePage when an item reports mode 2; read the same way as categoryAvailable.
        /// </summary>
        private bool lastSyncObject;
		#endregion

		#region Constructors & Destructors

		/// <summary>
		/// Default constructor (private)
		/// </summary>
		private DiskStream()
		{
		    // The public constructor chains here, so every instance starts with an empty findings
		    // list.
		    this.findings = new List<BitmapSerializer>();
		}

        /// <summary>
        /// Creates a new instance of DiskStream
        /// </summary>
        /// <param name="level">Type of the configuration</param>
        public DiskStream(Drive level)
            : this()
		{
            this.level = level;

            // Default label, kept when the level matches none of the cases below.
            this.standardName = ToolboxStream.ListImage(47951);
            // The levels fall into three label groups: activeUri alone; firstNames, sessionToken
            // and outputAvailable; categoryAvailable, lastSyncObject and userDataSet.
            // PublishTreeNode uses the same grouping for OrderStream.
            switch (level)
            {
                case Drive.activeUri: this.standardName = ToolboxStream.ListImage(47962); break;
                case Drive.firstNames:
                case Drive.sessionToken:
                case Drive.outputAvailable: this.standardName = ToolboxStream.ListImage(47977); break;
                case Drive.categoryAvailable:
                case Drive.lastSyncObject:
                case Drive.userDataSet: this.standardName = ToolboxStream.ListImage(47992); break;
            }

            this.visited = new Dictionary<PaneScope, bool>();
        }

	    #endregion

		/// <summary>
		/// File entry point. It opens the path for writing, lets the stream overload validate and
		/// write, and then cuts the file to what was written.
		/// </summary>
		public static void AttachToolbar(MethodFactory configuration, string path, Drive level)
		{
            // FileMode.OpenOrCreate leaves an existing file untouched until validation has passed;
            // the file is trimmed to the written length afterwards.
            FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
		    // If validation throws, SetLength is never reached and the finally block still
		    // releases the file.
		    try
		    {
		        AttachToolbar(configuration, fileStream, level);
                // Without this, a shorter rewrite keeps stale bytes. For example, a 10,000-byte
                // old file overwritten with 6,000 bytes would otherwise end with 4,000 old bytes.
                fileStream.SetLength(fileStream.Position);

                fileStream.Flush();
                fileStream.Close();
		    }
		    finally
		    {
                // On the normal path Close has already run. On the exception path this is the only
                // release of the file handle.
                fileStream?.Dispose();
		    }
		}

		/// <summary>
		/// Validates the consistency of a configuration
		/// </summary>
        /// <param name="configuration">Configuration to analyse</param>
		/// <param name="output">Stream the configuration is written to</param>
		/// <param name="level">Type of configuration</param>
		public static void AttachToolbar(MethodFactory configuration, Stream output, Drive level)
		{
            // The identifier comes from the configuration's own Random. Random.Next returns a
            // value from 0 up to Int32.MaxValue - 1.
            Random random = configuration.ExitNetwork.SelectServer();
		    int identifier = random.Next();

            // A fresh validator per call, so findings and the visited map start empty.
            DiskStream validator = new DiskStream(level);

            // InsertIcon gets the identifier before the tree is checked. DisableFunction receives
            // the same value only after a pass without findings.
            configuration.InsertIcon(identifier);
            // This entry point always runs the full set of checks, including the fullCheck-only
            // ones.
            validator.CloseReference(configuration.EditIcon, true);

            // Any finding aborts before PublishTreeNode and SaveBuilder, so nothing is written to
            // output.
            if (validator.findings.Count > 0) throw new ActionSite(OutlineStream.activeUri, ToolboxStream.ListImage(39981), validator.findings);

            // Level-specific values are set only on a clean pass and just before saving, so the
            // saved configuration carries them.
            validator.PublishTreeNode(configuration);
            configuration.DisableFunction = identifier;
            configuration.SaveBuilder(output);
		}

		/// <summary>
		/// Applique la validation sur le contenu de la configuration
		/// </summary>
		internal override void ShowToolbox(MethodFactory configuration, bool fullCheck)
		{
		    // Clearing matters because this instance may be reused. Leftover findings from a
		    // previous call would make this call throw again.
		    findings.Clear();

            // The caller's fullCheck decides whether the appearance and urlToken checks run.
            CloseReference(configuration.EditIcon, fullCheck);

            if (findings.Count > 0) throw new ActionSite(OutlineStream.activeUri, ToolboxStream.ListImage(39981), findings);
		}

		/// <summary>
		/// Turns on FormatTreeNode and sets two texts on SplitDomain from the level. A level
		/// missing from the switch leaves both texts as they were.
		/// </summary>
		internal override void PublishTreeNode(MethodFactory configuration)
		{
            configuration.SplitDomain.FormatTreeNode = true;

			// OrderStream follows the three constructor groups. BuildSymbol follows the position
			// within a group. For example, lastSyncObject gets the categoryAvailable group's
			// OrderStream and the same BuildSymbol as activeUri and sessionToken.
			switch (this.level)
			{
				case Drive.activeUri:      configuration.SplitDomain.OrderStream = ToolboxStream.ListImage(38033);
                                configuration.SplitDomain.BuildSymbol = ToolboxStream.ListImage(38036);
				    break;
				case Drive.firstNames:   configuration.SplitDomain.OrderStream = ToolboxStream.ListImage(40046);
                                configuration.SplitDomain.BuildSymbol = ToolboxStream.ListImage(1308);
				    break;
				case Drive.sessionToken:     configuration.SplitDomain.OrderStream = ToolboxStream.ListImage(40046);
                                configuration.SplitDomain.BuildSymbol = ToolboxStream.ListImage(38036);
				    break;
				case Drive.outputAvailable:     configuration.SplitDomain.OrderStream = ToolboxStream.ListImage(40046);
                                configuration.SplitDomain.BuildSymbol = ToolboxStream.ListImage(40049);
				    break;
				case Drive.categoryAvailable: configuration.SplitDomain.OrderStream = ToolboxStream.ListImage(40052);
                                configuration.SplitDomain.BuildSymbol = ToolboxStream.ListImage(1308);
				    break;
				case Drive.lastSyncObject:  configuration.SplitDomain.OrderStream = ToolboxStream.ListImage(40052);
                                configuration.SplitDomain.BuildSymbol = ToolboxStream.ListImage(38036);
				    break;
				case Drive.userDataSet:      configuration.SplitDomain.OrderStream = ToolboxStream.ListImage(40052);
                                configuration.SplitDomain.BuildSymbol = ToolboxStream.ListImage(40049);
				    break;
			}
		}

        /// <summary>
        /// One validation pass. Its per-pass state is reset first, so repeated calls on one
        /// instance do not carry visited entries or flags over.
        /// </summary>
        private void CloseReference(PaneScope root, bool fullCheck)
        {
            this.visited.Clear();
            this.categoryAvailable = false;
            this.lastSyncObject = false;

            // These two root checks belong to one level each; the three calls after them run for
            // every level.
            if (this.level == Drive.firstNames)  FormatTreeNode(root, standardName);
            if (this.level == Drive.lastSyncObject) OrderStream(root, standardName);
            BuildSymbol(root, standardName);
            DisablePage(root, standardName);
            Reduce(root, standardName);

            // Must run before DeleteIcon: it sets categoryAvailable and lastSyncObject, which
            // FreeSolution and OrderEditor read while the pages are walked. Both flags are reset
            // at the start of every pass.
            EnablePage(root);
            DeleteIcon(root, fullCheck, this.level, standardName);
        }

        /// <summary>
        /// Reports when the root holds a nextCancel dictionary that in turn holds a dataPosition
        /// dictionary. Only presence is tested, not content.
        /// </summary>
        private void FormatTreeNode(PaneScope root, string standardName)
        {
            PaneScope entry = root[DomainList.nextCancel] as PaneScope;
            if (entry != null)
            {
                PaneScope child = entry[DomainList.dataPosition] as PaneScope;
                if (child != null)
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.checksumBytes, ToolboxStream.ListImage(40055) + standardName + ToolboxStream.ListImage(40152)));
                }
            }
        }

        /// <summary>
        /// Reports whenever the root has a firstSession dictionary at all.
        /// </summary>
        private void OrderStream(PaneScope root, string standardName)
        {
            PaneScope entry = root[DomainList.firstSession] as PaneScope;
            if (entry != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.outputPath, ToolboxStream.ListImage(40173) + standardName + ToolboxStream.ListImage(40152)));
            }
        }

        /// <summary>
        /// Two independent root checks; both may report in the same pass.
        /// </summary>
        private void BuildSymbol(PaneScope root, string standardName)
        {
            PaneScope entry = root[DomainList.keywordsMap] as PaneScope;
            if (entry != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.content, ToolboxStream.ListImage(40268) + standardName + ToolboxStream.ListImage(40152)));
            }

            PaneScope info = root[DomainList.urlInitialized] as PaneScope;
            if (info != null)
            {
                // A missing value reads as an empty string, which is not in forbiddenActions, so
                // no finding follows. A value such as "JavaScript" does report.
                string value = info.RebuildXmlFile(ToolboxStream.ListImage(26681), "");
                if (EnableActivity(value))
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.disconnectNetwork, ToolboxStream.ListImage(40387) + standardName + ToolboxStream.ListImage(40152)));
                }
            }
        }

        /// <summary>
        /// Unlike the neighbouring checks, this one reports on absence: a root with no
        /// previousPropStore entry of this type is a finding.
        /// </summary>
        private void DisablePage(PaneScope root, string standardName)
        {
            PcitureLayout entry = root[DomainList.previousPropStore] as PcitureLayout;
            if (entry == null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.obsoletePathDeleted, ToolboxStream.ListImage(40527) + standardName + ToolboxStream.ListImage(40152)));
            }
        }

        private void Reduce(PaneScope root, string standardName)
        {
            PaneScope entry = root[DomainList.reasonLength] as PaneScope;
            if (entry != null)
            {
                // Reports when DeleteRegistry answers true for this key. Here the second argument
                // is true, while ExitMemory passes false for its own key.
                bool flagged = entry.DeleteRegistry(ToolboxStream.ListImage(40620), true);
                if (flagged)
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.newPath, ToolboxStream.ListImage(40653) + standardName + ToolboxStream.ListImage(40152)));
                }
            }
        }

        /// <summary>
        /// Scans the messageInstance items for those whose type text matches. From each match it
        /// reads an integer mode that defaults to 0 when absent. Flags only go from false to true,
        /// so one matching item is enough, and different items can set both flags. Modes other than
        /// 1 and 2 change nothing.
        /// </summary>
        private void EnablePage(PaneScope root)
        {
            ProjectCollection items = root[DomainList.messageInstance] as ProjectCollection;
            if (items != null)
            {
                for (int index = 0; index < items.LoadDirectory; index++)
                {
                    PaneScope item = items[index] as PaneScope;
                    if (item != null)
                    {
                        string type = item.RebuildXmlFile(ToolboxStream.ListImage(26681), "");
                        if (type == ToolboxStream.ListImage(26705))
                        {
                            PcitureLayout entry = item[DomainList.currentId] as PcitureLayout;
                            if (entry != null)
                            {
                                int mode = entry.PrintQueue(ToolboxStream.ListImage(40825), 0);
                                if (mode == 1)
                                {
                                    this.categoryAvailable = true;
                                }
                                if (mode == 2)
                                {
                                    this.lastSyncObject = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the page list and hands each page to OpenDockingPane with a 1-based number.
        /// </summary>
        private void DeleteIcon(PaneScope root, bool fullCheck, Drive level, string standardName)
        {
            PaneScope pages = root[DomainList.uriCount] as PaneScope;
            if (pages != null)
            {
                int number = 1;
                ProjectCollection kids = pages[DomainList.pathInstance] as ProjectCollection;
                if (kids != null)
                {
                    for (int index = 0; index < kids.LoadDirectory; index++)
                    {
                        PaneScope page = kids[index] as PaneScope;
                        if (page != null)
                        {
                            OpenDockingPane(page, number, fullCheck, level, standardName);
                        }
                        // The counter advances for every slot, including those that are not
                        // PaneScope. Message numbers therefore match positions: with three slots
                        // and a bad second one, pages 1 and 3 are reported.
                        number++;
                    }
                }
            }
        }

        /// <summary>
        /// Per page, the order is annotations, then the page's own entry, then its resources.
        /// Resource paths begin with the page prefix and number.
        /// </summary>
        private void OpenDockingPane(PaneScope page, int number, bool fullCheck, Drive level, string standardName)
        {
            InsertActivator(page, number, fullCheck, level, standardName);
            CopyIcon(page, number, standardName);

            PaneScope resources = page[DomainList.parentSyncObject] as PaneScope;
            // resources may be null here; EnableNetwork returns at once in that case.
            EnableNetwork(resources, ToolboxStream.ListImage(40830) + number, fullCheck, level, standardName);
        }

        private void InsertActivator(PaneScope page, int number, bool fullCheck, Drive level, string standardName)
        {
            // Annotations come through ResolveDeployment with a null default; a null result skips
            // the loop.
            ProjectCollection annotations = page.ResolveDeployment(ToolboxStream.ListImage(41025), null);
            if (annotations != null)
            {
                for(int index = 0; index < annotations.LoadDirectory; index++)
                {
                    PaneScope annotation = annotations[index] as PaneScope;
                    string subtype = annotation.RebuildXmlFile(ToolboxStream.ListImage(26538), "");
                    // ShowContext runs for every annotation. EnableVector runs only for the
                    // matching subtype. The index in messages is 0-based, while the page number is
                    // 1-based.
                    ShowContext(annotation, number, index, fullCheck, level, standardName);
                    if (subtype == ToolboxStream.ListImage(38775))
                    {
                        EnableVector(annotation, number, index, level, standardName);
                    }
                }
            }
        }

        /// <summary>
        /// Three annotation checks: an optionsMap entry, an appearance whose EditComponent is 1,
        /// and keywordsMap entries along the idID chain.
        /// </summary>
        private void EnableVector(PaneScope annotation, int number, int index, Drive level, string standardName)
        {
            PaneScope options = annotation[DomainList.optionsMap] as PaneScope;
            if (options != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.rmsError, ToolboxStream.ListImage(40830) + number + ToolboxStream.ListImage(42841) + index + ToolboxStream.ListImage(42880) + standardName + ToolboxStream.ListImage(40152)));
            }
            PaneScope data = annotation[DomainList.dataHandle] as PaneScope;
            // A missing data dictionary reads as -1, so only an actual value of 1 reports.
            if ((data?.EditComponent ?? -1) == 1)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.fastLogs, ToolboxStream.ListImage(40830) + number + ToolboxStream.ListImage(42841) + index + ToolboxStream.ListImage(42953) + standardName + ToolboxStream.ListImage(40152)));
            }
            PaneScope current = annotation[DomainList.idID] as PaneScope;
            // This local set is separate from the visited field. Seeding it with the annotation
            // stops a chain that loops back. For A→B→C→B, B and C are checked, and the second B
            // fails Add and ends the loop.
            HashSet<PaneScope> visited = new HashSet<PaneScope> { annotation };
            // Each node in the chain that has a keywordsMap adds its own finding, so one chain can
            // report several times.
            while (current != null && visited.Add(current))
            {
                PaneScope keywords = current[DomainList.keywordsMap] as PaneScope;
                if (keywords != null)
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.lengthMessages, ToolboxStream.ListImage(40830) + number + ToolboxStream.ListImage(42841) + index + ToolboxStream.ListImage(43044) + standardName + ToolboxStream.ListImage(40152)));
                }
                current = current[DomainList.idID] as PaneScope;
            }
        }

        /// <summary>
        /// Sends each sub-dictionary of a resources dictionary to its own checker, in a fixed
        /// order, using the same path prefix. Recursion comes back here from SplitDrive for nested
        /// resources and from TestRegistry for kind 1.
        /// </summary>
        private void EnableNetwork(PaneScope resources, string path, bool fullCheck, Drive level, string standardName)
        {
            if (resources == null)
            {
                return;
            }
            PaneScope syncEntries = resources[DomainList.syncObject] as PaneScope;
            if (syncEntries != null)
            {
                SplitDrive(syncEntries, path, fullCheck, level, standardName);
            }
            PaneScope windowEntries = resources[DomainList.windowAvailable] as PaneScope;
            if (windowEntries != null)
            {
                RebuildBuilder(windowEntries, path, fullCheck, standardName);
            }
            PaneScope userEntries = resources[DomainList.userData] as PaneScope;
            if (userEntries != null)
            {
                ExtractActivator(userEntries, path, level, standardName);
            }
            PaneScope variableEntries = resources[DomainList.variableList] as PaneScope;
            if (variableEntries != null)
            {
                FreeSolution(variableEntries, path, standardName);
            }
            PaneScope logEntries = resources[DomainList.logHandle] as PaneScope;
            if (logEntries != null)
            {
                TestRegistry(logEntries, path, fullCheck, level, standardName);
            }
            PaneScope childEntries = resources[DomainList.childPath] as PaneScope;
            if (childEntries != null)
            {
                ReduceVector(childEntries, path);
            }
        }

        /// <summary>
        /// Checks each entry under the key path, skipping entries already seen in this pass. An
        /// entry shared by pages 1 and 2 is therefore reported only under page 1's path.
        /// </summary>
        private void SplitDrive(PaneScope entries, string path, bool fullCheck, Drive level, string standardName)
        {
            string[] keys = entries.CopyCondition;
            foreach (string key in keys)
            {
                var entry = entries[key] as PcitureLayout;
                if (this.visited.ContainsKey(entry))
                {
                    continue;
                }
                // The extra DeleteConfig check is specific to the firstNames level.
                if (level == Drive.firstNames)
                {
                    DeleteConfig(entry, path + ToolboxStream.ListImage(1317) + key, standardName);
                }
                string type = entry.RebuildXmlFile(ToolboxStream.ListImage(26538), "");
                // The type text selects at most one branch: ExitMemory, FreeOutline, or a direct
                // finding.
                if (type == ToolboxStream.ListImage(17536))
                {
                    ExitMemory(entry, path + ToolboxStream.ListImage(1317) + key, standardName);
                }
                if (type == ToolboxStream.ListImage(17525))
                {
                    FreeOutline(entry, path + ToolboxStream.ListImage(1317) + key, standardName);
                }
                if (type == ToolboxStream.ListImage(43143))
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.heapSize, path + ToolboxStream.ListImage(1317) + key + ToolboxStream.ListImage(43150) + standardName + ToolboxStream.ListImage(40152)));
                }
                // The entry is marked before its nested resources are visited, so a nested
                // reference back to it is skipped.
                this.visited[entry] = true;
                PaneScope nested = entry[DomainList.parentSyncObject] as PaneScope;
                if (nested != null)
                {
                    EnableNetwork(nested, path, fullCheck, level, standardName);
                }
            }
        }

        private void DeleteConfig(PcitureLayout entry, string path, string standardName)
        {
            // The read uses ListImage(27606) as its default, so an absent value compares equal and
            // does not report. Only a present, different value adds a finding.
            string value = entry.RebuildXmlFile(ToolboxStream.ListImage(43277), ToolboxStream.ListImage(27606));
            if (value != ToolboxStream.ListImage(27606))
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.sessionStarted, path + ToolboxStream.ListImage(43290) + standardName + ToolboxStream.ListImage(40152)));
            }
            
            // A second, independent check on the fontMap dictionary's kind text.
            PaneScope info = entry[DomainList.fontMap] as PaneScope;
            if (info != null)
            {
                string kind = info.RebuildXmlFile(ToolboxStream.ListImage(26681), "");
                if (kind == ToolboxStream.ListImage(43403))
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.configInitialized, path + ToolboxStream.ListImage(43430) + standardName + ToolboxStream.ListImage(40152)));
                }
            }
        }

        /// <summary>
        /// Four independent presence checks, so one entry can add up to four findings.
        /// </summary>
        private void FreeOutline(PcitureLayout entry, string path, string standardName)
        {
            if (entry[DomainList.variableCache] != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.validatedParsing, path + ToolboxStream.ListImage(44334) + standardName + ToolboxStream.ListImage(40152)));
            }
            if (entry[DomainList.url] != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.propertyCreated, path + ToolboxStream.ListImage(44464) + standardName + ToolboxStream.ListImage(40152)));
            }
            if (entry[DomainList.optionsAvailable] != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.sessionReferenceInvalid, path + ToolboxStream.ListImage(44604) + standardName + ToolboxStream.ListImage(40152)));
            }
            if (entry[DomainList.childReason] != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.phiInvalid, path + ToolboxStream.ListImage(44731) + standardName + ToolboxStream.ListImage(40152)));
            }
        }

        /// <summary>
        /// Each entry goes to ResolveSelection with its key appended to the path.
        /// </summary>
        private void RebuildBuilder(PaneScope entries, string path, bool fullCheck, string standardName)
        {
            string[] keys = entries.CopyCondition;
            foreach (string key in keys)
            {
                var entry = entries[key] as PaneScope;
                ResolveSelection(entry, path + ToolboxStream.ListImage(1317) + key, fullCheck, standardName);
            } 
        }

        private void ResolveSelection(PaneScope entry, string path, bool fullCheck, string standardName)
        {
            // When the entry has no container, the first element of previousColor is tried
            // instead. Only index 0 is considered.
            PaneScope container = entry[DomainList.containerInitialized] as PaneScope;
            if (container == null)
            {
                ProjectCollection alternatives = entry[DomainList.previousColor] as ProjectCollection;
                if (alternatives != null)
                {
                    // entry is rebound here, so the type read below comes from the alternative,
                    // not the original entry.
                    entry = alternatives[0] as PaneScope;
                    if (entry != null)
                    {
                        container = entry[DomainList.containerInitialized] as PaneScope;
                    }
                }
            }
            if (container == null)
            {
                // A finding when neither the entry nor its first alternative has a container.
                this.findings.Add(new BitmapSerializer(OutlineStream.packetsInTransit, path + ToolboxStream.ListImage(44861) + standardName + ToolboxStream.ListImage(40152)));
            }
            else
            {
                bool hasLastSession = container[DomainList.lastSession] as PcitureLayout != null;
                bool hasUrlToken = container[DomainList.urlToken] as PcitureLayout != null;
                bool hasVariableHandle = container[DomainList.variableHandle] as PcitureLayout != null;

                string type = entry.RebuildXmlFile(ToolboxStream.ListImage(26538), "");
                // This type needs at least one of variableHandle and lastSession.
                if (type == ToolboxStream.ListImage(44991) && !hasVariableHandle && hasLastSession == false)
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.userMetadataNotFound, path + ToolboxStream.ListImage(45004) + standardName + ToolboxStream.ListImage(40152)));
                }
                // This rule, for either of two types, applies only when fullCheck is set.
                if (((type == ToolboxStream.ListImage(45103) || type == ToolboxStream.ListImage(45122)) && hasUrlToken == false) && fullCheck)
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.userlogsMismatch, path + ToolboxStream.ListImage(45149) + standardName + ToolboxStream.ListImage(40152)));
                }
                if ((type == ToolboxStream.ListImage(45254) && hasVariableHandle == false))
                {
                    this.findings.Add(new BitmapSerializer(OutlineStream.userResourceMissing, path + ToolboxStream.ListImage(45281) + standardName + ToolboxStream.ListImage(40152)));
                }
            }
        }

        /// <summary>
        /// Each entry goes through CloseXmlFile, which is the OrderEditor check, under its key
        /// path.
        /// </summary>
        private void ExtractActivator(PaneScope entries, string path, Drive level, string standardName)
        {
            string[] keys = entries.CopyCondition;
            foreach (string key in keys)
            {
                var entry = entries[key] as PaneScope;
                CloseXmlFile(entry, path + ToolboxStream.ListImage(1317) + key, level, standardName);
            }
        }

        /// <summary>
        /// Scans each key's collection. The head element, at index 0, must match one of two texts,
        /// which are handled identically. Element 3 then marks which of two values was found. The
        /// findings are decided after the loop over all keys. For example, X with the first value
        /// and Y with the second, with categoryAvailable true and lastSyncObject false, give two
        /// findings: the combined one and the second-flag one.
        /// </summary>
        private void FreeSolution(PaneScope entries, string path, string standardName)
        {
            bool firstFound = false;
            bool secondFound = false;
            bool anyFound = false;

            string[] keys = entries.CopyCondition;
            foreach (string key in keys)
            {
                ProjectCollection values = entries.ResolveDeployment(key, null);
                if (values != null)
                {
                    var head = values[0] as StubToken;
                    if (head != null)
                    {
                        if (head.ExitPciture == ToolboxStream.ListImage(46767))
                        {
                            var item = values[3] as StubToken;
                            if (item != null)
                            {
                                if (item.ExitPciture == ToolboxStream.ListImage(39907))
                                {
                                    firstFound = true;
                                }
                                if (item.ExitPciture == ToolboxStream.ListImage(39928))
                                {
                                    secondFound = true;
                                }
                            }
                        }
                        if (head.ExitPciture == ToolboxStream.ListImage(46790))
                        {
                            var item = values[3] as StubToken;
                            if (item != null)
                            {
                                if (item.ExitPciture == ToolboxStream.ListImage(39907))
                                {
                                    firstFound = true;
                                }
                                if (item.ExitPciture == ToolboxStream.ListImage(39928))
                                {
                                    secondFound = true;
                                }
                            }
                        }
                    }
                }
            }

            // Both values across the dictionary produce one combined finding, which carries the
            // level label.
            if (firstFound && secondFound)
            {
                findings.Add(new BitmapSerializer(OutlineStream.sessionPaddingError, path + ToolboxStream.ListImage(46807) + standardName + ToolboxStream.ListImage(40152)));
            }
            // These two findings omit standardName from their message.
            if ((anyFound || firstFound) && categoryAvailable == false)
            {
                findings.Add(new BitmapSerializer(OutlineStream.skipValidation, path + ToolboxStream.ListImage(46967)));
            }
            if ((anyFound || secondFound) && lastSyncObject == false)
            {
                findings.Add(new BitmapSerializer(OutlineStream.path, path + ToolboxStream.ListImage(47167)));
            }
        }

        /// <summary>
        /// Each key is translated by DomainList.UpdateAddin before lookup, but the message path
        /// uses the raw key. kind reads 0 when absent, so such entries and any kind other than 1 or
        /// 2 are skipped.
        /// </summary>
        private void TestRegistry(PaneScope entries, string path, bool fullCheck, Drive level, string standardName)
        {
            string[] keys = entries.CopyCondition;
            foreach (string key in keys)
            {
                var name = DomainList.UpdateAddin(key);
                var entry = entries[name] as PaneScope;
                int kind = entry.PrintQueue(ToolboxStream.ListImage(47371), 0);
                switch (kind)
                {
                    case 1:
                        var resources = entry[DomainList.parentSyncObject] as PaneScope;
                        if (resources != null)
                        {
                            // Kind 1 recurses into the entry's resources with an extra path
                            // suffix, so nested findings carry both the key and the suffix.
                            EnableNetwork(resources, path + ToolboxStream.ListImage(1317) + key + ToolboxStream.ListImage(47396), fullCheck, level, standardName);
                        }
                        continue;
                    // Kind 2 checks the user entries and the child entries directly, without
                    // recursing.
                    case 2:
                        var userEntries = entry[DomainList.userData] as PaneScope;
                        if (userEntries != null)
                        {
                            CloseXmlFile(userEntries, path + ToolboxStream.ListImage(1317) + key, level, standardName);
                        }
                        var childEntries = entry[DomainList.childPath] as PaneScope;
                        if (childEntries != null)
                        {
                            OrderEditor(childEntries, path + ToolboxStream.ListImage(1317) + key);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Applies OrderEditor to each child entry under its key path.
        /// </summary>
        private void ReduceVector(PaneScope entries, string path)
        {
            string[] keys = entries.CopyCondition;
            foreach (string key in keys)
            {
                var entry = entries[key] as PaneScope;
                OrderEditor(entry, path + ToolboxStream.ListImage(1317) + key);
            }
        }

        /// <summary>
        /// Compares the variableList value against three texts. The shared value ListImage(39884)
        /// needs both flags, so with neither flag set it adds two findings. The other two values
        /// each need one flag. These are the same two texts FreeSolution looks for at element 3.
        /// </summary>
        private void OrderEditor(PaneScope entry, string path)
        {
            string value = entry.RebuildXmlFile(DomainList.variableList, "");
            if ((value == ToolboxStream.ListImage(39884) || value == ToolboxStream.ListImage(39907)) && categoryAvailable == false)
		    {
			    this.findings.Add(new BitmapSerializer(OutlineStream.consistencyError, path + ToolboxStream.ListImage(47431)));
		    }
            if ((value == ToolboxStream.ListImage(39884) || value == ToolboxStream.ListImage(39928)) && lastSyncObject == false)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.corsLocked, path + ToolboxStream.ListImage(47635)));
            }
        }

        // Texts of the findings of the page, annotation and image checks below, and the names of
        // two image entries: the program reads them from its hidden string table, so they are
        // declared here without a value.
        private static readonly string pageText;
        private static readonly string annotationText;
        private static readonly string messageEnd;
        private static readonly string pageActionsMessage;
        private static readonly string annotationFlagsMessage;
        private static readonly string annotationAppearanceMessage;
        private static readonly string imageAlternatesMessage;
        private static readonly string imageInterpolateMessage;
        /// <summary>
        /// When either key is null, the matching check in ExitMemory is skipped rather than
        /// attempted.
        /// </summary>
        private static readonly StubToken alternatesKey;
        private static readonly StubToken interpolateKey;

        /// <summary>
        /// Action types a conforming file must not use (PDF/A).
        /// </summary>
        private static readonly string[] forbiddenActions = { "Launch", "Sound", "Movie", "ResetForm", "ImportData", "JavaScript", "Hide", "SetOCGState", "Rendition", "Trans", "GoTo3DView" };

        /// <summary>
        /// Array.IndexOf uses string equality, so the match is exact and case-sensitive:
        /// "javascript" is not found. An empty value finds no match.
        /// </summary>
        private static bool EnableActivity(string actionType)
        {
            return System.Array.IndexOf(forbiddenActions, actionType) >= 0;
        }

        /// <summary>
        /// A page must not carry additional actions.
        /// </summary>
        private void CopyIcon(PaneScope page, int number, string standardName)
        {
            // Same keywordsMap presence test as the root check in BuildSymbol and the annotation
            // chain in EnableVector, applied here to the page.
            if (page[DomainList.keywordsMap] != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.childValues, pageText + number + pageActionsMessage + standardName + messageEnd));
            }
        }

        /// <summary>
        /// An annotation must be printed and must not be hidden (flags Invisible 1, Hidden 2,
        /// Print 4, NoView 32); with fullCheck, every annotation other than a popup or a link needs
        /// an appearance.
        /// </summary>
        private void ShowContext(PaneScope annotation, int number, int index, bool fullCheck, Drive level, string standardName)
        {
            string subtype = annotation.RebuildXmlFile(DomainList.cancelMap, "");
            int flags = annotation.PrintQueue(DomainList.variableAvailable, 0);
            // Worked flags: 4 passes; 6, which is Print plus Hidden, reports; 0 reports because
            // Print is unset. An annotation with no flags entry reads 0 and reports unless it is a
            // popup.
            if (subtype != "Popup" && ((flags & 4) == 0 || (flags & (1 | 2 | 32)) != 0))
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.childLog, pageText + number + annotationText + index + annotationFlagsMessage + standardName + messageEnd));
            }
            // Only presence of the appearance entry is tested here; EnableVector inspects its
            // EditComponent.
            if (fullCheck && subtype != "Popup" && subtype != "Link" && annotation[DomainList.dataHandle] == null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.firstMessage, pageText + number + annotationText + index + annotationAppearanceMessage + standardName + messageEnd));
            }
        }

        /// <summary>
        /// An image must have no alternates and must not ask for interpolation.
        /// </summary>
        private void ExitMemory(PcitureLayout entry, string path, string standardName)
        {
            // The two checks are independent, so one image can add two findings.
            if (alternatesKey != null && entry[alternatesKey] != null)
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.previousOptions, path + imageAlternatesMessage + standardName + messageEnd));
            }
            if (interpolateKey != null && entry.DeleteRegistry(interpolateKey, false))
            {
                this.findings.Add(new BitmapSerializer(OutlineStream.lastValues, path + imageInterpolateMessage + standardName + messageEnd));
            }
        }

        /// <summary>
        /// A shading's colour space is checked against the output intents like any other entry.
        /// </summary>
        private void CloseXmlFile(PaneScope entry, string path, Drive level, string standardName)
        {
            OrderEditor(entry, path);
        }
    }
}
