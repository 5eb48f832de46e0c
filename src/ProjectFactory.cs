/*
 * Configures a ProcessQueue variant by filling its setup fields and symbol table in one pass.
 * GenerateLine gives uriID and urlList one shared character and sets the caption text through the
 * same lookup every class here uses. It also stores the scale firstOutput and registers eleven
 * ControlList entries in lastCaption. The class declares nothing besides its constructors and
 * GenerateLine, so all other behaviour comes from ProcessQueue.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ProjectFactory : ProcessQueue
    {
        public ProjectFactory() { }
        /// <summary>
        /// The string constructor hands its argument to ProcessQueue unchanged.
        /// </summary>
        public ProjectFactory(string activeUri)
            : base(activeUri)
        { }

        /// <summary>
        /// The base GenerateLine is not called, so only the assignments below are made by this
        /// override.
        /// </summary>
        protected override void GenerateLine()
        {
            // The chained assignment gives both characters the same value.
            urlList = uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1349013);
            captionAvailable = ToolboxStream.ListImage(393994);
            // firstOutput is read with BuildAssembly, the floating-point lookup, rather than the
            // integer lookup used for keys, codes and lengths.
            firstOutput = LineTableEditorAttribute.BuildAssembly(1349017);
            {
                byte[] data;

                // Every block repeats one pattern. It allocates an array of a looked-up length,
                // fills it through AllocateSymbol from a table position, then stores a ControlList
                // built from a looked-up name character, code and that array under a looked-up
                // key. Each entry gets its own array, so later blocks cannot alter earlier
                // entries.
                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349037)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349041);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349025)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349029), LineTableEditorAttribute.AllocateDockingPane(1349033), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349059)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349063);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349047)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349051), LineTableEditorAttribute.AllocateDockingPane(1349055), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349081)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349085);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349069)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349073), LineTableEditorAttribute.AllocateDockingPane(1349077), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349103)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349107);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349091)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349095), LineTableEditorAttribute.AllocateDockingPane(1349099), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349125)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349129);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349113)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349117), LineTableEditorAttribute.AllocateDockingPane(1349121), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349147)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349151);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349135)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349139), LineTableEditorAttribute.AllocateDockingPane(1349143), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349169)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349173);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349157)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349161), LineTableEditorAttribute.AllocateDockingPane(1349165), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349191)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349195);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349179)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349183), LineTableEditorAttribute.AllocateDockingPane(1349187), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349213)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349217);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349201)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349205), LineTableEditorAttribute.AllocateDockingPane(1349209), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349235)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349239);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349223)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349227), LineTableEditorAttribute.AllocateDockingPane(1349231), data);

                // This is the last of the eleven entries. Adding another means repeating the same
                // three steps with its own table positions for length, fill, key, name and code.
                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349257)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349261);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349245)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349249), LineTableEditorAttribute.AllocateDockingPane(1349253), data);
            };
        }
    }
}
