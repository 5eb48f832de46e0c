/*
 * Holds the pixel stream of one image with its size, colour filter, optional soft-mask group and
 * colour-key range, and writes that stream to a destination in a requested format. SearchToolbox
 * is the entry point. It picks the source stream, which for table and text parts comes from a
 * connected page's group, and then copies it raw or passes it to SaveBuilder (BitmapEditor) or
 * DisableFunction (CommandQueue). Both of these may first convert each pixel through the filter's
 * EnableVector. EditIcon and the span fillers paint the colour held in four byte fields into the
 * MenuItemLayout buffer SelectServer[1], using a byte layout chosen by bits per pixel.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.ComponentModel;
    using System.IO;
    
    
    /// <summary>
    /// One image's data and settings. Most setters are internal, so only this assembly fills them
    /// in.
    /// </summary>
    public class GroupOptions {
        
        /// <summary>
        /// A keyed object: its indexer is read with DomainList keys, and it is passed to
        /// PackageLayout.ConnectPage for table and text parts.
        /// </summary>
        private PcitureLayout imageObject;
        
        /// <summary>
        /// When true, span fills use one bit per pixel whatever filter or component count is set.
        /// </summary>
        private bool firstNames;
        
        private LineOptions part;
        
        private int width;
        
        private int height;
        
        /// <summary>
        /// Derived by the FreeSolution setter as the lengths between points 0–1 and points 2–3.
        /// </summary>
        private double firstDistance;
        
        private double secondDistance;
        
        private double parentColor;
        
        private double urlAvailable;
        
        private string childContainer;
        
        /// <summary>
        /// The FreeSolution setter reads indexes 0 to 3, so it needs at least four entries.
        /// </summary>
        private XmlFileLoader[] points;
        
        /// <summary>
        /// The pixel stream. EditIcon and the span fillers cast it to MenuItemLayout and fail with
        /// a null reference if it is any other type.
        /// </summary>
        private ActivityResolver imageData;
        
        /// <summary>
        /// A nested group whose stream is used as a per-pixel alpha channel when its size matches
        /// this one.
        /// </summary>
        private GroupOptions softMaskGroup;
        
        /// <summary>
        /// Read as min/max pairs for the three colour channels, at indexes 0–1, 2–3 and 4–5.
        /// </summary>
        private int[] colorKeyRange;
        
        /// <summary>
        /// Passed to both writers as InsertActivator and multiplied by the filter's component count
        /// to choose the span fill layout. EditIcon also switches on it.
        /// </summary>
        private int generatorMap;
        
        private DockingPaneInfo activeFilter;
        
        private byte[] nodeToken;
        
        /// <summary>
        /// These four bytes are the fill colour channels used by EditIcon and the span fillers.
        /// They start at zero, and the copy constructor does not carry them over.
        /// </summary>
        private byte valuesEnabled;
        
        private byte namesID;
        
        private byte containerCollection;
        
        private byte rootPath;
        
        internal GroupOptions() {
            this.rootPath = ((byte)(0));
            this.containerCollection = ((byte)(0));
            this.namesID = ((byte)(0));
            this.valuesEnabled = ((byte)(0));
        }
        
        /// <summary>
        /// Copies a group. The stream is taken through source.imageData.TestRegistry(), so the
        /// source must have a stream set. The soft-mask group is copied recursively, and
        /// ReplaceOptions bytes are not copied.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public GroupOptions(GroupOptions source) : 
                this() {
            this.imageObject = source.imageObject;
            this.firstNames = source.firstNames;
            this.part = source.part;
            this.width = source.width;
            this.height = source.height;
            this.firstDistance = source.firstDistance;
            this.secondDistance = source.secondDistance;
            this.parentColor = source.parentColor;
            this.urlAvailable = source.urlAvailable;
            this.childContainer = source.childContainer;
            this.points = source.points;
            this.imageData = source.imageData.TestRegistry();
            this.generatorMap = source.generatorMap;
            this.activeFilter = source.activeFilter;
            this.colorKeyRange = source.colorKeyRange;
            // Recursion stops at the first group without a soft mask.
            if ((source.softMaskGroup != null)) {
                this.softMaskGroup = new GroupOptions(source.softMaskGroup);
            }
        }
        
        public PcitureLayout ShowContext {
            get {
                return this.imageObject;
            }
            internal set {
                this.imageObject = value;
            }
        }
        
        public bool EnableVector {
            get {
                return this.firstNames;
            }
            internal set {
                this.firstNames = value;
            }
        }
        
        /// <summary>
        /// Looks up the entry under DomainList.syncObjectDisposed. It returns false when that entry
        /// is missing or is not a FormOptions.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool EnableNetwork {
            get {
                bool enabled = false;
                FormOptions formOptions = (this.imageObject[DomainList.syncObjectDisposed] as FormOptions);
                if ((formOptions != null)) {
                    enabled = formOptions.ExitPciture;
                }
                return enabled;
            }
        }
        
        public LineOptions SplitDrive {
            get {
                return this.part;
            }
            internal set {
                this.part = value;
            }
        }
        
        public int DeleteConfig {
            get {
                return this.width;
            }
            internal set {
                this.width = value;
            }
        }
        
        public int ExitMemory {
            get {
                return this.height;
            }
            internal set {
                this.height = value;
            }
        }
        
        public double FreeOutline {
            get {
                return this.firstDistance;
            }
            internal set {
                this.firstDistance = value;
            }
        }
        
        public double RebuildBuilder {
            get {
                return this.secondDistance;
            }
            internal set {
                this.secondDistance = value;
            }
        }
        
        public double ResolveSelection {
            get {
                return this.parentColor;
            }
            internal set {
                this.parentColor = value;
            }
        }
        
        public double ExtractActivator {
            get {
                return this.urlAvailable;
            }
            internal set {
                this.urlAvailable = value;
            }
        }
        
        public string CloseXmlFile {
            get {
                return this.childContainer;
            }
            internal set {
                this.childContainer = value;
            }
        }
        
        /// <summary>
        /// Setting the points also recomputes both distances as Euclidean lengths. For example,
        /// points (0,0) and (3,4) give FreeOutline = 5.
        /// </summary>
        public XmlFileLoader[] FreeSolution {
            get {
                return this.points;
            }
            internal set {
                this.points = value;
                this.firstDistance = Math.Sqrt((((points[0].AllocateDockingPane - points[1].AllocateDockingPane) 
                                * (points[0].AllocateDockingPane - points[1].AllocateDockingPane)) + ((points[0].DisconnectFile - points[1].DisconnectFile) 
                                * (points[0].DisconnectFile - points[1].DisconnectFile))));
                this.secondDistance = Math.Sqrt((((points[2].AllocateDockingPane - points[3].AllocateDockingPane) 
                                * (points[2].AllocateDockingPane - points[3].AllocateDockingPane)) + ((points[2].DisconnectFile - points[3].DisconnectFile) 
                                * (points[2].DisconnectFile - points[3].DisconnectFile))));
            }
        }
        
        /// <summary>
        /// Unlike the other properties, this setter is public, so callers outside the assembly can
        /// replace the stream.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public ActivityResolver TestRegistry {
            get {
                return this.imageData;
            }
            set {
                this.imageData = value;
            }
        }
        
        public GroupOptions ReduceVector {
            get {
                return this.softMaskGroup;
            }
            internal set {
                this.softMaskGroup = value;
            }
        }
        
        public int[] OrderEditor {
            get {
                return this.colorKeyRange;
            }
            internal set {
                this.colorKeyRange = value;
            }
        }
        
        public int EnableActivity {
            get {
                return this.generatorMap;
            }
            internal set {
                this.generatorMap = value;
            }
        }
        
        public DockingPaneInfo ReduceMenuItem {
            get {
                return this.activeFilter;
            }
            internal set {
                this.activeFilter = value;
            }
        }
        
        public byte[] ReplaceOptions {
            get {
                return this.nodeToken;
            }
            internal set {
                this.nodeToken = value;
            }
        }
        
        /// <summary>
        /// Writes the image to destination in the given format. The outcome depends on the format:
        /// anchorX copies imageData raw, lastSyncObject copies the chosen source raw, three bitmap
        /// kinds go through SaveBuilder, and outputAvailable goes through DisableFunction. Any
        /// other format writes nothing.
        /// </summary>
        public void SearchToolbox(Stream destination, ConnectionFactory format) {
            if ((this.imageData == null)) {
                throw new InvalidOperationException("All data in the collection is L10N via XX or non-L10N! Please fix your XX fo" +
                        "r locale \'XX-yy\'");
            }
            // anchorX always writes this group's own stream, even for table and text parts.
            if ((format == ConnectionFactory.anchorX)) {
                this.imageData.WriteTo(destination);
            }
            else {
                ActivityResolver source = this.imageData;
                // Table and text parts take their pixels from the page that ConnectPage returns
                // for imageObject, not from this group.
                if (((this.part == LineOptions.tablePart) 
                            || (this.part == LineOptions.textPart))) {
                    GroupOptions connected = PackageLayout.ConnectPage(this.imageObject);
                    source = connected.TestRegistry;
                }
                switch (format) {
                    case ConnectionFactory.lastSyncObject:
                        source.WriteTo(destination);
                        break;
                    case ConnectionFactory.activeUri:
                    case ConnectionFactory.firstNames:
                    case ConnectionFactory.sessionToken:
                        // The enum value is passed on as the kind argument of
                        // BitmapEditor.TestRegistry.
                        this.SaveBuilder(source, destination, ((int)(format)));
                        break;
                    default:
                        if ((format == ConnectionFactory.outputAvailable)) {
                            this.DisableFunction(source, destination);
                        }
                        break;
                }
            }
            // Only this group's stream is rewound; a source taken from a connected page keeps
            // whatever position the write left it at.
            this.imageData.Position = 0;
        }
        
        /// <summary>
        /// Encodes the source through BitmapEditor. The format code comes from the filter's colour
        /// type, and pixels are converted to three-byte colour first when that type has no fixed
        /// code.
        /// </summary>
        private void SaveBuilder(ActivityResolver source, Stream destination, int kind) {
            // The colour type is unwrapped once. For a trueValue filter (a NetworkCollection), the
            // type of its ExitNetwork is used instead.
            DomainSet colorSpace = DomainSet.falseValue;
            if ((this.activeFilter != null)) {
                colorSpace = this.activeFilter.ReduceMenuItem;
            }
            if ((colorSpace == DomainSet.trueValue)) {
                colorSpace = ((activeFilter as NetworkCollection).ExitNetwork.ReduceMenuItem);
            }
            // With a generatorMap of zero and a remoteSource colour type, the data is first
            // converted by OptionsSettings.FreeOutline. Code 4 is used unless a namespace check on
            // the object, or on its PaneScope entry, selects code 5.
            if (((this.generatorMap == 0) 
                        && (colorSpace == DomainSet.remoteSource))) {
                OptionsSettings settings = new OptionsSettings(this.width, this.height, source, false);
                ActivityResolver converted = settings.FreeOutline();
                short format = 4;
                if ((this.imageObject[DomainList.lastColor] != null)) {
                    format = ((this.imageObject.DeleteRegistry("x:y", false)) ? ((short)(5)) : ((short)(4)));
                }
                else {
                    PaneScope paneScope = (this.imageObject[DomainList.lastOutput] as PaneScope);
                    if ((paneScope != null)) {
                        format = (paneScope.DeleteRegistry("xmlns:y", false) ? ((short)(5)) : ((short)(4)));
                    }
                }
                BitmapEditor editor = new BitmapEditor(this.width, this.height, converted);
                editor.InsertActivator = this.generatorMap;
                editor.FreeSolution = format;
                editor.TestRegistry(destination, 0, kind, 0);
            }
            else {
                BitmapEditor editor = new BitmapEditor(this.width, this.height, source);
                editor.InsertActivator = this.generatorMap;
                // Unlike the unwrapped colour type above, this switch reads the filter's own type.
                // A trueValue filter therefore falls to the default branch.
                DomainSet filterType = ((this.activeFilter != null) ? this.activeFilter.ReduceMenuItem : DomainSet.falseValue);
                switch (filterType) {
                    // Without a colour filter the data is written as it stands, in the editor's
                    // own format.
                    case DomainSet.falseValue:
                        break;
                    case DomainSet.csvFile:
                    case DomainSet.localFolder:
                        editor.FreeSolution = ((short)(3));
                        break;
                    case DomainSet.txtFile:
                    case DomainSet.exeFile:
                        editor.FreeSolution = ((short)(5));
                        break;
                    // For rarFile, ExitMemory is called before SaveDevice is read, and that value
                    // is passed to the editor.
                    case DomainSet.rarFile:
                        editor.FreeSolution = ((short)(13));
                        (activeFilter as VectorContext).ExitMemory();
                        editor.EnableVector = (activeFilter as VectorContext).SaveDevice;
                        break;
                    case DomainSet.remoteSource:
                        editor.FreeSolution = ((short)(9));
                        break;
                    // Each pixel takes InsertActivator bytes from the source. Each byte is scaled
                    // to 0–1 (for example 255 → 1.0 and 128 → 0.502), and EnableVector turns the
                    // result into three output bytes. A 10×2 image with 4 components reads 80
                    // bytes and writes 60.
                    default:
                        OptionsSet output = new OptionsSet();
                        byte[] pixel = new byte[3];
                        byte[] buffer = new byte[this.activeFilter.InsertActivator];
                        double[] components = new double[this.activeFilter.InsertActivator];
                        int row = 0;
                        for (; (row < this.height); row = (row + 1)) {
                            int column = 0;
                            for (; (column < this.width); column = (column + 1)) {
                                int bytesRead = source.Read(buffer, 0, buffer.Length);
                                int index = 0;
                                for (; (index < components.Length); index = (index + 1)) {
                                    components[index] = (buffer[index] / 255.0);
                                }
                                this.activeFilter.EnableVector(components, 0, pixel, 0);
                                output.Write(pixel, 0, 3);
                            }
                        }
                        output.Position = 0;
                        editor.ShowContext = output;
                        editor.FreeSolution = ((short)(17));
                        break;
                }
                // Both branches end with the same call, differing only in the editor's data and
                // format code.
                editor.TestRegistry(destination, 0, kind, 0);
            }
        }
        
        /// <summary>
        /// Writes the source through CommandQueue and may add an alpha channel. The alpha comes
        /// from a matching soft mask or from the colour key.
        /// </summary>
        private void DisableFunction(ActivityResolver source, Stream destination) {
            bool useAlpha = false;
            ActivityResolver softMask = null;
            // The mask is used only when its width and height equal this image's and its
            // EnableActivity is 1. Its stream is rewound before reading.
            if ((this.softMaskGroup != null)) {
                if (((this.softMaskGroup.DeleteConfig == this.DeleteConfig) 
                            && ((this.softMaskGroup.ExitMemory == this.ExitMemory) 
                            && (this.softMaskGroup.EnableActivity == 1)))) {
                    softMask = this.softMaskGroup.imageData;
                    softMask.Position = 0;
                    useAlpha = true;
                }
            }
            // A colour-key range of nine or more entries also requests alpha, even without a soft
            // mask.
            if (((this.colorKeyRange != null) 
                        && (this.colorKeyRange.Length >= 9))) {
                useAlpha = true;
            }
            DomainSet colorSpace = DomainSet.falseValue;
            if ((this.activeFilter != null)) {
                colorSpace = this.activeFilter.ReduceMenuItem;
            }
            if ((colorSpace == DomainSet.trueValue)) {
                colorSpace = ((this.activeFilter as NetworkCollection).ExitNetwork.ReduceMenuItem);
            }
            // An activeFilter of null counts as falseValue, so the else branch runs only when a
            // filter is set.
            if (((colorSpace == DomainSet.falseValue) 
                        || ((colorSpace == DomainSet.csvFile) 
                        || ((colorSpace == DomainSet.localFolder) 
                        || ((colorSpace == DomainSet.txtFile) 
                        || (colorSpace == DomainSet.exeFile)))))) {
                // The alpha step runs only when alpha was requested and the filter itself reports
                // rarFile or exeFile.
                if ((((this.activeFilter != null) 
                            && useAlpha) 
                            && ((this.activeFilter.ReduceMenuItem == DomainSet.rarFile) 
                            || (this.activeFilter.ReduceMenuItem == DomainSet.exeFile)))) {
                    byte[] pixel = new byte[4];
                    source.Position = 0;
                    OptionsSet output = new OptionsSet();
                    int index = 0;
                    // Reads three bytes and appends one alpha byte for each of width*height
                    // pixels.
                    for (; (index < (this.width * this.height)); index = (index + 1)) {
                        source.Read(pixel, 0, 3);
                        if ((softMask != null)) {
                            pixel[3] = ((byte)(softMask.ReadByte()));
                        }
                        else {
                            // When softMask is null here, useAlpha came from the key range, so
                            // colorKeyRange is non-null. With range {10,20,0,5,100,200}, pixel
                            // (15,3,150) gets alpha 255 and (25,3,150) gets 0.
                            byte alpha = 0;
                            if (((((((pixel[0] >= this.colorKeyRange[0]) 
                                            && (pixel[0] <= this.colorKeyRange[1])) 
                                            && (pixel[1] >= this.colorKeyRange[2])) 
                                            && (pixel[1] <= this.colorKeyRange[3])) 
                                            && (pixel[2] >= this.colorKeyRange[4])) 
                                            && (pixel[2] <= this.colorKeyRange[5]))) {
                                alpha = 255;
                            }
                            pixel[3] = alpha;
                        }
                        output.Write(pixel, 0, pixel.Length);
                    }
                    output.Position = 0;
                    source = output;
                }
                // The queue receives either the original source or the RGBA copy built above.
                CommandQueue queue = new CommandQueue(this.width,this.height, source);
                queue.InsertActivator = this.generatorMap;
                if ((this.activeFilter == null)) {
                    queue.EnableNetwork = DomainSet.falseValue;
                }
                else {
                    queue.EnableNetwork = this.activeFilter.ReduceMenuItem;
                    // As in SaveBuilder's rarFile case, the filter's ExitMemory runs before
                    // SaveDevice is read.
                    if ((this.activeFilter.ReduceMenuItem == DomainSet.csvFile)) {
                        (this.activeFilter as VectorContext).ExitMemory();
                        queue.EnableVector = (this.activeFilter as VectorContext).SaveDevice;
                    }
                }
                queue.BuildSymbol(destination);
            }
            else {
                // Other colour types are converted pixel by pixel through the filter into three
                // bytes, or four when a soft-mask byte follows each pixel.
                OptionsSet converted = new OptionsSet();
                int size = 3;
                if ((softMask != null)) {
                    size = (size + 1);
                }
                byte[] pixelOut = new byte[size];
                byte[] buffer = new byte[this.activeFilter.InsertActivator];
                double[] components = new double[this.activeFilter.InsertActivator];
                int row = 0;
                for (; (row < this.height); row = (row + 1)) {
                    int column = 0;
                    for (; (column < this.width); column = (column + 1)) {
                        source.Read(buffer, 0, buffer.Length);
                        int component = 0;
                        for (; (component < components.Length); component = (component + 1)) {
                            components[component] = (buffer[component] / 255.0);
                        }
                        this.activeFilter.EnableVector(components, 0, pixelOut, 0);
                        if ((softMask != null)) {
                            pixelOut[3] = ((byte)(softMask.ReadByte()));
                        }
                        converted.Write(pixelOut, 0, pixelOut.Length);
                    }
                }
                converted.Position = 0;
                CommandQueue queue = new CommandQueue(this.width,this.height, converted);
                queue.InsertActivator = this.generatorMap;
                queue.BuildSymbol(destination);
            }
            // The mask stream is rewound so it can be read again on a later write.
            if ((softMask != null)) {
                softMask.Position = 0;
            }
        }
        
        /// <summary>
        /// Fills the whole buffer with the fill colour. The buffer's layout is chosen by
        /// generatorMap: 0 fills with 0 or 0xFF, 1 fills with the first channel, 2 and 4 repeat a
        /// four-byte pattern, and any other value clears it.
        /// </summary>
        internal void EditIcon() {
            MenuItemLayout layout = (this.imageData as MenuItemLayout);
            byte[] pixels = layout.SelectServer[1];
            // All four channels zero clears the buffer whatever the layout.
            if ((((this.valuesEnabled == 0) 
                        && ((this.namesID == 0) 
                        && (this.containerCollection == 0))) 
                        && (this.rootPath == 0))) {
                Array.Clear(pixels, 0, pixels.Length);
            }
            else {
                switch (this.generatorMap) {
                    case 0:
                        // Only the first channel matters here: zero gives 0x00 and any other value
                        // gives 0xFF.
                        byte fillValue = ((this.valuesEnabled == 0) ? ((byte)(0)) : ((byte)(0xff)));
                        int fillIndex = 0;
                        for (; (fillIndex < pixels.Length); fillIndex = (fillIndex + 1)) {
                            pixels[fillIndex] = fillValue;
                        }
                        break;
                    case 1:
                        int grayIndex = 0;
                        for (; (grayIndex < pixels.Length); grayIndex = (grayIndex + 1)) {
                            pixels[grayIndex] = this.valuesEnabled;
                        }
                        break;
                    // The fourth byte of the pattern stays zero. BlockCopy copies four bytes at
                    // every step, so a buffer length that is not a multiple of 4 throws on the
                    // last step.
                    case 2:
                        byte[] rgbPattern = new byte[4];
                        rgbPattern[0] = this.valuesEnabled;
                        rgbPattern[1] = this.namesID;
                        rgbPattern[2] = this.containerCollection;
                        byte[] rgb = rgbPattern;
                        int rgbOffset = 0;
                        for (; (rgbOffset < pixels.Length); rgbOffset = (rgbOffset + 4)) {
                            System.Buffer.BlockCopy(rgb, 0, pixels, rgbOffset, 4);
                        }
                        break;
                    case 4:
                        byte[] rgbaPattern = new byte[4];
                        rgbaPattern[0] = this.valuesEnabled;
                        rgbaPattern[1] = this.namesID;
                        rgbaPattern[2] = this.containerCollection;
                        rgbaPattern[3] = this.rootPath;
                        byte[] rgba = rgbaPattern;
                        int rgbaOffset = 0;
                        for (; (rgbaOffset < pixels.Length); rgbaOffset = (rgbaOffset + 4)) {
                            System.Buffer.BlockCopy(rgba, 0, pixels, rgbaOffset, 4);
                        }
                        break;
                    default:
                        Array.Clear(pixels, 0, pixels.Length);
                        break;
                }
            }
        }
        
        /// <summary>
        /// Fills rows firstRow to lastRow inclusive, one span per row. A lastRow below firstRow
        /// fills nothing.
        /// </summary>
        internal void SelectServer(int startX, int firstRow, int endX, int lastRow) {
            int row = firstRow;
            for (; (row <= lastRow); row = (row + 1)) {
                this.DisposeProject(startX, endX, row);
            }
        }
        
        /// <summary>
        /// Fills one row from startX to endX inclusive with the fill colour, using a writer chosen
        /// by bits per pixel.
        /// </summary>
        internal void DisposeProject(int startX, int endX, int row) {
            // An endX of zero writes nothing, even when startX is larger.
            if ((endX == 0)) {
                return;
            }
            // Swapping makes the span order-independent: (8, 3) fills the same pixels as (3, 8).
            if ((endX < startX)) {
                int swap = endX;
                endX = startX;
                startX = swap;
            }
            // Bits per pixel is generatorMap times the filter's component count. It is 1 when
            // EnableVector is set or no filter exists. For example, generatorMap 1 with 3
            // components selects RegisterToolbar, and 8 with 1 component throws.
            int bitsPerPixel = 1;
            if (((this.firstNames == false) 
                        && (this.activeFilter != null))) {
                bitsPerPixel = (this.generatorMap * this.activeFilter.InsertActivator);
            }
            int mode = bitsPerPixel;
            switch (mode) {
                case 1:
                    this.ListPciture(startX, endX, row);
                    return;
                case 2:
                    this.SortFile(startX, endX, row);
                    return;
                case 4:
                    this.OpenConnection(startX, endX, row);
                    return;
                case 3:
                    this.RegisterToolbar(startX, endX, row);
                    return;
                default:
                    throw new TextFileFactory("No process is available for calculating the byte span");
            }
        }
        
        /// <summary>
        /// Fills a span in a 1-bit-per-pixel buffer, where pixel 0 of each byte is its most
        /// significant bit. The span is written as a partial head byte, then whole bytes, then a
        /// partial tail byte.
        /// </summary>
        private void ListPciture(int startX, int endX, int row) {
            MenuItemLayout layout = (this.imageData as MenuItemLayout);
            int remaining = ((endX - startX) 
                        + 1);
            // Rows are padded to whole bytes: a width of 10 gives a stride of 2.
            int stride = ((this.width + 7) 
                        / 8);
            int offset = ((stride * row) 
                        + (startX / 8));
            // The first byte may be partial. Example: a span from x=3 to x=5 gives bitOffset 3 and
            // count 3. The mask 255>>3 is 0x1F, and keeping its bits under 255<<((8-6)&7)=0x3FC
            // gives 0x1C, which selects bits 3 to 5.
            int bitOffset = (startX % 8);
            byte value = layout.SelectServer[1][offset];
            // When the span ends inside the first byte, count takes all of it and the later steps
            // write nothing.
            int count = Math.Min(remaining, (8 - bitOffset));
            int mask = (255 >> (bitOffset & 7));
            mask = (mask & (255 << ((8 - (bitOffset + count)) 
                        & 7)));
            if ((this.valuesEnabled == 0)) {
                mask = ~mask;
                value = ((byte)((value & mask)));
            }
            else {
                value = ((byte)((value | mask)));
            }
            layout.SelectServer[1][offset] = value;
            offset = (offset + 1);
            remaining = (remaining - count);
            // Whole bytes are written with the first channel as it stands. Example: x=3 to 20
            // gives a head of 5 bits, one whole byte for x=8–15, and a 5-bit tail.
            for (; (remaining >= 8); ) {
                layout.SelectServer[1][offset] = this.valuesEnabled;
                offset = (offset + 1);
                remaining = (remaining - 8);
            }
            // The tail mask keeps the top remaining bits once cast to a byte: 5 bits give 255<<3 =
            // 0x7F8, whose low byte 0xF8 covers x=16–20.
            if ((remaining > 0)) {
                value = layout.SelectServer[1][offset];
                mask = (255 << ((8 - remaining) 
                            & 7));
                if ((this.valuesEnabled == 0)) {
                    mask = ~mask;
                    value = ((byte)((value & mask)));
                }
                else {
                    value = ((byte)((value | mask)));
                }
                layout.SelectServer[1][offset] = value;
            }
        }
        
        /// <summary>
        /// Writes one byte per pixel using the first channel. The row stride equals the width.
        /// </summary>
        private void SortFile(int startX, int endX, int row) {
            MenuItemLayout layout = (this.imageData as MenuItemLayout);
            int offset = ((this.width * row) 
                        + startX);
            int x = startX;
            for (; (x <= endX); x = (x + 1)) {
                layout.SelectServer[1][offset] = this.valuesEnabled;
                offset = (offset + 1);
            }
        }
        
        /// <summary>
        /// Writes three bytes per pixel, one for each of the first three channels in order. The row
        /// stride is width*3.
        /// </summary>
        private void RegisterToolbar(int startX, int endX, int row) {
            MenuItemLayout layout = (this.imageData as MenuItemLayout);
            int stride = (this.width * 3);
            int offset = ((stride * row) 
                        + (3 * startX));
            int x = startX;
            for (; (x <= endX); x = (x + 1)) {
                layout.SelectServer[1][offset] = this.valuesEnabled;
                offset = (offset + 1);
                layout.SelectServer[1][offset] = this.namesID;
                offset = (offset + 1);
                layout.SelectServer[1][offset] = this.containerCollection;
                offset = (offset + 1);
            }
        }
        
        /// <summary>
        /// Writes four bytes per pixel, one for each of the four channels in order. The row stride
        /// is width*4.
        /// </summary>
        private void OpenConnection(int startX, int endX, int row) {
            MenuItemLayout layout = (this.imageData as MenuItemLayout);
            int stride = (this.width * 4);
            int offset = ((stride * row) 
                        + (4 * startX));
            int x = startX;
            for (; (x <= endX); x = (x + 1)) {
                layout.SelectServer[1][offset] = this.valuesEnabled;
                offset = (offset + 1);
                layout.SelectServer[1][offset] = this.namesID;
                offset = (offset + 1);
                layout.SelectServer[1][offset] = this.containerCollection;
                offset = (offset + 1);
                layout.SelectServer[1][offset] = this.rootPath;
                offset = (offset + 1);
            }
        }
    }
}
