/*
 * Builds a fixed two-level table of small three-value records and publishes it through one static
 * field. The static constructor runs once per application domain. It creates an outer array, then
 * seven times creates an inner row, fills six of its slots with DeviceTable records, and stores
 * the row in the outer array. The finished table is assigned to activeUri only at the end. Every
 * array length, slot index and record value comes from
 * LineTableEditorAttribute.AllocateDockingPane, called with a numeric argument, so that method
 * decides the table's shape and contents. DeviceTable only holds two bytes and a short and returns
 * them through read-only properties.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Has no instance members of its own. Callers use it only for the static table and the nested
    /// record type.
    /// </summary>
    internal class CommandStream {
        
        /// <summary>
        /// Outer index picks a row and inner index picks a record. The static constructor sets this
        /// before any static member of the class can be read, so readers see the finished table.
        /// The field is not readonly, so code in the assembly can still replace it or change its
        /// rows.
        /// </summary>
        internal static CommandStream.DeviceTable[][] activeUri;
        
        /// <summary>
        /// The order inside each row block matters for anyone extending it. The outer-index
        /// argument comes first, then the row-length argument, then four arguments per slot. Each
        /// slot's four are its index, first byte, second byte and short. Consecutive arguments
        /// differ by 4, so one row block uses 26 arguments and the next block starts 104 higher
        /// (1549676 to 1549780).
        /// </summary>
        static CommandStream() {
            // The outer length is looked up, not fixed at seven. If it is larger than every row
            // index returned below, the extra outer slots stay null. If any row index falls
            // outside it, the store throws IndexOutOfRangeException. An exception here surfaces as
            // TypeInitializationException on every later use of CommandStream.
            CommandStream.DeviceTable[][] vs = new CommandStream.DeviceTable[LineTableEditorAttribute.AllocateDockingPane(1549672)][];
            CommandStream.DeviceTable[] row;
            // Six slots are assigned below whatever this length turns out to be. Slots that
            // receive no assignment stay null. If two lookups return the same index, the later
            // record silently replaces the earlier one.
            row = new CommandStream.DeviceTable[LineTableEditorAttribute.AllocateDockingPane(1549680)];
            // C# evaluates the slot index before the constructor arguments, and the arguments left
            // to right, so the lookups run in ascending argument order. For an int result, the
            // casts use the default unchecked conversion and keep only the low bits. For example,
            // 300 becomes byte 44 and 40000 becomes short -25536.
            row[LineTableEditorAttribute.AllocateDockingPane(1549684)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549688))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549692))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549696))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549700)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549704))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549708))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549712))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549716)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549720))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549724))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549728))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549732)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549736))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549740))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549744))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549748)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549752))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549756))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549760))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549764)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549768))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549772))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549776))));
            // The row goes into the outer array only after all six of its slots are set. Its outer
            // index uses the argument reserved at the start of this block (1549676), not the next
            // one in sequence.
            vs[LineTableEditorAttribute.AllocateDockingPane(1549676)] = row;
            // Reassigning row points the local at a fresh array. The row already stored in vs
            // keeps its own array and records.
            row = new CommandStream.DeviceTable[LineTableEditorAttribute.AllocateDockingPane(1549784)];
            row[LineTableEditorAttribute.AllocateDockingPane(1549788)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549792))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549796))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549800))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549804)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549808))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549812))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549816))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549820)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549824))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549828))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549832))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549836)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549840))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549844))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549848))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549852)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549856))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549860))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549864))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549868)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549872))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549876))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549880))));
            // Second row stored. Its outer index comes from the first argument of its block,
            // 1549780, which is 104 above the first row's.
            vs[LineTableEditorAttribute.AllocateDockingPane(1549780)] = row;
            row = new CommandStream.DeviceTable[LineTableEditorAttribute.AllocateDockingPane(1549888)];
            row[LineTableEditorAttribute.AllocateDockingPane(1549892)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549896))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549900))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549904))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549908)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549912))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549916))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549920))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549924)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549928))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549932))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549936))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549940)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549944))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549948))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549952))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549956)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549960))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549964))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549968))));
            row[LineTableEditorAttribute.AllocateDockingPane(1549972)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1549976))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1549980))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1549984))));
            // Third row stored, following the same block layout as the rows before it.
            vs[LineTableEditorAttribute.AllocateDockingPane(1549884)] = row;
            row = new CommandStream.DeviceTable[LineTableEditorAttribute.AllocateDockingPane(1549992)];
            row[LineTableEditorAttribute.AllocateDockingPane(1549996)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550000))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550004))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550008))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550012)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550016))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550020))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550024))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550028)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550032))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550036))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550040))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550044)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550048))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550052))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550056))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550060)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550064))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550068))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550072))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550076)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550080))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550084))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550088))));
            // Fourth row stored. Its outer index argument, 1549988, again sits 104 above the
            // previous row's.
            vs[LineTableEditorAttribute.AllocateDockingPane(1549988)] = row;
            row = new CommandStream.DeviceTable[LineTableEditorAttribute.AllocateDockingPane(1550096)];
            row[LineTableEditorAttribute.AllocateDockingPane(1550100)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550104))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550108))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550112))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550116)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550120))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550124))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550128))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550132)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550136))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550140))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550144))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550148)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550152))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550156))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550160))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550164)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550168))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550172))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550176))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550180)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550184))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550188))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550192))));
            // Fifth row stored, with its outer index from the block's leading argument.
            vs[LineTableEditorAttribute.AllocateDockingPane(1550092)] = row;
            row = new CommandStream.DeviceTable[LineTableEditorAttribute.AllocateDockingPane(1550200)];
            row[LineTableEditorAttribute.AllocateDockingPane(1550204)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550208))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550212))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550216))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550220)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550224))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550228))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550232))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550236)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550240))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550244))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550248))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550252)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550256))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550260))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550264))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550268)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550272))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550276))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550280))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550284)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550288))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550292))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550296))));
            // Sixth row stored, under the same slot and argument layout.
            vs[LineTableEditorAttribute.AllocateDockingPane(1550196)] = row;
            row = new CommandStream.DeviceTable[LineTableEditorAttribute.AllocateDockingPane(1550304)];
            row[LineTableEditorAttribute.AllocateDockingPane(1550308)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550312))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550316))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550320))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550324)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550328))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550332))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550336))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550340)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550344))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550348))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550352))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550356)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550360))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550364))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550368))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550372)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550376))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550380))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550384))));
            row[LineTableEditorAttribute.AllocateDockingPane(1550388)] = new CommandStream.DeviceTable(((byte)(LineTableEditorAttribute.AllocateDockingPane(1550392))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1550396))), ((short)(LineTableEditorAttribute.AllocateDockingPane(1550400))));
            // Seventh and last row. Adding an eighth would mean continuing the argument sequence
            // at 1550404 with the same 26-argument layout, and the outer length from the lookup
            // would need room for it.
            vs[LineTableEditorAttribute.AllocateDockingPane(1550300)] = row;
            // Publishing happens only after every row is stored. Any exception earlier in the
            // constructor leaves this field unset and the type unusable.
            CommandStream.activeUri = vs;
        }
        
        /// <summary>
        /// Holds a fixed triple: two bytes and a short. Nothing in the class writes the fields
        /// after construction, so each record keeps the values it was built with.
        /// </summary>
        internal class DeviceTable {
            
            /// <summary>
            /// This instance field shares its name with the outer static table but is a separate
            /// member. Inside DeviceTable, this.activeUri refers to the byte stored here, the
            /// firstCode constructor argument.
            /// </summary>
            private byte activeUri;
            
            /// <summary>
            /// Holds the secondCode constructor argument, unchanged.
            /// </summary>
            private byte firstNames;
            
            /// <summary>
            /// Holds the constructor's value argument, within the short range of -32768 to 32767.
            /// </summary>
            private short sessionToken;
            
            /// <summary>
            /// Stores the three arguments as given, with no range checks beyond what the parameter
            /// types already enforce.
            /// </summary>
            internal DeviceTable(byte firstCode, byte secondCode, short value) {
                this.activeUri = firstCode;
                this.firstNames = secondCode;
                this.sessionToken = value;
            }
            
            /// <summary>
            /// Returns the byte passed as firstCode. Property and parameter names differ, so match
            /// them by position, not by name.
            /// </summary>
            internal byte DisconnectFile {
                get {
                    return this.activeUri;
                }
            }
            
            /// <summary>
            /// Returns the byte passed as secondCode, the second constructor argument.
            /// </summary>
            internal byte FormatNetwork {
                get {
                    return this.firstNames;
                }
            }
            
            /// <summary>
            /// Returns the short passed as value, the third constructor argument. Where this came
            /// from an int lookup, it may be a truncated result such as -25536.
            /// </summary>
            internal short BuildAssembly {
                get {
                    return this.sessionToken;
                }
            }
        }
    }
}
