namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    
    public partial class PackageLayout {
        
        /// <summary>
        /// Key of the soft-mask entry of an image dictionary. It is one of the program's own key
        /// names, which come from its hidden tables, so it holds no value here and the soft mask
        /// is then not read.
        /// </summary>
        internal static readonly StubToken softMaskKey;
        
        /// <summary>
        /// Decodes one image: reads its size, depth, colour space, decode array and colour key,
        /// runs its data through the filters into a sample buffer (DCT data through QueueProvider),
        /// applies the decode array, reads a soft mask as an image of its own, and converts the
        /// samples with PublishTreeNode. Returns null when the colour space and depth pair is not
        /// handled.
        /// </summary>
        internal static GroupOptions ConnectPage(PcitureLayout image, bool swapChannels, bool alignRows, bool forceAlpha, TreeNodeLoader options) {
            GroupOptions result = new GroupOptions();
            result.ShowContext = image;
            result.SplitDrive = image.EnableAssistant ? LineOptions.textPart : LineOptions.tablePart;
            int width = image.PrintQueue(DomainList.nameHandle, 0);
            int height = image.PrintQueue(DomainList.addressID, 0);
            bool imageMask = image.DeleteRegistry(DomainList.lastColor, false);
            int bits = imageMask ? 1 : image.PrintQueue(DomainList.nodeEnabled, 8);
            DockingPaneInfo colorSpace = null;
            IconType colorSpaceEntry = image[DomainList.variableList];
            if (colorSpaceEntry != null && !imageMask) {
                colorSpace = DockingPaneInfo.ReplaceOptions(colorSpaceEntry);
            }
            int components = colorSpace != null ? colorSpace.InsertActivator : 1;
            result.DeleteConfig = width;
            result.ExitMemory = height;
            result.EnableVector = imageMask;
            result.EnableActivity = bits;
            result.ReduceMenuItem = colorSpace;
            result.OrderEditor = DisconnectFile(image, components);
            if (image.ReplaceCommand == null) {
                return result;
            }
            int rowLength = (width * components * bits + 7) / 8;
            int rows = height;
            int decodedLength = 0;
            MenuItemLayout pixels = ListImage(image, rowLength, true, true, ref rows, ref decodedLength);
            if (pixels == null) {
                // The data is left under an image codec; only DCT data is decoded here, to eight
                // bits per sample.
                pixels = AllocateSymbol(image, width, height);
                bits = 8;
                result.EnableActivity = bits;
            }
            else {
                double[] decode = AllocateDockingPane(image, colorSpace, components, bits);
                if (components == 1) {
                    FormatNetwork(pixels, decode, (1 << bits) - 1);
                }
                else if (bits == 8) {
                    BuildAssembly(pixels, decode, components);
                }
            }
            result.TestRegistry = pixels;
            PcitureLayout softMask = softMaskKey != null ? image[softMaskKey] as PcitureLayout : null;
            if (softMask != null) {
                result.ReduceVector = ConnectPage(softMask, false, false, false, options);
            }
            bool maskOption = options != null && options.ShowToolbox;
            return PublishTreeNode(result, swapChannels, maskOption, alignRows, forceAlpha);
        }
    }
}
