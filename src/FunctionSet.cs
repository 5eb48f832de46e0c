using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>Encapsulates support for PDF font characteristics.</summary>
	public class FunctionSet : PluginTable
	{
		protected DomainProvider firstNames;

		internal ClientFactory sessionToken;

		private ushort[] widthRanges;

		protected bool categoryAvailable;

		private bool subset;

		private string fontName;

		internal FunctionSet(PaneScope dictionary, bool firstNames)
		{
			sessionToken = new ClientFactory();
			messageID = dictionary;

			if (BatchBuildToolbox[DomainList.containerInitialized] is PaneScope p)
			{
				if (p[DomainList.urlToken] is PcitureLayout b && firstNames)
				{
					this.firstNames = new RegistrySite(b.OpenTreeNode, LineTableEditorAttribute.AllocateDockingPane(1405139), null).BuildSymbol();
					fontName = this.firstNames.EnableActivity;
				}
				else
				{
					fontName = dictionary.RebuildXmlFile(@"<FontName>", @"</FontName>").Substring(11);
					// A subset font name carries a prefix ending in '+'. It is removed so that
					// only the base name is kept.
					var subsetTagIndex = fontName.IndexOf(@"+");

					// Names without a '+' are kept as they are.
					if (subsetTagIndex != -1)
					{
						fontName = fontName.Substring(subsetTagIndex + 1);
					}
				}
			}

			var o = dictionary[DomainList.syncObjectToken] as StubToken;
			if (null == o)
				if (dictionary[DomainList.syncObjectToken] is PaneScope x)
					o = x[DomainList.windowCollection] as StubToken;

			var width = o == null ? "" : o.ExitPciture;
			namesAvailable = ActivatorManager.ExtractActivator(width);
			categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1405159) != 0;

			DisableFunction();
		}

		/// <summary>
		/// Initializes with the file containing the font characteristics according to the Adobe Font Metrics file format.
		/// </summary>
		/// <param name="path">the name of the Font Metrics file</param>
		/// <param name="size">the font size</param>
		internal FunctionSet(string path, int firstNames, double size, bool outputAvailable,
			bool categoryAvailable, ClientFactory lastSyncObject)
		{
			using FileStream stream = new(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			ListPciture(stream, firstNames, size, outputAvailable, categoryAvailable, lastSyncObject);
		}

		/// <summary>
		/// Initializes with the stream containing the font characteristics according to the Adobe Font Metrics file format
		/// </summary>
		/// <param name="stream">the stream of the font data</param>
		/// <param name="size">the font size</param>
		internal FunctionSet(Stream stream, int firstNames, double size, bool outputAvailable,
			bool categoryAvailable, ClientFactory lastSyncObject)
		{
			ListPciture(stream, firstNames, size, outputAvailable, categoryAvailable, lastSyncObject);
		}

		/// <summary>Initializes a copy of the specified Font instance.</summary>
		/// <param name="source">
		/// Is the font to initialize with (specify the font metrics and the set of notations for the
		/// encoding).
		/// </param>
		internal FunctionSet(FunctionSet source)
		{
			ViewTreeNode = source.ViewTreeNode;
			firstNames = source.ExitNetwork;
			messageID = source.BatchBuildToolbox;
			fontCollection = source.fontCollection;
			namesAvailable = source.Resolve;
			categoryAvailable = source.categoryAvailable;
			subset = source.subset;

			sessionToken = new ClientFactory();
		}

		/// <summary>
		/// Initializes in the Adobe standard encoding of the font. In some cases this encoding does not allow to have the
		/// whole symbols defined inside the font.
		/// </summary>
		/// <param name="font">Is the font to initialize with (specify the font metrics and the set of notations for the encoding).</param>
		/// <param name="firstNames">true in case of union encoding (2 bytes characters codes), false otherwise.</param>
		internal FunctionSet(Font font, bool firstNames)
			: this(font, firstNames, true, null)
		{
		}

		/// <summary>
		/// Initializes with conversion table between character symbols and character codes to specify the encoding of the font.
		/// </summary>
		/// <param name="font">Is the font to initialize with (specify the font metrics and the set of notations for the encoding).</param>
		/// <param name="firstNames">true in case of union encoding (2 bytes characters codes), false otherwise.</param>
		/// <param name="sessionToken">true left-to-right writing direction (in cases of occidental fonts), false in the other cases.</param>
		/// <param name="outputAvailable">the conversions between CIDs set and character names set.</param>
		internal FunctionSet(Font font, bool firstNames, bool sessionToken, ClientFactory outputAvailable)
		{
			ViewTreeNode = font.SizeInPoints;

			// parses conversion map array
			var cmapInfo = StubInvoker.outputAvailable;
			outputAvailable ??= new ClientFactory();
			this.sessionToken = outputAvailable;
			if (null != outputAvailable)
			{
				var conv = outputAvailable.Reduce();
				if (conv.Length > 0)
				{
					//	concat previous info array conversion by adding this cmap
					var previousInfo = cmapInfo;
					cmapInfo = new int[previousInfo.Length + conv.Length];
					Array.Copy(previousInfo, cmapInfo, previousInfo.Length);
					Array.Copy(conv, 0, cmapInfo, previousInfo.Length, conv.Length);
				}
			}

			// The metrics are built only after the conversion table is complete, and SortFile runs
			// afterwards because it reads the metrics just built.
			this.firstNames = new DirectoryService(font, cmapInfo).BuildSymbol(outputAvailable, sessionToken);

			SortFile(firstNames, sessionToken);
		}

		internal DomainProvider ExitNetwork
		{
			get => firstNames;
			set => firstNames = value;
		}

		internal override bool CloseXmlFile => LineTableEditorAttribute.AllocateDockingPane(1404327) != 0;

		public override bool FreeSolution
		{
			get => activeFilter;
			set
			{
				activeFilter = value;
				RegisterToolbar();
			}
		}

		public override bool TestRegistry
		{
			get => nodeToken;
			set
			{
				nodeToken = value;
				RegisterToolbar();
			}
		}

		public bool EditIcon
		{
			get => subset;

			set
			{
				// The flag is stored first, then passed to the metrics and written into the
				// dictionary, in that order.
				subset = value;
				firstNames.ReduceMenuItem = subset;
				EnableConnection(subset);
			}
		}

		internal override double DeleteConfig
		{
			get
			{
				var res = LineTableEditorAttribute.BuildAssembly(1404331);

				PaneScope p = null;

				if (FreeOutline)
				{
					p = BatchBuildToolbox[DomainList.containerInitialized] as PaneScope;
				}
				else
				{
					var cs = BatchBuildToolbox[DomainList.previousColor] as ProjectCollection;
					var ns = cs == null ? null : cs[0] as PaneScope;
					p = ns == null ? null : ns[DomainList.containerInitialized] as PaneScope;
				}

				// The fallback chain ends in a constant, so res is never negative when it is
				// scaled.
				res = p == null ? res : p.ResolvePane(@"B", 0xb0);

				if (res < 0)
				{
					res = p == null ? res : p.ResolvePane(@"fy", 0x6c);
					if (res < 0)
					{
						res = 0x6c;
					}
				}

				// Metric values are in thousandths of the font size; with size 12 and 700 the
				// result is 8.4.
				res = ViewTreeNode * res / 0x3e8;

				return res;
			}
		}

		internal override double ExitMemory
		{
			get
			{
				var memory = ViewTreeNode;

				var sum = fontCollection.EnableVector + System.Math.Abs(fontCollection.EnableNetwork);
				// Only boxes wider than 1000 units scale the size up; otherwise the size is
				// returned unchanged.
				if (sum > 1000)
				{
					memory = sum / 1000 * ViewTreeNode;
				}

				return memory;
			}
		}

		internal override bool FreeOutline => BatchBuildToolbox.RebuildXmlFile(@"<FontName>", "") == "DevanagariMT";

		/// <summary>Gets the select server.</summary>
		internal int SelectServer => firstNames.RebuildBuilder.ReplaceStream;

		/// <summary>Gets the dispose project.</summary>
		public string DisposeProject => fontName;

		private void ListPciture(Stream stream, int firstNames, double size, bool outputAvailable, bool categoryAvailable, ClientFactory lastSyncObject)
		{
			//	set fontsize
			ViewTreeNode = size;
			lastSyncObject ??= new ClientFactory();
			this.sessionToken = lastSyncObject;

			//	result of create map load
			var cmapInfo = StubInvoker.outputAvailable;
			if (null != this.sessionToken)
			{
				var conv = this.sessionToken.Reduce();
				if (conv.Length > 0)
				{
					//	concat previous info array conversion by adding this cmap
					var previousInfo = cmapInfo;
					cmapInfo = new int[previousInfo.Length + conv.Length];
					Array.Copy(previousInfo, cmapInfo, previousInfo.Length);
					Array.Copy(conv, 0, cmapInfo, previousInfo.Length, conv.Length);
				}
			}

			//	create map response
			this.firstNames = new RegistrySite(stream, firstNames, cmapInfo).BuildSymbol(this.sessionToken, categoryAvailable);

			SortFile(outputAvailable, categoryAvailable);
		}

		/// <summary>
		/// Read the data and so initialize an instance of a Font object.
		/// </summary>
		private void SortFile(bool activeUri, bool firstNames)
		{
			// SortFile resets these flags on every load, whatever the constructor arguments were.
			subset = true;
			categoryAvailable = false;

			namesAvailable = ResourceService.EnableVector;
			fontName = this.firstNames.EnableActivity;
			messageID = this.firstNames.ResolveMethod(activeUri, firstNames);

			// Needs messageID, which is set just above, because the widths and descriptor values
			// are read from it.
			DisableFunction();
		}

		private void DisableFunction()
		{
			// The width ranges are rebuilt before the descriptor metrics, and both come from the
			// current dictionary.
			OpenConnection();

			PaneScope p = null;

			if (BatchBuildToolbox[DomainList.containerInitialized] is PaneScope ns)
			{
				p = ns;
			}
			else if (BatchBuildToolbox[DomainList.previousColor] is ProjectCollection cs)
			{
				if (cs[0] is PaneScope ps)
				{
					p = ps[DomainList.containerInitialized] as PaneScope;
				}
			}

			if (p != null)
			{
				var descriptorFontName = PaneLoader.AllocateSymbol(p.RebuildXmlFile(@"<FontName>", @"</FontName>").Substring(10));

				var widths = p[DomainList.windowLength] as ProjectCollection;
				// A missing width array becomes an empty one, so the metrics constructor always
				// receives an array.
				widths ??= new ProjectCollection(new double[0]);

				var version = p.ResolvePane(@"B", 0xb0);
				var unitFraction = p.ResolvePane(@"fy", 0x6c);
				var italicAngle = p.ResolvePane(@"qy", 0x71);
				var fixedPitch = p.ResolvePane(@"F", 70);
				var underlinePosition = p.ResolvePane(@"bx", 'd');
				var underlineTickness = p.ResolvePane(@"bw", 'c');
				var capHeight = p.ResolvePane(@"toeE", 'q');
				var xHeight = p.ResolvePane(@"white", 'w');
				var ascender = p.ResolvePane(@"jxeufIuzT", '{');

				fontCollection = new FileSite(descriptorFontName, version, unitFraction, italicAngle, fixedPitch,
					underlinePosition, underlineTickness, capHeight, xHeight, ascender, widths.SplitIcon());
			}
		}

		/// <summary>
		/// Builds flat triples of first code, last code and width, and SplitDrive reads them. Both
		/// sides depend on this stride of three.
		/// </summary>
		private void OpenConnection()
		{
			var ranges = new List<ushort>();
			ProjectCollection flatArray = null;
			ContextHelper charMetrics = null;

			if (BatchBuildToolbox[DomainList.firstOptions] is ProjectCollection k)
			{
				var s = k;
				var cc = BatchBuildToolbox.PrintQueue(@"<cid", 0);
				// Each entry yields one single-code range; the code starts from
				// the cid value and goes up by one per entry.
				for (var i = 0; i < s.LoadDirectory; i++)
				{
					var x = (ushort)s.EditStream(i);

					ranges.Add((ushort)cc);
					ranges.Add((ushort)cc);
					ranges.Add(x);

					cc++;
				}
			}
			else if (BatchBuildToolbox[DomainList.previousColor] is ProjectCollection cs)
			{
				if (cs[0] is PaneScope cs2)
				{
					flatArray = cs2[DomainList.childCaption] as ProjectCollection;
					charMetrics = cs2[DomainList.optionsID] as ContextHelper;
				}
			}

			if (flatArray != null)
			{
				var cids = flatArray;

				var length = cids.LoadDirectory;
				for (var i = 0; i < length;)
				{
					var cidFirst = (ushort)cids.EditStream(i);

					var e = cids[i + 1];
					// A nested array means consecutive codes starting at cidFirst, one width each,
					// and the pair takes two entries. Otherwise the triple is first, last, width
					// and takes three.
					if (e is ProjectCollection)
					{
						var cc = (ProjectCollection)e;

						var count = cc.LoadDirectory;
						for (ushort j = 0; j < count; j++)
						{
							var x = (ushort)cc.EditStream(j);

							ranges.Add((ushort)(cidFirst + j));
							ranges.Add((ushort)(cidFirst + j));
							ranges.Add(x);
						}
						i += 2;
					}
					else
					{
						var cidLast = (ushort)cids.EditStream(i + 1);
						var x = (ushort)cids.EditStream(i + 2);

						ranges.Add(cidFirst);
						ranges.Add(cidLast);
						ranges.Add(x);

						i += 3;
					}
				}
			}
			else if (charMetrics != null)
			{
				// With no width array, one default width covers codes 0 to 255.
				ranges.Add(0);
				ranges.Add(255);
				ranges.Add((ushort)charMetrics.ExitPciture);
			}

			widthRanges = ranges.ToArray();
		}

		/// <summary>Create a new instance from a source one (clone).</summary>
		internal FunctionSet ViewContext()
		{
			// When no metrics can be loaded, this same instance is returned, not a copy.
			FunctionSet res = this;

			if (firstNames == null)
			{
				if (BatchBuildToolbox[DomainList.containerInitialized] is PaneScope p)
				{
					if (p[DomainList.urlToken] is PcitureLayout header)
					{
						firstNames = new RegistrySite(header.OpenTreeNode, LineTableEditorAttribute.AllocateDockingPane(1404599), null).BuildSymbol();
					}
					else
					{
						// make stream from binary font
						var stream = StubInvoker.InsertActivator(RemoveBookmark, LineTableEditorAttribute.AllocateDockingPane(1404603));
						if (stream != null)
						{
							var format = new RegistrySite(stream);
							firstNames = format.BuildSymbol();

							// The stream is consumed once it has been parsed into the metrics.
							stream = null;
						}
					}
				}
			}

			if (firstNames != null)
			{
				// The copy has its own ClientFactory, from the base constructor, but shares the
				// metrics object with this instance.
				res = new FunctionSet(BatchBuildToolbox, false)
				{
					firstNames = firstNames,
					messageID = firstNames.ResolveMethod(false, false),
					ViewTreeNode = ViewTreeNode
				};
				// Runs again because messageID was replaced in the initializer after the
				// constructor had already read it.
				res.DisableFunction();
			}

			return res;
		}

		/// <summary>Gets the encoded codes of the the string object.</summary>
		public override byte[] OrderEditor(string activeUri)
		{
			if (null == activeUri)
			{
				throw new ArgumentNullException(@"value");
			}

			byte[] res = null;

			if (FreeOutline)
			{
				activeUri = SplitIcon(activeUri);
				res = ResourceService.EnableVector.DeleteIcon(activeUri);
			}
			else
			{
				if (firstNames != null)
				{
					res = new byte[activeUri.Length * 2];
					for (var i = 0; i < activeUri.Length; i++)
					{
						var enc = firstNames.EditMethod(activeUri[i], sessionToken);
						if (enc >= 0)
						{
							res[2 * i] = (byte)((enc >> 8) & 0xFF);
							res[2 * i + 1] = (byte)(enc & 0xFF);
						}
					}
				}
				else
				{
					res = namesAvailable.DeleteIcon(activeUri);
				}
			}

			return res;
		}

		internal override byte[] ResolveSelection(ActivatorManager activeUri, string firstNames, double[] sessionToken, bool outputAvailable)
		{
			byte[] res = null;
			if (FreeOutline)
			{
				return base.ResolveSelection(namesAvailable, firstNames, sessionToken, outputAvailable);
			}

			var sb = new StringBuilder(@"BT [");

			if (this.firstNames != null)
			{
				var chars = ConfigOptions.AllocateDockingPane(firstNames);
				var enc = this.firstNames.Resolve(chars, this.sessionToken);

				if (sessionToken == null || sessionToken.Length == 0)
				{
					for (var i = 0; i < enc.Length; i++)
					{
						if (enc[i] >= 0)
						{
							sb.AppendFormat(CultureInfo.InvariantCulture, @"<{0:X2}{1:X2}>", (enc[i] >> 8) & 0xFF, enc[i] & 0xFF);
						}
					}
				}
				else
				{
					var x = sessionToken[0];
					for (var i = 0; i < enc.Length; i++)
					{
						if (i > 0 && i < sessionToken.Length)
						{
							// The previous glyph's advance in text space: size times width in
							// thousandths. At size 10 a width of 500 advances 5 units.
							var wx = ViewTreeNode * SaveDevice(enc[i - 1]) / 1000;
							var dx = sessionToken[i];

							// NaN means there is no explicit position for this glyph, so the pen
							// just advances by the previous glyph's width and no adjustment is
							// written.
							if (double.IsNaN(dx))
							{
								dx = x + wx;
							}
							else
							{
								// The TJ array is closed, the adjustment is written and a new
								// array is opened, so every explicit position splits the glyph
								// run.
								sb.Append(@"] TJ ");
								// A TJ number is in thousandths of a unit and is subtracted from
								// the position, hence the sign. At size 10 with x 0, wx 5 and dx 6
								// it gives -(6 - 0 - 5) * 1000 / 10 = -100, which moves the next
								// glyph 1 unit right.
								var dxKern = -(dx - x - wx) * 1000 / ViewTreeNode;
								sb.AppendFormat(CultureInfo.InvariantCulture, @"{0}", dxKern);
								sb.Append(@" [");
							}
							x = dx;
						}
						var val = enc[i];
						sb.AppendFormat(CultureInfo.InvariantCulture, @"<{0:X2}{1:X2}>", (val >> 8) & 0xFF, val & 0xFF);
					}
				}
			}
			else
			{
				res = namesAvailable.DeleteIcon(firstNames);
				for (var i = 0; i < res.Length; i++)
				{
					sb.AppendFormat(CultureInfo.InvariantCulture, @"{0:X2}", res[i]);
				}
			}

			sb.Append(@"] TJ ");

			res = ResourceService.EnableVector.DeleteIcon(sb.ToString());
			return res;
		}

		internal override byte[] ExtractActivator(string activeUri, double firstNames, bool sessionToken)
		{
			byte[] res = null;
			if (FreeOutline)
			{
				res = base.ExtractActivator(activeUri, firstNames, false);
			}
			else
			{
				var spaceCount = 0;
				for (var i = 0; i < activeUri.Length; i++)
				{
					if (activeUri[i] == ' ')
					{
						spaceCount++;
					}
				}

				var space = "";
				if (spaceCount > 0)
				{
					// Extra space per blank, in thousandths of the font size, that stretches the
					// text to the requested width. For a width of 100, a measured 90, 2 blanks and
					// size 10 this is 1000 * 10 / 2 / 10 = 500. It is not computed when there are
					// no blanks, which avoids dividing by zero.
					var width = 1000 * (firstNames - ReduceVector(activeUri)) / spaceCount / ViewTreeNode;
					space = string.Format(CultureInfo.InvariantCulture, @"> {0} <", -width);
				}
				var sb = new StringBuilder(@"[<");
				if (sessionToken && activeUri.Length > 0)
				{
					var enc = this.firstNames.EditMethod(activeUri[0], this.sessionToken);

					sb.AppendFormat(CultureInfo.InvariantCulture, @"{0:X2}{1:X2}", (enc >> 8) & 0xFF, enc & 0xFF);
					for (var i = 1; i < activeUri.Length; i++)
					{
						var encCur = this.firstNames.EditMethod(activeUri[i], this.sessionToken);
						var xKernVal = this.firstNames.SelectServer(enc, encCur);
						if (xKernVal != 0)
						{
							// Kerning from the metrics is negated because TJ subtracts its numbers
							// from the pen position. A zero pair value writes nothing, so the hex
							// string stays unbroken.
							sb.AppendFormat(CultureInfo.InvariantCulture, @"> {0} <", -xKernVal);
						}

						if (activeUri[i] == ' ')
						{
							sb.Append(space);
						}
						sb.AppendFormat(CultureInfo.InvariantCulture, @"{0:X2}{1:X2}", (encCur >> 8) & 0xFF, encCur & 0xFF);

						enc = encCur;
					}
				}
				else
				{
					for (var i = 0; i < activeUri.Length; i++)
					{
						if (activeUri[i] == ' ')
						{
							sb.Append(space);
						}
						var enc = this.firstNames.EditMethod(activeUri[i], this.sessionToken);
						// A zero code is written as 0x20 in this branch only; the kerning branch
						// above writes zero codes as they are.
						if (enc == 0)
						{
							enc = 0x20;
						}
						sb.AppendFormat(CultureInfo.InvariantCulture, @"{0:X2}{1:X2}", (enc >> 8) & 0xFF, enc & 0xFF);
					}
				}
				sb.Append(@">] TJ ");

				res = ResourceService.EnableVector.DeleteIcon(sb.ToString());
			}

			return res;
		}

		internal void UncheckTextFile(int code)
		{
			// The code is recorded in the metrics first; the width entry is added only for the
			// font that FreeOutline selects.
			firstNames.BatchBuildToolbox(code);
			if (FreeOutline)
			{
				var x = BatchBuildToolbox[DomainList.previousColor] as ProjectCollection;
				var sub = x[0] as PaneScope;
				var flatArray = sub[DomainList.childCaption] as ProjectCollection;
				UnregisterActivity(code, flatArray);
			}
		}

		internal void TogglePackage(int[] codes)
		{
			firstNames.BatchBuildToolbox(codes);
			if (FreeOutline)
			{
				var x = BatchBuildToolbox[DomainList.previousColor] as ProjectCollection;
				var sub = x[0] as PaneScope;
				var flatArray = sub[DomainList.childCaption] as ProjectCollection;

				for (var i = 0; i < codes.Length; i++)
				{
					UnregisterActivity(codes[i], flatArray);
				}
			}
		}

		/// <summary>
		/// get ranges// order and unlink by width
		/// </summary>
		/// <param name="code">The enc.</param>
		/// <param name="ranges">The ranges.</param>
		protected void UnregisterActivity(int code, ProjectCollection ranges)
		{
			var res = false;
			// Negative codes are never recorded.
			if (code >= 0)
			{
				for (var i = 0; i < ranges.LoadDirectory; i += 3)
				{
					var x = ranges.EditStream(i);
					var e = ranges.EditMethod(i + 1) as ContextHelper;
					if (e != null)
					{
						var s = e.ExitPciture;

						if (x <= code && code <= s)
						{
							res = true;
							break;
						}
						// The triple form moves by the loop's step of three; the pair form below
						// steps back by one so it moves by two.
					}
					else if (ranges[i + 1] is ProjectCollection mm)
					{
						var s = x + mm.LoadDirectory;

						if (x <= code && code < s)
						{
							res = true;
							break;
						}
						i -= 1;
					}
				}
				// A code that no range covers is appended as "code [width]", so each code used is
				// recorded only once.
				if (!res)
				{
					var width = this.firstNames.ToggleReference(code);
					ranges.ConnectFunction(new ContextHelper(code));
					var tmp = new double[1];
					tmp[0] = width;
					ranges.ConnectFunction(new ProjectCollection(tmp));
				}
			}
		}

		/// <summary>Parses the specified string.</summary>
		internal override void EnableActivity(string activeUri)
		{
			if (null != firstNames)
			{
				var io = ConfigOptions.AllocateDockingPane(activeUri);
				var v = firstNames.Resolve(io, sessionToken);
				TogglePackage(v);

				if (categoryAvailable)
				{
					// The string is also recorded in the ClientFactory only when categoryAvailable
					// is set.
					firstNames.BatchBuildToolbox(activeUri, sessionToken);
				}
			}
		}

		/// <summary>Gets the width of the specified encoded character.</summary>
		/// <param name="code">the encoded character code</param>
		internal ushort SaveDevice(int code)
		{
			ushort width = 0;
			if (firstNames != null)
			{
				// The width is cast to ushort, so a value outside 0 to 65535 wraps. Without
				// metrics the width is 0.
				width = (ushort)firstNames.ToggleReference(code);
			}

			return width;
		}

		/// <summary>Gets widths of the characters specified in a certain rank.</summary>
		internal int EditStub(int[] codes)
		{
			var sum = 0;
			// The sum is in thousandths of the font size and is not scaled by it.
			for (var i = 0; i < codes.Length; i++)
			{
				sum += SaveDevice(codes[i]);
			}

			return sum;
		}

		internal void EnableConnection(bool subset)
		{
			// Character 1 marks the state: when it is present the inserted prefix is there, and
			// when it is absent the prefix is not.
			var options = messageID.RebuildXmlFile(DomainList.firstAddress, "");
			var i = options.IndexOf((char)1);
			if (subset)
			{
				// Inserting only when the marker is missing keeps repeated calls from doubling the
				// prefix.
				if (i == -1)
				{
					options = "" + firstNames.EditComponent() + options.Substring(0);
				}
			}
			else
			{
				if (i != -1)
				{
					// Everything up to and including the marker is dropped.
					options = "" + options.Substring(i + 1);
				}
			}
			LoadDirectory(new StubToken(options));
		}

		/// <summary>
		/// Writes the font name again with the style the two flags ask for, in the form PDF gives
		/// a TrueType font without a face of its own for it (",Bold", ",Italic", ",BoldItalic");
		/// the subset prefix follows the subset flag as before.
		/// </summary>
		private void RegisterToolbar()
		{
			string style = activeFilter ? (nodeToken ? ",BoldItalic" : ",Bold") : (nodeToken ? ",Italic" : "");
			LoadDirectory(new StubToken((fontName ?? "") + style));
			EnableConnection(subset);
		}

		/// <summary>
		/// The same token is written at the top level, into the first descendant when there is one,
		/// and into its descriptor, so all three stay in step.
		/// </summary>
		private void LoadDirectory(StubToken name)
		{
			var root = messageID;
			root[DomainList.firstAddress] = name;
			if (root[DomainList.previousColor] is ProjectCollection lvl1)
			{
				root = lvl1[0] as PaneScope;
				root[DomainList.firstAddress] = name;
			}

			if (root[DomainList.containerInitialized] is PaneScope container)
			{
				container[DomainList.valuesHeader] = name;
			}
		}

		/// <summary>Convert notation index to character index.</summary>
		public int RebuildCondition(int index)
		{
			var res = 0;
			if (firstNames != null)
			{
				res = firstNames.RebuildPlugin(index);
			}
			return res;
		}

		/// <summary>Parses the specified value.</summary>
		/// <param name="chars">the character array</param>
		public void ConnectFunction(char[] chars)
		{
			var unicodeString = new string(chars);
			EnableActivity(unicodeString);
		}

		/// <summary>Parses the specified value.</summary>
		public void ToggleReference(int[] codes)
		{
			TogglePackage(codes);
		}

		/// <summary>Gets the width of a character specified by it code.</summary>
		public override double SplitDrive(char character)
		{
			var width = LineTableEditorAttribute.BuildAssembly(1405083);

			if (firstNames != null)
			{
				var enc = firstNames.EditMethod(character, sessionToken);
				width = firstNames.ToggleReference(enc);
			}
			else
			{
				if (null != widthRanges)
				{
					// The ranges are checked in order and the first match wins, so an earlier
					// range hides any overlap after it.
					for (var i = 0; i < widthRanges.Length; i += 3)
					{
						if (character >= widthRanges[i] && character <= widthRanges[i + 1])
						{
							width = widthRanges[i + 2];
							break;
						}
					}
				}
				if (width == LineTableEditorAttribute.BuildAssembly(1405115))
				{
					width = LineTableEditorAttribute.BuildAssembly(1405123);
				}
			}
			return width;
		}

		/// <summary>Get the name of the character corresponding to the encoded character code</summary>
		public PartitionType RebuildPlugin(int code)
		{
			PartitionType res = null;
			var cid = firstNames.EditStream(code, sessionToken);
			// A zero cid yields null rather than a lookup.
			if (cid != 0)
			{
				res = firstNames.SplitIcon(cid);
			}
			return res;
		}
	}
}
