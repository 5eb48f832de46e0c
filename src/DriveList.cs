/*
 * Represents one content stream operator as an object that holds a PDFContentStreamOperatorType
 * and maps it to a string through one static dictionary shared by every instance and subclass. The
 * static constructor fills that dictionary once. RegisterContext, NavigatePlugin and TestPciture
 * then read the type back from it. RegisterDisk and OpenPciture work the other way: they fold a
 * string or a byte buffer into an integer and cast it to the operator type, and the result can be
 * looked up only if it equals a registered key. The subclasses shown override TestPciture to emit
 * their operands first and then call this base, which hands the operator string to
 * IconFactory.ListImage last.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.Generic;
    using System.IO;
    using GARSALIX.Components.PDF4NET.Graphics.Operators;

    public class DriveList
    {
        /// <summary>
        /// Maps each operator type to its string, and every instance reads from it. Because the
        /// field is private and only the static constructor assigns into it, the table is fixed
        /// once the type is initialized.
        /// </summary>
        private static Dictionary<PDFContentStreamOperatorType, string> rootPath;

        /// <summary>
        /// Points back to the owning SolutionEditor. It is assigned only through the internal
        /// ExtractReference setter. MenuItemManager reads it to reach the editor's SelectServer
        /// scope when it searches for a resource.
        /// </summary>
        private SolutionEditor editor;

        /// <summary>
        /// Serves as the key for every rootPath lookup, so it must be one of the registered types.
        /// Otherwise RegisterContext, NavigatePlugin and TestPciture throw KeyNotFoundException.
        /// </summary>
        private PDFContentStreamOperatorType operatorType;

        /// <summary>
        /// Initializes a new instance of the <see cref="DriveList"/> class.
        /// </summary>
        /// <param name="type">The operator type.</param>
        public DriveList(PDFContentStreamOperatorType type)
        {
            // The constructor does not check that the type is registered. An unknown value is
            // accepted here and fails only later, at the first lookup.
            this.operatorType = type;
        }

        /// <summary>
        /// Runs once, before the first use of DriveList or of any subclass, and builds the table
        /// that all lookups depend on. If any AllocateDockingPane or ListImage call here throws,
        /// the failure surfaces as TypeInitializationException and the type cannot be used.
        /// </summary>
        static DriveList()
        {
            rootPath = new Dictionary<PDFContentStreamOperatorType, string>();
            // Each of the 73 assignments pairs a key, computed by AllocateDockingPane and cast to
            // the enum, with a string from ToolboxStream.ListImage. The assignments use the
            // indexer, so if two keys come out equal the later entry silently replaces the earlier
            // one instead of throwing as Add would.
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673966)] = ToolboxStream.ListImage(13863);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673970)] = ToolboxStream.ListImage(38036);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673974)] = ToolboxStream.ListImage(447619);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673978)] = ToolboxStream.ListImage(447624);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673982)] = ToolboxStream.ListImage(4552);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673986)] = ToolboxStream.ListImage(447629);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673990)] = ToolboxStream.ListImage(4545);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673994)] = ToolboxStream.ListImage(4525);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673998)] = ToolboxStream.ListImage(4535);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674002)] = ToolboxStream.ListImage(13866);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674006)] = ToolboxStream.ListImage(444086);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674010)] = ToolboxStream.ListImage(447634);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674014)] = ToolboxStream.ListImage(441934);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674018)] = ToolboxStream.ListImage(13869);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674022)] = ToolboxStream.ListImage(447639);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674026)] = ToolboxStream.ListImage(447644);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674030)] = ToolboxStream.ListImage(447649);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674034)] = ToolboxStream.ListImage(447654);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674038)] = ToolboxStream.ListImage(447659);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674042)] = ToolboxStream.ListImage(4559);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674046)] = ToolboxStream.ListImage(4530);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674050)] = ToolboxStream.ListImage(4540);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674054)] = ToolboxStream.ListImage(13875);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674058)] = ToolboxStream.ListImage(369181);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674062)] = ToolboxStream.ListImage(447664);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674066)] = ToolboxStream.ListImage(53459);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674070)] = ToolboxStream.ListImage(375662);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674074)] = ToolboxStream.ListImage(447669);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674078)] = ToolboxStream.ListImage(375831);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674082)] = ToolboxStream.ListImage(375834);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674086)] = ToolboxStream.ListImage(447674);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674090)] = ToolboxStream.ListImage(375837);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674094)] = ToolboxStream.ListImage(375668);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674098)] = ToolboxStream.ListImage(53467);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674102)] = ToolboxStream.ListImage(375671);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674106)] = ToolboxStream.ListImage(50647);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674110)] = ToolboxStream.ListImage(375840);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674114)] = ToolboxStream.ListImage(375677);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674118)] = ToolboxStream.ListImage(447679);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674122)] = ToolboxStream.ListImage(50662);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674126)] = ToolboxStream.ListImage(4519);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674130)] = ToolboxStream.ListImage(4522);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674134)] = ToolboxStream.ListImage(447684);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674138)] = ToolboxStream.ListImage(53462);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674142)] = ToolboxStream.ListImage(447689);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674146)] = ToolboxStream.ListImage(447694);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674150)] = ToolboxStream.ListImage(4908);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674154)] = ToolboxStream.ListImage(53838);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674158)] = ToolboxStream.ListImage(53470);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674162)] = ToolboxStream.ListImage(395875);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674166)] = ToolboxStream.ListImage(396463);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674170)] = ToolboxStream.ListImage(396456);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674174)] = ToolboxStream.ListImage(391000);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674178)] = ToolboxStream.ListImage(447699);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674182)] = ToolboxStream.ListImage(447704);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674186)] = ToolboxStream.ListImage(447709);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674190)] = ToolboxStream.ListImage(447714);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674194)] = ToolboxStream.ListImage(53567);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674198)] = ToolboxStream.ListImage(447719);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674202)] = ToolboxStream.ListImage(447724);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674206)] = ToolboxStream.ListImage(447729);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674210)] = ToolboxStream.ListImage(447734);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674214)] = ToolboxStream.ListImage(447739);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674218)] = ToolboxStream.ListImage(447744);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674222)] = ToolboxStream.ListImage(447749);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674226)] = ToolboxStream.ListImage(447754);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674230)] = ToolboxStream.ListImage(375852);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674234)] = ToolboxStream.ListImage(375855);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674238)] = ToolboxStream.ListImage(375698);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674242)] = ToolboxStream.ListImage(447759);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674246)] = ToolboxStream.ListImage(19618);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674250)] = ToolboxStream.ListImage(18722);
            rootPath[(PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674254)] = ToolboxStream.ListImage(18736);
        }
        
        /// <summary>
        /// Gets or sets the editor.
        /// </summary>
        public SolutionEditor ExtractReference
        {
            // Returns null until the internal setter has run. Code that dereferences the editor,
            // such as MenuItemManager.QuoteEmulator, needs it assigned first.
            get { return editor; }
            internal set { editor = value; }
        }
        
        /// <summary>
        /// Gets or sets the operator type.
        /// </summary>
        public PDFContentStreamOperatorType RebuildStore
        {
            get
            {
                return operatorType;
            }
            set
            {
                // Changing the type here changes which string RegisterContext returns and
                // TestPciture passes on. The new value is not checked against the table, so an
                // unregistered one fails only at the next lookup.
                operatorType = value;
            }
        }

        /// <summary>
        /// Gets the operator name.
        /// </summary>
        public string RegisterContext
        {
            get
            {
                // This uses the indexer, not TryGetValue, so an unregistered operatorType throws
                // KeyNotFoundException rather than yielding null.
                return rootPath[operatorType];
            }
        }

        /// <summary>
        /// Writes the operator to the specified stream.
        /// </summary>
        /// <param name="output">The stream.</param>
        internal virtual void TestPciture(Stream output)
        {
            // Subclasses call this after emitting their own operands, so the operator string is
            // handed to IconFactory.ListImage after them on the same stream.
            IconFactory.ListImage(output, rootPath[operatorType]);
        }

        /// <summary>
        /// Computes the operator code of the specified name.
        /// </summary>
        /// <param name="name">The string.</param>
        /// <returns></returns>
        internal static PDFContentStreamOperatorType RegisterDisk(string name)
        {
            // Starting value of the accumulated code. Like every constant in this method, it is
            // taken from AllocateDockingPane.
            int code = LineTableEditorAttribute.AllocateDockingPane(1673910);
            // Factor applied to the current character. It is rescaled after each step, so each
            // position in the name gets its own multiplier.
            int weight = LineTableEditorAttribute.AllocateDockingPane(1673914);
            // Indexes into name, starting at name.Length minus one AllocateDockingPane value and
            // subtracting another on each pass, for as long as comparing i against a third value
            // gives a result equal to a fourth. A null name throws NullReferenceException at
            // name.Length.
            for (int i = name.Length - LineTableEditorAttribute.AllocateDockingPane(1673918); (i < LineTableEditorAttribute.AllocateDockingPane(1673930) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1673934); i = i - LineTableEditorAttribute.AllocateDockingPane(1673926))
            {
                // Adds the character's UTF-16 code times the current weight. Unless the build
                // enables checked arithmetic, the int sum wraps on overflow, so long names still
                // produce a code, though not necessarily a distinct one.
                code = code + (name[i] * weight);
                // Rescaling the weight after every character makes the code depend on where each
                // character sits, not just on which characters occur.
                weight = weight * LineTableEditorAttribute.AllocateDockingPane(1673922);
            }

            // The cast accepts any int, so a code that matches no registered key still comes back
            // as an enum value, and a later rootPath lookup on it throws.
            return (PDFContentStreamOperatorType)code;
        }

        /// <summary>
        /// Gets the name of the specified operator.
        /// </summary>
        /// <param name="type">The operator type.</param>
        /// <returns>The operator name.</returns>
        internal static string NavigatePlugin(PDFContentStreamOperatorType type)
        {
            // Static form of RegisterContext for callers that hold only a type. It throws the same
            // KeyNotFoundException for an unregistered type.
            return rootPath[type];
        }

        /// <summary>
        /// Generates the code.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="count">The count.</param>
        /// <returns></returns>
        internal static PDFContentStreamOperatorType OpenPciture(byte[] bytes, int count)
        {
            // Performs the same fold as RegisterDisk, but over raw bytes. For the same text, the
            // two methods agree only if each AllocateDockingPane argument here returns the same
            // value as its counterpart there and every character fits in one byte.
            int code = LineTableEditorAttribute.AllocateDockingPane(1673938);
            int weight = LineTableEditorAttribute.AllocateDockingPane(1673942);
            // The starting index comes from count rather than bytes.Length, so the buffer may hold
            // more than the token being coded. An index that falls outside the array throws
            // IndexOutOfRangeException.
            for (int i = count - LineTableEditorAttribute.AllocateDockingPane(1673946); (i < LineTableEditorAttribute.AllocateDockingPane(1673958) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1673962); i = i - LineTableEditorAttribute.AllocateDockingPane(1673954))
            {
                // Each byte is promoted as an unsigned value from 0 to 255 before the
                // multiplication, so bytes above 127 add positive amounts.
                code = code + (bytes[i] * weight);
                weight = weight * LineTableEditorAttribute.AllocateDockingPane(1673950);
            }

            return (PDFContentStreamOperatorType)code;
        }
    }
}
