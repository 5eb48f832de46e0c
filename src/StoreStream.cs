/*
 * Looks up per-codePoint values in staged tables and splits or joins pairs of codePoints.
 * StoreStream holds one packed int table, filled once in its static constructor, and reads it in
 * stages from the high bits of a codePoint down to the low bits. ToolbarAttribute does the same
 * over arrays held by LineService, RegistryStream, ToolbarSerializer and TreeNodeTable. EnablePage
 * uses those lookups to split a codePoint into a first/second pair, and DeleteIcon joins a pair
 * back into one. Joining tries the arithmetic rule in Reduce first, then binary-searches sorted
 * packed arrays. Most thresholds, shifts and masks are read through
 * LineTableEditorAttribute.AllocateDockingPane with a fixed key, so the tables and those values
 * must agree.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Static lookups over a single packed int table, with sub-tables placed at fixed offsets
    /// inside it.
    /// </summary>
    internal class StoreStream {
        /// <summary>
        /// Shared by ListImage, AllocateDockingPane and DisconnectFile, which address its
        /// sub-tables through an offset argument rather than through separate arrays.
        /// </summary>
        private static int[] packedTable;
        public StoreStream() {
        }
        /// <summary>
        /// The runtime runs this before any static member of the class is used, so every lookup
        /// below sees the table already filled.
        /// </summary>
        static StoreStream() {
            // The table's length comes from a keyed value rather than a literal, so it must cover
            // the largest offset plus index that any of the lookups can form.
            int[] table = new int[LineTableEditorAttribute.AllocateDockingPane(1461047)];
            LineTableEditorAttribute.AllocateSymbol(table, 1461051);
            // The field is assigned only after AllocateSymbol has returned with the local array.
            packedTable = table;
        }
        /// <summary>
        /// Reads a small field packed several to an int: the high bits of index pick the int, the
        /// low bits pick the shift within it, and the final mask trims the field. The caller's
        /// offset selects which sub-table of packedTable is read.
        /// </summary>
        internal static int ListImage(int offset, int index) {
            // C# binds shifts tighter than &, so the shift amount is ((index & a) << b) & c, and
            // the final & applies to the value already shifted down.
            return StoreStream.packedTable[offset + (index >> LineTableEditorAttribute.AllocateDockingPane(1460935))] >> ((index & LineTableEditorAttribute.AllocateDockingPane(1460939)) << LineTableEditorAttribute.AllocateDockingPane(1460943) & LineTableEditorAttribute.AllocateDockingPane(1460947)) & LineTableEditorAttribute.AllocateDockingPane(1460951);
        }
        /// <summary>
        /// Same shape as ListImage, except the shift amount is the masked low bits of index used
        /// directly, with no extra left shift to scale them by a field width. This is a
        /// two-argument overload on this class and is not the one-argument
        /// LineTableEditorAttribute.AllocateDockingPane.
        /// </summary>
        internal static int AllocateDockingPane(int offset, int index) {
            return StoreStream.packedTable[offset + (index >> LineTableEditorAttribute.AllocateDockingPane(1460955))] >> (index & LineTableEditorAttribute.AllocateDockingPane(1460959) & LineTableEditorAttribute.AllocateDockingPane(1460963)) & LineTableEditorAttribute.AllocateDockingPane(1460967);
        }
        /// <summary>
        /// Only an upper bound is checked; any codePoint at or above it returns the keyed default
        /// without touching the table. Below it, the top bits go through ListImage to pick a block.
        /// That block number, shifted left and added to the next slice of bits, indexes a second
        /// stage. That result, shifted and added to a further slice, indexes a third stage. The
        /// final AllocateDockingPane call uses the lowest bits to extract the packed field, so each
        /// stage result must be a valid block number for the stage after it.
        /// </summary>
        internal static int DisconnectFile(int codePoint) {
            // The casts to long do not change the outcome of comparing two ints; the middle slice
            // is masked as a long and narrows back to int only when it is added to the index.
            return (long)codePoint < (long)LineTableEditorAttribute.AllocateDockingPane(1460971) ? AllocateDockingPane(LineTableEditorAttribute.AllocateDockingPane(1460979), (StoreStream.packedTable[LineTableEditorAttribute.AllocateDockingPane(1460983) + ((StoreStream.packedTable[LineTableEditorAttribute.AllocateDockingPane(1460987) + ((ListImage(LineTableEditorAttribute.AllocateDockingPane(1460991), codePoint >> LineTableEditorAttribute.AllocateDockingPane(1460995) >> LineTableEditorAttribute.AllocateDockingPane(1460999) >> LineTableEditorAttribute.AllocateDockingPane(1461003)) << LineTableEditorAttribute.AllocateDockingPane(1461007)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1461011) >> LineTableEditorAttribute.AllocateDockingPane(1461015) & LineTableEditorAttribute.AllocateDockingPane(1461019)))] << LineTableEditorAttribute.AllocateDockingPane(1461023)) + ((long)(codePoint >> LineTableEditorAttribute.AllocateDockingPane(1461027)) & (long)LineTableEditorAttribute.AllocateDockingPane(1461031)))] << LineTableEditorAttribute.AllocateDockingPane(1461035)) + (codePoint & LineTableEditorAttribute.AllocateDockingPane(1461039))) : LineTableEditorAttribute.AllocateDockingPane(1460975);
        }
        /// <summary>
        /// Both sides are compared as uint, so a negative field value counts as larger than any
        /// non-negative threshold and makes the result true.
        /// </summary>
        internal static bool FormatNetwork(int codePoint) {
            return (uint)DisconnectFile(codePoint) > (uint)LineTableEditorAttribute.AllocateDockingPane(1461043);
        }
    }
    /// <summary>
    /// Staged table lookups over arrays owned by other classes, plus the split and join of
    /// codePoint pairs used by EnablePage and DeleteIcon.
    /// </summary>
    internal class ToolbarAttribute {
        /// <summary>
        /// The counts are linked: categoryAvailable equals lastSyncObject times urlAvailable (19 ×
        /// 588 = 11172), and urlAvailable equals userDataSet times parentColor (21 × 28 = 588). The
        /// methods below read their values through AllocateDockingPane and not through these
        /// constants.
        /// </summary>
        internal const int activeUri = 44032;
        internal const int firstNames = 4352;
        internal const int sessionToken = 4449;
        internal const int outputAvailable = 4519;
        internal const int categoryAvailable = 11172;
        internal const int lastSyncObject = 19;
        internal const int userDataSet = 21;
        internal const int parentColor = 28;
        internal const int urlAvailable = 588;
        public ToolbarAttribute() {
        }
        /// <summary>
        /// Codepoints at or above the limit return the keyed default. Below it, five stages run
        /// from the highest slice of bits to the lowest.
        /// </summary>
        internal static int AttachToolbar(int codePoint) {
            // The first stage indexes LineService.activeUri with no offset, and the third stage
            // reads RegistryStream.activeUri instead of LineService.activeUri. Both arrays must
            // therefore use the same block numbering, because each stage result is shifted left
            // and then added to the next masked slice of codePoint.
            return codePoint < LineTableEditorAttribute.AllocateDockingPane(1462909) ? LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1462917) + ((LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1462921) + ((RegistryStream.activeUri[(LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1462925) + ((LineService.activeUri[codePoint >> LineTableEditorAttribute.AllocateDockingPane(1462929) >> LineTableEditorAttribute.AllocateDockingPane(1462933) >> LineTableEditorAttribute.AllocateDockingPane(1462937) >> LineTableEditorAttribute.AllocateDockingPane(1462941)] << LineTableEditorAttribute.AllocateDockingPane(1462945)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1462949) >> LineTableEditorAttribute.AllocateDockingPane(1462953) >> LineTableEditorAttribute.AllocateDockingPane(1462957) & LineTableEditorAttribute.AllocateDockingPane(1462961)))] << LineTableEditorAttribute.AllocateDockingPane(1462965)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1462969) >> LineTableEditorAttribute.AllocateDockingPane(1462973) & LineTableEditorAttribute.AllocateDockingPane(1462977))] << LineTableEditorAttribute.AllocateDockingPane(1462981)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1462985) & LineTableEditorAttribute.AllocateDockingPane(1462989)))] << LineTableEditorAttribute.AllocateDockingPane(1462993)) + (codePoint & LineTableEditorAttribute.AllocateDockingPane(1462997)))] : LineTableEditorAttribute.AllocateDockingPane(1462913);
        }
        /// <summary>
        /// The result is a decision tree. It first splits on plane, which is codePoint shifted
        /// right, then on block, a smaller shift. Each leaf either compares codePoint to one exact
        /// value or delegates to ReferenceOptions.DisconnectFile with two, four or six keyed
        /// values. Boolean leaves are written as keyed value != 0, so their truth depends on those
        /// values.
        /// </summary>
        internal static bool CloseReference(int codePoint) {
            int plane = codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463001);
            if (plane == LineTableEditorAttribute.AllocateDockingPane(1463005)) {
                int block = codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463009);
                if (block <= LineTableEditorAttribute.AllocateDockingPane(1463013)) {
                    if (block <= LineTableEditorAttribute.AllocateDockingPane(1463017)) {
                        // Block zero is tested against a literal, unlike the other block numbers.
                        if (block == 0) {
                            return codePoint == LineTableEditorAttribute.AllocateDockingPane(1463053);
                        }
                        if (block == LineTableEditorAttribute.AllocateDockingPane(1463021)) {
                            return codePoint == LineTableEditorAttribute.AllocateDockingPane(1463057);
                        }
                        return LineTableEditorAttribute.AllocateDockingPane(1463129) != 0;
                    }
                    if (block == LineTableEditorAttribute.AllocateDockingPane(1463025)) {
                        return codePoint == LineTableEditorAttribute.AllocateDockingPane(1463061);
                    }
                    if (block == LineTableEditorAttribute.AllocateDockingPane(1463029)) {
                        return ReferenceOptions.DisconnectFile(codePoint, LineTableEditorAttribute.AllocateDockingPane(1463065), LineTableEditorAttribute.AllocateDockingPane(1463069));
                    }
                    return LineTableEditorAttribute.AllocateDockingPane(1463129) != 0;
                }
                if (block <= LineTableEditorAttribute.AllocateDockingPane(1463033)) {
                    if (block == LineTableEditorAttribute.AllocateDockingPane(1463037)) {
                        return ReferenceOptions.DisconnectFile(codePoint, LineTableEditorAttribute.AllocateDockingPane(1463073), LineTableEditorAttribute.AllocateDockingPane(1463077));
                    }
                    if (block == LineTableEditorAttribute.AllocateDockingPane(1463041)) {
                        return ReferenceOptions.DisconnectFile(codePoint, LineTableEditorAttribute.AllocateDockingPane(1463081), LineTableEditorAttribute.AllocateDockingPane(1463085), LineTableEditorAttribute.AllocateDockingPane(1463089), LineTableEditorAttribute.AllocateDockingPane(1463093), LineTableEditorAttribute.AllocateDockingPane(1463097), LineTableEditorAttribute.AllocateDockingPane(1463101));
                    }
                    return LineTableEditorAttribute.AllocateDockingPane(1463129) != 0;
                }
                if (block == LineTableEditorAttribute.AllocateDockingPane(1463045)) {
                    // When the ReferenceOptions check passes, the result is whether the 1463117
                    // value is nonzero. Otherwise it is whether codePoint equals the 1463113
                    // value.
                    return (ReferenceOptions.DisconnectFile(codePoint, LineTableEditorAttribute.AllocateDockingPane(1463105), LineTableEditorAttribute.AllocateDockingPane(1463109)) ? LineTableEditorAttribute.AllocateDockingPane(1463117) : codePoint == LineTableEditorAttribute.AllocateDockingPane(1463113) ? 1 : 0) != 0;
                }
                if (block == LineTableEditorAttribute.AllocateDockingPane(1463049)) {
                    return ReferenceOptions.DisconnectFile(codePoint, LineTableEditorAttribute.AllocateDockingPane(1463121), LineTableEditorAttribute.AllocateDockingPane(1463125));
                }
                return LineTableEditorAttribute.AllocateDockingPane(1463129) != 0;
            } else {
                if (plane == LineTableEditorAttribute.AllocateDockingPane(1463133)) {
                    return ReferenceOptions.DisconnectFile(codePoint, LineTableEditorAttribute.AllocateDockingPane(1463141), LineTableEditorAttribute.AllocateDockingPane(1463145));
                }
                if (plane == LineTableEditorAttribute.AllocateDockingPane(1463137)) {
                    return ReferenceOptions.DisconnectFile(codePoint, LineTableEditorAttribute.AllocateDockingPane(1463149), LineTableEditorAttribute.AllocateDockingPane(1463153));
                }
                return LineTableEditorAttribute.AllocateDockingPane(1463157) != 0;
            }
        }
        /// <summary>
        /// Five-stage lookup, all of it through LineService.activeUri at keyed offsets. OrderStream
        /// uses the result as an index into TreeNodeTable.cancelToken, so the out-of-range default
        /// must also be a valid index there.
        /// </summary>
        internal static int FormatTreeNode(int codePoint) {
            return codePoint < LineTableEditorAttribute.AllocateDockingPane(1463161) ? LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463169) + ((LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463173) + ((LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463177) + ((LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463181) + ((LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463185) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463189) >> LineTableEditorAttribute.AllocateDockingPane(1463193) >> LineTableEditorAttribute.AllocateDockingPane(1463197) >> LineTableEditorAttribute.AllocateDockingPane(1463201))] << LineTableEditorAttribute.AllocateDockingPane(1463205)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463209) >> LineTableEditorAttribute.AllocateDockingPane(1463213) >> LineTableEditorAttribute.AllocateDockingPane(1463217) & LineTableEditorAttribute.AllocateDockingPane(1463221)))] << LineTableEditorAttribute.AllocateDockingPane(1463225)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463229) >> LineTableEditorAttribute.AllocateDockingPane(1463233) & LineTableEditorAttribute.AllocateDockingPane(1463237)))] << LineTableEditorAttribute.AllocateDockingPane(1463241)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463245) & LineTableEditorAttribute.AllocateDockingPane(1463249)))] << LineTableEditorAttribute.AllocateDockingPane(1463253)) + (codePoint & LineTableEditorAttribute.AllocateDockingPane(1463257)))] : LineTableEditorAttribute.AllocateDockingPane(1463165);
        }
        /// <summary>
        /// Three codePoints are answered directly, before the table is consulted; every other
        /// codePoint goes through FormatTreeNode and then TreeNodeTable.cancelToken.
        /// </summary>
        internal static int OrderStream(int codePoint) {
            if (codePoint == LineTableEditorAttribute.AllocateDockingPane(1463261)) {
                return LineTableEditorAttribute.AllocateDockingPane(1463265);
            } else if (codePoint == LineTableEditorAttribute.AllocateDockingPane(1463269)) {
                return LineTableEditorAttribute.AllocateDockingPane(1463273);
            } else if (codePoint == LineTableEditorAttribute.AllocateDockingPane(1463277)) {
                return LineTableEditorAttribute.AllocateDockingPane(1463281);
            } else return TreeNodeTable.cancelToken[FormatTreeNode(codePoint)];
        }
        /// <summary>
        /// ResolveSelection returns a signed offset rather than a value, so the result is codePoint
        /// shifted by that offset. Codepoints above its limit get the keyed default offset.
        /// </summary>
        internal static int BuildSymbol(int codePoint) {
            return codePoint + ResolveSelection(codePoint);
        }
        /// <summary>
        /// Splits codePoint arithmetically, with no table. On failure both outputs keep the keyed
        /// default written on the first line.
        /// </summary>
        internal static bool DisablePage(int codePoint, out int first, out int second) {
            first = second = LineTableEditorAttribute.AllocateDockingPane(1463285);
            // Subtraction binds before &, and masking an int with a uint widens both to long. The
            // mask is non-negative as a long, so index is never negative even when codePoint is
            // below the base.
            long index = codePoint - LineTableEditorAttribute.AllocateDockingPane(1463289) & (uint)LineTableEditorAttribute.AllocateDockingPane(1463293);
            // The range test is compared against a keyed value, so whether out-of-range means
            // failure depends on that value being 0.
            if ((index < LineTableEditorAttribute.AllocateDockingPane(1463297) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1463301)) {
                return LineTableEditorAttribute.AllocateDockingPane(1463305) != 0;
            } else if ((ulong)(index % LineTableEditorAttribute.AllocateDockingPane(1463309)) > (ulong)(long)LineTableEditorAttribute.AllocateDockingPane(1463313)) {
                first = (int)(LineTableEditorAttribute.AllocateDockingPane(1463317) + index / LineTableEditorAttribute.AllocateDockingPane(1463321) * LineTableEditorAttribute.AllocateDockingPane(1463325));
                second = (int)(LineTableEditorAttribute.AllocateDockingPane(1463329) + index % LineTableEditorAttribute.AllocateDockingPane(1463333));
                return LineTableEditorAttribute.AllocateDockingPane(1463337) != 0;
            } else {
                first = (int)(LineTableEditorAttribute.AllocateDockingPane(1463341) + index / LineTableEditorAttribute.AllocateDockingPane(1463345));
                second = (int)(LineTableEditorAttribute.AllocateDockingPane(1463349) + index % LineTableEditorAttribute.AllocateDockingPane(1463353) / LineTableEditorAttribute.AllocateDockingPane(1463357));
                return LineTableEditorAttribute.AllocateDockingPane(1463361) != 0;
            }
        }
        /// <summary>
        /// Joins a pair by arithmetic alone, trying two range rules in turn. Composite keeps the
        /// keyed default when neither rule applies.
        /// </summary>
        internal static bool Reduce(int first, int second, out int composite) {
            composite = LineTableEditorAttribute.AllocateDockingPane(1463365);
            // The (byte) cast covers the whole conditional. If the range test fails, the branch is
            // taken only when the low byte of the 1463397 value is nonzero. If the test passes,
            // the remainder check decides, and composite becomes first plus second's offset from
            // its base.
            if ((byte)(!(first >= LineTableEditorAttribute.AllocateDockingPane(1463369) && (first < LineTableEditorAttribute.AllocateDockingPane(1463373) && second > LineTableEditorAttribute.AllocateDockingPane(1463377) && second < LineTableEditorAttribute.AllocateDockingPane(1463381))) ? LineTableEditorAttribute.AllocateDockingPane(1463397) : (first - LineTableEditorAttribute.AllocateDockingPane(1463385)) % LineTableEditorAttribute.AllocateDockingPane(1463389) == LineTableEditorAttribute.AllocateDockingPane(1463393) ? 1 : 0) != 0) {
                composite = first + (second - LineTableEditorAttribute.AllocateDockingPane(1463401));
                return LineTableEditorAttribute.AllocateDockingPane(1463405) != 0;
            } else if ((byte)(!(first >= LineTableEditorAttribute.AllocateDockingPane(1463409) && first < LineTableEditorAttribute.AllocateDockingPane(1463413) && second >= LineTableEditorAttribute.AllocateDockingPane(1463417)) ? LineTableEditorAttribute.AllocateDockingPane(1463425) : second < LineTableEditorAttribute.AllocateDockingPane(1463421) ? 1 : 0) != 0) {
                int leadIndex = first - LineTableEditorAttribute.AllocateDockingPane(1463429);
                int vowelIndex = second - LineTableEditorAttribute.AllocateDockingPane(1463433);
                composite = LineTableEditorAttribute.AllocateDockingPane(1463437) + leadIndex * LineTableEditorAttribute.AllocateDockingPane(1463441) + vowelIndex * LineTableEditorAttribute.AllocateDockingPane(1463445);
                return LineTableEditorAttribute.AllocateDockingPane(1463449) != 0;
            } else {
                return LineTableEditorAttribute.AllocateDockingPane(1463453) != 0;
            }
        }
        /// <summary>
        /// Splits codePoint into a pair. DisablePage's arithmetic rule is tried first; only when it
        /// fails is the table path through RebuildBuilder used. The args parameter is not read.
        /// </summary>
        internal static bool EnablePage(DirectoryEventArgs args, int codePoint, out int first, out int second) {
            first = LineTableEditorAttribute.AllocateDockingPane(1463457);
            second = LineTableEditorAttribute.AllocateDockingPane(1463461);
            // DisablePage assigns both out values itself, replacing the defaults set just above;
            // if it fails they hold its defaults.
            if (DisablePage(codePoint, out first, out second)) {
                return LineTableEditorAttribute.AllocateDockingPane(1463465) != 0;
            } else {
                int index = RebuildBuilder(codePoint);
                // A RebuildBuilder result equal to this keyed value means the codePoint has no
                // table entry.
                if (index == LineTableEditorAttribute.AllocateDockingPane(1463469)) {
                    return LineTableEditorAttribute.AllocateDockingPane(1463473) != 0;
                } else {
                    index -= LineTableEditorAttribute.AllocateDockingPane(1463477);
                    // After the base is subtracted, index walks one address space spread over four
                    // arrays in order: Connection, MenuItemTable, EmulatorAttribute,
                    // BuilderSerializer. For example, if Connection had 10 entries and
                    // MenuItemTable 5, index 12 would read MenuItemTable[2] and index 15 would
                    // read EmulatorAttribute[0]. RebuildBuilder must never yield an index past the
                    // combined length.
                    if (index < Connection.activeUri.Length + MenuItemTable.activeUri.Length) {
                        if (index < Connection.activeUri.Length) {
                            first = Connection.activeUri[index];
                        } else {
                            index -= Connection.activeUri.Length;
                            // MenuItemTable entries store only the masked low bits; the OR
                            // restores fixed high bits before use.
                            first = LineTableEditorAttribute.AllocateDockingPane(1463481) | MenuItemTable.activeUri[index] & LineTableEditorAttribute.AllocateDockingPane(1463485);
                        }
                        // Entries from the first two arrays map to a single value, so second is
                        // set to a fixed keyed value.
                        second = LineTableEditorAttribute.AllocateDockingPane(1463489);
                        return LineTableEditorAttribute.AllocateDockingPane(1463493) != 0;
                    } else {
                        index -= Connection.activeUri.Length + MenuItemTable.activeUri.Length;
                        long packedLong;
                        if (index < EmulatorAttribute.activeUri.Length) {
                            // EmulatorAttribute packs both halves in one int. DeleteConfig takes
                            // the high part and ExitMemory the middle part, the same layout
                            // DeleteIcon searches.
                            uint packed = (uint)EmulatorAttribute.activeUri[index];
                            first = DeleteConfig(packed);
                            second = ExitMemory(packed);
                            return LineTableEditorAttribute.AllocateDockingPane(1463497) != 0;
                        } else {
                            index -= EmulatorAttribute.activeUri.Length;
                            // BuilderSerializer is the long-keyed counterpart, unpacked by
                            // ShowContext and EnableVector.
                            packedLong = BuilderSerializer.activeUri[index];
                            first = ShowContext((ulong)packedLong);
                            second = EnableVector(packedLong);
                            return LineTableEditorAttribute.AllocateDockingPane(1463501) != 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Joins a pair, the reverse of EnablePage. Reduce's arithmetic rule is tried first.
        /// Otherwise the pair is packed into a search key and the matching sorted array is
        /// binary-searched. If every path fails, composite still holds the default that Reduce
        /// wrote.
        /// </summary>
        internal static bool DeleteIcon(DirectoryEventArgs args, int first, int second, out int composite) {
            if (Reduce(first, second, out composite)) {
                return LineTableEditorAttribute.AllocateDockingPane(1463505) != 0;
            } else {
                int result = LineTableEditorAttribute.AllocateDockingPane(1463509);
                // The int table is used only when first has none of the masked high bits and
                // second's masked bits equal the keyed value; the (byte) cast again truncates the
                // keyed value to its low byte. Any other pair goes through the long key.
                if ((byte)((first & (long)(ulong)(uint)LineTableEditorAttribute.AllocateDockingPane(1463513)) != 0L ? LineTableEditorAttribute.AllocateDockingPane(1463525) : (second & (long)(ulong)(uint)LineTableEditorAttribute.AllocateDockingPane(1463517)) == LineTableEditorAttribute.AllocateDockingPane(1463521) ? 1 : 0) != 0) {
                    // SplitDrive masks each part before shifting, so the key holds only the fields
                    // DeviceCollection compares; the stored entries' payload bits are masked off
                    // inside the comparer.
                    int key = SplitDrive(first, second, LineTableEditorAttribute.AllocateDockingPane(1463529));
                    // DeviceCollection masks each stored entry before comparing it, so
                    // EmulatorAttribute must be sorted by that masked value.
                    int position = CloseXmlFile<int>(key, EmulatorAttribute.activeUri, new ToolbarAttribute.DeviceCollection());
                    // Not found; this keyed value must match the one CloseXmlFile returns on a
                    // miss.
                    if (position == LineTableEditorAttribute.AllocateDockingPane(1463533)) {
                        return LineTableEditorAttribute.AllocateDockingPane(1463537) != 0;
                    }
                    // The payload is the low field of the matching stored entry.
                    result = FreeOutline((uint)EmulatorAttribute.activeUri[position]);
                } else {
                    long longKey = InsertActivator(first, second, LineTableEditorAttribute.AllocateDockingPane(1463541));
                    int longPosition = CloseXmlFile<long>(longKey, BuilderSerializer.activeUri, new ToolbarAttribute.ProjectContext());
                    if (longPosition == LineTableEditorAttribute.AllocateDockingPane(1463545)) {
                        return LineTableEditorAttribute.AllocateDockingPane(1463549) != 0;
                    }
                    result = EnableNetwork(BuilderSerializer.activeUri[longPosition]);
                }
                // A stored payload equal to this keyed value marks a pair that has no composite.
                if (result == LineTableEditorAttribute.AllocateDockingPane(1463553)) {
                    return LineTableEditorAttribute.AllocateDockingPane(1463557) != 0;
                } else {
                    composite = result;
                    return LineTableEditorAttribute.AllocateDockingPane(1463561) != 0;
                }
            }
        }
        /// <summary>
        /// Maps an int to a ToolboxManager value. There are two exact matches at or below the
        /// threshold, a run of eleven consecutive values handled by the switch on value minus a
        /// base, and three exact matches above the threshold. Anything else, on either side, gets
        /// the same 1463657 default.
        /// </summary>
        internal static ToolboxManager OpenDockingPane(int value) {
            if (value <= LineTableEditorAttribute.AllocateDockingPane(1463565)) {
                if (value == LineTableEditorAttribute.AllocateDockingPane(1463569)) {
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463593);
                }
                if (value == LineTableEditorAttribute.AllocateDockingPane(1463573)) {
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463597);
                }
                // Case n matches value equal to base plus n, so the cases cover base through base
                // + 10.
                switch (value - LineTableEditorAttribute.AllocateDockingPane(1463577)) {
                case 0:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463601);
                case 1:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463605);
                case 2:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463609);
                case 3:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463613);
                case 4:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463617);
                case 5:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463621);
                case 6:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463625);
                case 7:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463629);
                case 8:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463633);
                case 9:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463637);
                case 10:
                    return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463641);
                }
                return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463657);
            }
            if (value == LineTableEditorAttribute.AllocateDockingPane(1463581)) {
                return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463645);
            }
            if (value == LineTableEditorAttribute.AllocateDockingPane(1463585)) {
                return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463649);
            }
            if (value == LineTableEditorAttribute.AllocateDockingPane(1463589)) {
                return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463653);
            }
            return (ToolboxManager)LineTableEditorAttribute.AllocateDockingPane(1463657);
        }
        /// <summary>
        /// Delegates to ReferenceOptions.DisconnectFile with four keyed values.
        /// </summary>
        internal static bool CopyIcon(int codePoint) {
            return ReferenceOptions.DisconnectFile(codePoint, LineTableEditorAttribute.AllocateDockingPane(1463661), LineTableEditorAttribute.AllocateDockingPane(1463665), LineTableEditorAttribute.AllocateDockingPane(1463669), LineTableEditorAttribute.AllocateDockingPane(1463673));
        }
        /// <summary>
        /// First and second are widened to long before shifting, so no bits are lost to 32-bit
        /// overflow. Third is ORed in unmasked: a negative third sign-extends and sets every high
        /// bit.
        /// </summary>
        internal static long InsertActivator(int first, int second, int third) {
            return (long)first << LineTableEditorAttribute.AllocateDockingPane(1463677) | (long)second << LineTableEditorAttribute.AllocateDockingPane(1463681) | third;
        }
        /// <summary>
        /// The unsigned shift fills from the left with zeros, so the top field comes back without
        /// sign bits.
        /// </summary>
        internal static int ShowContext(ulong packed) {
            return (int)(packed >> LineTableEditorAttribute.AllocateDockingPane(1463685));
        }
        /// <summary>
        /// &amp; binds after &gt;&gt;, so the packed value is shifted first and then masked to the
        /// middle field.
        /// </summary>
        internal static int EnableVector(long packed) {
            return (int)(packed >> LineTableEditorAttribute.AllocateDockingPane(1463689) & LineTableEditorAttribute.AllocateDockingPane(1463693));
        }
        internal static int EnableNetwork(long packed) {
            return (int)(packed & LineTableEditorAttribute.AllocateDockingPane(1463697));
        }
        /// <summary>
        /// Each part is masked before it is shifted, so one field cannot spill into its neighbor.
        /// </summary>
        internal static int SplitDrive(int first, int second, int third) {
            return (first & LineTableEditorAttribute.AllocateDockingPane(1463701)) << LineTableEditorAttribute.AllocateDockingPane(1463705) | (second & LineTableEditorAttribute.AllocateDockingPane(1463709)) << LineTableEditorAttribute.AllocateDockingPane(1463713) | third & LineTableEditorAttribute.AllocateDockingPane(1463717);
        }
        /// <summary>
        /// The uint shift is logical, so the high field is returned without sign extension.
        /// </summary>
        internal static int DeleteConfig(uint packed) {
            return (int)(packed >> LineTableEditorAttribute.AllocateDockingPane(1463721));
        }
        /// <summary>
        /// Evaluated as ((packed &gt;&gt; a) &amp; b) | c, so fixed bits are added back to the
        /// stored middle field.
        /// </summary>
        internal static int ExitMemory(uint packed) {
            return (int)(packed >> LineTableEditorAttribute.AllocateDockingPane(1463725)) & LineTableEditorAttribute.AllocateDockingPane(1463729) | LineTableEditorAttribute.AllocateDockingPane(1463733);
        }
        internal static int FreeOutline(uint packed) {
            return (int)packed & LineTableEditorAttribute.AllocateDockingPane(1463737);
        }
        /// <summary>
        /// Four-stage lookup: three stages through LineService.activeUri, then the final read from
        /// RegistryStream.activeUri. Codepoints at or above the limit get the keyed default.
        /// </summary>
        internal static int RebuildBuilder(int codePoint) {
            return codePoint < LineTableEditorAttribute.AllocateDockingPane(1463741) ? RegistryStream.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463749) + ((LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463753) + ((LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463757) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463761) >> LineTableEditorAttribute.AllocateDockingPane(1463765))] << LineTableEditorAttribute.AllocateDockingPane(1463769)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463773) & LineTableEditorAttribute.AllocateDockingPane(1463777)))] << LineTableEditorAttribute.AllocateDockingPane(1463781)) + (codePoint & LineTableEditorAttribute.AllocateDockingPane(1463785)))] : LineTableEditorAttribute.AllocateDockingPane(1463745);
        }
        internal static int ResolveSelection(int codePoint) {
            // The first stage uses ExtractActivator on LineService.activeUri, which takes a
            // byte[]. Each stage result is therefore a byte value, shifted and added to the next
            // slice of codePoint before the final read from ToolbarSerializer.activeUri.
            return codePoint < LineTableEditorAttribute.AllocateDockingPane(1463789) ? ToolbarSerializer.activeUri[(LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463797) + ((LineService.activeUri[LineTableEditorAttribute.AllocateDockingPane(1463801) + ((ExtractActivator(LineService.activeUri, LineTableEditorAttribute.AllocateDockingPane(1463805), codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463809) >> LineTableEditorAttribute.AllocateDockingPane(1463813) >> LineTableEditorAttribute.AllocateDockingPane(1463817)) << LineTableEditorAttribute.AllocateDockingPane(1463821)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463825) >> LineTableEditorAttribute.AllocateDockingPane(1463829) & LineTableEditorAttribute.AllocateDockingPane(1463833)))] << LineTableEditorAttribute.AllocateDockingPane(1463837)) + (codePoint >> LineTableEditorAttribute.AllocateDockingPane(1463841) & LineTableEditorAttribute.AllocateDockingPane(1463845)))] << LineTableEditorAttribute.AllocateDockingPane(1463849)) + (codePoint & LineTableEditorAttribute.AllocateDockingPane(1463853))] : LineTableEditorAttribute.AllocateDockingPane(1463793);
        }
        /// <summary>
        /// Byte-array counterpart of StoreStream.ListImage with the same shift and mask shape. The
        /// byte is promoted to int before the shift, so the field always comes from a single byte.
        /// </summary>
        internal static int ExtractActivator(byte[] data, int offset, int index) {
            return data[offset + (index >> LineTableEditorAttribute.AllocateDockingPane(1463857))] >> ((index & LineTableEditorAttribute.AllocateDockingPane(1463861)) << LineTableEditorAttribute.AllocateDockingPane(1463865) & LineTableEditorAttribute.AllocateDockingPane(1463869)) & LineTableEditorAttribute.AllocateDockingPane(1463873);
        }
        /// <summary>
        /// Binary search over items sorted in DeviceCollection's masked, unsigned order. It returns
        /// the matching index, or the initial keyed value when the key is absent. The loop runs
        /// while the low &gt; high test equals the keyed value, so the range closes once low passes
        /// high.
        /// </summary>
        internal static int CloseXmlFile(int key, int[] items) {
            int found = LineTableEditorAttribute.AllocateDockingPane(1463877);
            ToolbarAttribute.DeviceCollection comparer = new ToolbarAttribute.DeviceCollection();
            int low = LineTableEditorAttribute.AllocateDockingPane(1463881);
            int high = items.Length - LineTableEditorAttribute.AllocateDockingPane(1463885);
            while ((low > high ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1463909)) {
                int middle = (low + high) / LineTableEditorAttribute.AllocateDockingPane(1463889);
                int item = items[middle];
                // Comparer order matters: DeviceCollection masks only its second argument, so the
                // search key must come first.
                int order = comparer.Compare(key, item);
                if (order < LineTableEditorAttribute.AllocateDockingPane(1463893)) {
                    high = middle - LineTableEditorAttribute.AllocateDockingPane(1463897);
                } else if (order > LineTableEditorAttribute.AllocateDockingPane(1463901)) {
                    low = middle + LineTableEditorAttribute.AllocateDockingPane(1463905);
                } else {
                    found = middle;
                    break;
                }
            }
            return found;
        }
        /// <summary>
        /// Generic form used by DeleteIcon with both the int and long comparers; items must be
        /// sorted by the same comparer that is passed in.
        /// </summary>
        internal static int CloseXmlFile<T>(T key, T[] items, System.Collections.Generic.IComparer<T> comparer) {
            int found = LineTableEditorAttribute.AllocateDockingPane(1463913);
            int low = LineTableEditorAttribute.AllocateDockingPane(1463917);
            int high = items.Length - LineTableEditorAttribute.AllocateDockingPane(1463921);
            while ((low > high ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1463945)) {
                int middle = (low + high) / LineTableEditorAttribute.AllocateDockingPane(1463925);
                T item = items[middle];
                int order = comparer.Compare(key, item);
                if (order < LineTableEditorAttribute.AllocateDockingPane(1463929)) {
                    high = middle - LineTableEditorAttribute.AllocateDockingPane(1463933);
                } else if (order > LineTableEditorAttribute.AllocateDockingPane(1463937)) {
                    low = middle + LineTableEditorAttribute.AllocateDockingPane(1463941);
                } else {
                    found = middle;
                    break;
                }
            }
            return found;
        }
        /// <summary>
        /// Compares a search key with a stored entry. Only y, the stored entry, is masked, using a
        /// SplitDrive-built mask, so the payload bits in the entry are ignored. Both sides are
        /// compared as uint, so entries with the top bit set sort after all others.
        /// </summary>
        internal class DeviceCollection : System.Collections.Generic.IComparer<int> {
            public DeviceCollection() {
            }
            public int Compare(int x, int y) {
                uint left = (uint)x;
                uint right = (uint)(y & ToolbarAttribute.SplitDrive(LineTableEditorAttribute.AllocateDockingPane(2677724), LineTableEditorAttribute.AllocateDockingPane(2677728), LineTableEditorAttribute.AllocateDockingPane(2677732)));
                return left < right ? LineTableEditorAttribute.AllocateDockingPane(2677744) : left > right ? LineTableEditorAttribute.AllocateDockingPane(2677740) : LineTableEditorAttribute.AllocateDockingPane(2677736);
            }
        }
        /// <summary>
        /// Long-key comparer for BuilderSerializer. The stored value is masked with an
        /// InsertActivator-built mask before comparing, and unlike DeviceCollection the comparison
        /// is signed.
        /// </summary>
        internal class ProjectContext : System.Collections.Generic.IComparer<long> {
            public ProjectContext() {
            }
            public int Compare(long key, long value) {
                value &= ToolbarAttribute.InsertActivator(LineTableEditorAttribute.AllocateDockingPane(2677748), LineTableEditorAttribute.AllocateDockingPane(2677752), LineTableEditorAttribute.AllocateDockingPane(2677756));
                return key < value ? LineTableEditorAttribute.AllocateDockingPane(2677768) : key > value ? LineTableEditorAttribute.AllocateDockingPane(2677764) : LineTableEditorAttribute.AllocateDockingPane(2677760);
            }
        }
    }
}
