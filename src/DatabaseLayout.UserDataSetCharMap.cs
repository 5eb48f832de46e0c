/*
 * Builds a char-to-int lookup table and stores it in the static userDataSet field that the
 * DatabaseLayout partial class shares. It fills the table by calling
 * LineTableEditorAttribute.AllocateDockingPane 630 times, with arguments that rise by 4 from
 * 1419751 to 1422267. The calls are taken in pairs: the first result of each pair, cast to char,
 * is the key, and the second result is the value. That gives 315 pairs, so the table holds at most
 * 315 entries and fewer if two keys coincide, in which case the later pair wins. The contents
 * depend wholly on what AllocateDockingPane returns; nothing in this method inspects or checks
 * those values.
 */
using System.Collections.Generic;
using ActiproSoftware.SyntaxEditor;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class DatabaseLayout
    {
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the new dictionary left in
        /// userDataSet. Each call throws away the previous table and rebuilds it from the same 630
        /// arguments. The rebuilt table matches the old one only if AllocateDockingPane returns the
        /// same result for the same argument. Because the method is private, only code inside
        /// DatabaseLayout can trigger the rebuild.
        /// </summary>
        private static void FreeOutline(){
            // The field points at the new, empty dictionary before any entry is added. Code that
            // already holds a reference to the previous dictionary keeps that old instance and
            // does not see the rebuild. There is no try/catch here, so if AllocateDockingPane
            // throws partway through, the exception propagates and the field keeps a partly filled
            // table. The default comparer for char compares UTF-16 code unit values, so 'A' and
            // 'a' are separate keys.
            userDataSet = new
            Dictionary<char, int>();
            // First pair: the key comes from argument 1419751 and the value from 1419755. The
            // indexer setter overwrites an existing key, where Add would throw, so duplicate keys
            // never stop the build. C# evaluates the index expression before the right-hand side,
            // so AllocateDockingPane is called in strictly increasing argument order across the
            // whole method. The value side needs no cast, so the helper's result converts to int
            // implicitly. The key side uses an explicit (char) cast. In an unchecked context an
            // out-of-range int keeps only its low 16 bits: 65601 becomes 65, which is 'A', and -1
            // becomes 65535. Under checked compilation the same cast would throw
            // OverflowException.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419751)] = LineTableEditorAttribute
            .AllocateDockingPane(1419755); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419759)] =
            LineTableEditorAttribute.AllocateDockingPane(1419763);
            // Pairs 3 and 4. For pair k, the key argument is 1419751 + 8 × (k − 1) and the value
            // argument is 4 higher. For k = 3 that gives 1419751 + 16 = 1419767 for the key and
            // 1419771 for the value. Each wrapped group of five lines holds two pairs, so pair k
            // sits in group (k − 1) / 2, counting groups from zero, using integer division.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419767)] = LineTableEditorAttribute
            .AllocateDockingPane(1419771); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419775)] =
            LineTableEditorAttribute.AllocateDockingPane(1419779);
            // Pairs 5 and 6, with key arguments 1419783 and 1419791. After this group, 12 calls
            // and 6 assignments have run. If any of those keys matched, the dictionary holds fewer
            // than 6 entries.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419783)] = LineTableEditorAttribute
            .AllocateDockingPane(1419787); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419791)] =
            LineTableEditorAttribute.AllocateDockingPane(1419795);
            // Pairs 7 and 8. The step between consecutive pairs is 8, one key call plus one value
            // call at 4 apart each. A pair inserted out of that rhythm changes which helper result
            // lands in which role. It does not change how the dictionary stores it.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419799)] = LineTableEditorAttribute
            .AllocateDockingPane(1419803); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419807)] =
            LineTableEditorAttribute.AllocateDockingPane(1419811);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419815)] = LineTableEditorAttribute
            .AllocateDockingPane(1419819); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419823)] =
            LineTableEditorAttribute.AllocateDockingPane(1419827);
            // Pairs 11 and 12, key arguments 1419831 and 1419839. To go the other way, from an
            // argument back to a pair, compute k = (argument − 1419751) / 8 + 1: 1419839 gives 88
            // / 8 + 1 = 12.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419831)] = LineTableEditorAttribute
            .AllocateDockingPane(1419835); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419839)] =
            LineTableEditorAttribute.AllocateDockingPane(1419843);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419847)] = LineTableEditorAttribute
            .AllocateDockingPane(1419851); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419855)] =
            LineTableEditorAttribute.AllocateDockingPane(1419859);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419863)] = LineTableEditorAttribute
            .AllocateDockingPane(1419867); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419871)] =
            LineTableEditorAttribute.AllocateDockingPane(1419875);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419879)] = LineTableEditorAttribute
            .AllocateDockingPane(1419883); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419887)] =
            LineTableEditorAttribute.AllocateDockingPane(1419891);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419895)] = LineTableEditorAttribute
            .AllocateDockingPane(1419899); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419903)] =
            LineTableEditorAttribute.AllocateDockingPane(1419907);
            // Pairs 21 and 22: 1419751 + 8 × 20 = 1419911 for pair 21. By the end of this group,
            // 44 helper calls have run, four for each of the eleven groups so far.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419911)] = LineTableEditorAttribute
            .AllocateDockingPane(1419915); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419919)] =
            LineTableEditorAttribute.AllocateDockingPane(1419923);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419927)] = LineTableEditorAttribute
            .AllocateDockingPane(1419931); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419935)] =
            LineTableEditorAttribute.AllocateDockingPane(1419939);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419943)] = LineTableEditorAttribute
            .AllocateDockingPane(1419947); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419951)] =
            LineTableEditorAttribute.AllocateDockingPane(1419955);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419959)] = LineTableEditorAttribute
            .AllocateDockingPane(1419963); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419967)] =
            LineTableEditorAttribute.AllocateDockingPane(1419971);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419975)] = LineTableEditorAttribute
            .AllocateDockingPane(1419979); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419983)] =
            LineTableEditorAttribute.AllocateDockingPane(1419987);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1419991)] = LineTableEditorAttribute
            .AllocateDockingPane(1419995); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1419999)] =
            LineTableEditorAttribute.AllocateDockingPane(1420003);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420007)] = LineTableEditorAttribute
            .AllocateDockingPane(1420011); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420015)] =
            LineTableEditorAttribute.AllocateDockingPane(1420019);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420023)] = LineTableEditorAttribute
            .AllocateDockingPane(1420027); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420031)] =
            LineTableEditorAttribute.AllocateDockingPane(1420035);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420039)] = LineTableEditorAttribute
            .AllocateDockingPane(1420043); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420047)] =
            LineTableEditorAttribute.AllocateDockingPane(1420051);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420055)] = LineTableEditorAttribute
            .AllocateDockingPane(1420059); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420063)] =
            LineTableEditorAttribute.AllocateDockingPane(1420067);
            // Pairs 41 and 42, key arguments 1420071 and 1420079, values 1420075 and 1420083. Line
            // breaks inside each assignment fall mid-expression and carry no meaning. Two
            // assignments share each group only as a layout choice, and each one is a complete
            // statement on its own.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420071)] = LineTableEditorAttribute
            .AllocateDockingPane(1420075); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420079)] =
            LineTableEditorAttribute.AllocateDockingPane(1420083);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420087)] = LineTableEditorAttribute
            .AllocateDockingPane(1420091); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420095)] =
            LineTableEditorAttribute.AllocateDockingPane(1420099);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420103)] = LineTableEditorAttribute
            .AllocateDockingPane(1420107); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420111)] =
            LineTableEditorAttribute.AllocateDockingPane(1420115);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420119)] = LineTableEditorAttribute
            .AllocateDockingPane(1420123); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420127)] =
            LineTableEditorAttribute.AllocateDockingPane(1420131);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420135)] = LineTableEditorAttribute
            .AllocateDockingPane(1420139); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420143)] =
            LineTableEditorAttribute.AllocateDockingPane(1420147);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420151)] = LineTableEditorAttribute
            .AllocateDockingPane(1420155); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420159)] =
            LineTableEditorAttribute.AllocateDockingPane(1420163);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420167)] = LineTableEditorAttribute
            .AllocateDockingPane(1420171); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420175)] =
            LineTableEditorAttribute.AllocateDockingPane(1420179);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420183)] = LineTableEditorAttribute
            .AllocateDockingPane(1420187); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420191)] =
            LineTableEditorAttribute.AllocateDockingPane(1420195);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420199)] = LineTableEditorAttribute
            .AllocateDockingPane(1420203); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420207)] =
            LineTableEditorAttribute.AllocateDockingPane(1420211);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420215)] = LineTableEditorAttribute
            .AllocateDockingPane(1420219); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420223)] =
            LineTableEditorAttribute.AllocateDockingPane(1420227);
            // Pairs 61 and 62: 1419751 + 480 = 1420231. Enumerating the finished dictionary does
            // not promise insertion order, so code that relies on entry order cannot assume it
            // follows the order of these assignments.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420231)] = LineTableEditorAttribute
            .AllocateDockingPane(1420235); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420239)] =
            LineTableEditorAttribute.AllocateDockingPane(1420243);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420247)] = LineTableEditorAttribute
            .AllocateDockingPane(1420251); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420255)] =
            LineTableEditorAttribute.AllocateDockingPane(1420259);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420263)] = LineTableEditorAttribute
            .AllocateDockingPane(1420267); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420271)] =
            LineTableEditorAttribute.AllocateDockingPane(1420275);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420279)] = LineTableEditorAttribute
            .AllocateDockingPane(1420283); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420287)] =
            LineTableEditorAttribute.AllocateDockingPane(1420291);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420295)] = LineTableEditorAttribute
            .AllocateDockingPane(1420299); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420303)] =
            LineTableEditorAttribute.AllocateDockingPane(1420307);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420311)] = LineTableEditorAttribute
            .AllocateDockingPane(1420315); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420319)] =
            LineTableEditorAttribute.AllocateDockingPane(1420323);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420327)] = LineTableEditorAttribute
            .AllocateDockingPane(1420331); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420335)] =
            LineTableEditorAttribute.AllocateDockingPane(1420339);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420343)] = LineTableEditorAttribute
            .AllocateDockingPane(1420347); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420351)] =
            LineTableEditorAttribute.AllocateDockingPane(1420355);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420359)] = LineTableEditorAttribute
            .AllocateDockingPane(1420363); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420367)] =
            LineTableEditorAttribute.AllocateDockingPane(1420371);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420375)] = LineTableEditorAttribute
            .AllocateDockingPane(1420379); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420383)] =
            LineTableEditorAttribute.AllocateDockingPane(1420387);
            // Pairs 81 and 82, keys from 1420391 and 1420399. Because a repeated key is
            // overwritten, the entry for any key reflects the last pair that produced it, never an
            // earlier one.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420391)] = LineTableEditorAttribute
            .AllocateDockingPane(1420395); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420399)] =
            LineTableEditorAttribute.AllocateDockingPane(1420403);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420407)] = LineTableEditorAttribute
            .AllocateDockingPane(1420411); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420415)] =
            LineTableEditorAttribute.AllocateDockingPane(1420419);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420423)] = LineTableEditorAttribute
            .AllocateDockingPane(1420427); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420431)] =
            LineTableEditorAttribute.AllocateDockingPane(1420435);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420439)] = LineTableEditorAttribute
            .AllocateDockingPane(1420443); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420447)] =
            LineTableEditorAttribute.AllocateDockingPane(1420451);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420455)] = LineTableEditorAttribute
            .AllocateDockingPane(1420459); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420463)] =
            LineTableEditorAttribute.AllocateDockingPane(1420467);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420471)] = LineTableEditorAttribute
            .AllocateDockingPane(1420475); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420479)] =
            LineTableEditorAttribute.AllocateDockingPane(1420483);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420487)] = LineTableEditorAttribute
            .AllocateDockingPane(1420491); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420495)] =
            LineTableEditorAttribute.AllocateDockingPane(1420499);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420503)] = LineTableEditorAttribute
            .AllocateDockingPane(1420507); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420511)] =
            LineTableEditorAttribute.AllocateDockingPane(1420515);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420519)] = LineTableEditorAttribute
            .AllocateDockingPane(1420523); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420527)] =
            LineTableEditorAttribute.AllocateDockingPane(1420531);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420535)] = LineTableEditorAttribute
            .AllocateDockingPane(1420539); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420543)] =
            LineTableEditorAttribute.AllocateDockingPane(1420547);
            // Pairs 101 and 102: 1419751 + 800 = 1420551. Roughly a third of the 315 pairs are now
            // in place, and 204 helper calls have run.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420551)] = LineTableEditorAttribute
            .AllocateDockingPane(1420555); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420559)] =
            LineTableEditorAttribute.AllocateDockingPane(1420563);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420567)] = LineTableEditorAttribute
            .AllocateDockingPane(1420571); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420575)] =
            LineTableEditorAttribute.AllocateDockingPane(1420579);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420583)] = LineTableEditorAttribute
            .AllocateDockingPane(1420587); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420591)] =
            LineTableEditorAttribute.AllocateDockingPane(1420595);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420599)] = LineTableEditorAttribute
            .AllocateDockingPane(1420603); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420607)] =
            LineTableEditorAttribute.AllocateDockingPane(1420611);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420615)] = LineTableEditorAttribute
            .AllocateDockingPane(1420619); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420623)] =
            LineTableEditorAttribute.AllocateDockingPane(1420627);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420631)] = LineTableEditorAttribute
            .AllocateDockingPane(1420635); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420639)] =
            LineTableEditorAttribute.AllocateDockingPane(1420643);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420647)] = LineTableEditorAttribute
            .AllocateDockingPane(1420651); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420655)] =
            LineTableEditorAttribute.AllocateDockingPane(1420659);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420663)] = LineTableEditorAttribute
            .AllocateDockingPane(1420667); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420671)] =
            LineTableEditorAttribute.AllocateDockingPane(1420675);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420679)] = LineTableEditorAttribute
            .AllocateDockingPane(1420683); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420687)] =
            LineTableEditorAttribute.AllocateDockingPane(1420691);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420695)] = LineTableEditorAttribute
            .AllocateDockingPane(1420699); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420703)] =
            LineTableEditorAttribute.AllocateDockingPane(1420707);
            // Pairs 121 and 122, key arguments 1420711 and 1420719. After this group, 244 of the
            // 630 calls are done.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420711)] = LineTableEditorAttribute
            .AllocateDockingPane(1420715); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420719)] =
            LineTableEditorAttribute.AllocateDockingPane(1420723);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420727)] = LineTableEditorAttribute
            .AllocateDockingPane(1420731); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420735)] =
            LineTableEditorAttribute.AllocateDockingPane(1420739);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420743)] = LineTableEditorAttribute
            .AllocateDockingPane(1420747); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420751)] =
            LineTableEditorAttribute.AllocateDockingPane(1420755);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420759)] = LineTableEditorAttribute
            .AllocateDockingPane(1420763); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420767)] =
            LineTableEditorAttribute.AllocateDockingPane(1420771);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420775)] = LineTableEditorAttribute
            .AllocateDockingPane(1420779); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420783)] =
            LineTableEditorAttribute.AllocateDockingPane(1420787);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420791)] = LineTableEditorAttribute
            .AllocateDockingPane(1420795); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420799)] =
            LineTableEditorAttribute.AllocateDockingPane(1420803);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420807)] = LineTableEditorAttribute
            .AllocateDockingPane(1420811); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420815)] =
            LineTableEditorAttribute.AllocateDockingPane(1420819);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420823)] = LineTableEditorAttribute
            .AllocateDockingPane(1420827); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420831)] =
            LineTableEditorAttribute.AllocateDockingPane(1420835);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420839)] = LineTableEditorAttribute
            .AllocateDockingPane(1420843); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420847)] =
            LineTableEditorAttribute.AllocateDockingPane(1420851);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420855)] = LineTableEditorAttribute
            .AllocateDockingPane(1420859); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420863)] =
            LineTableEditorAttribute.AllocateDockingPane(1420867);
            // Pairs 141 and 142: 1419751 + 1120 = 1420871. The dictionary grows its internal
            // storage as needed, since the constructor was given no starting capacity.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420871)] = LineTableEditorAttribute
            .AllocateDockingPane(1420875); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420879)] =
            LineTableEditorAttribute.AllocateDockingPane(1420883);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420887)] = LineTableEditorAttribute
            .AllocateDockingPane(1420891); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420895)] =
            LineTableEditorAttribute.AllocateDockingPane(1420899);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420903)] = LineTableEditorAttribute
            .AllocateDockingPane(1420907); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420911)] =
            LineTableEditorAttribute.AllocateDockingPane(1420915);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420919)] = LineTableEditorAttribute
            .AllocateDockingPane(1420923); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420927)] =
            LineTableEditorAttribute.AllocateDockingPane(1420931);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420935)] = LineTableEditorAttribute
            .AllocateDockingPane(1420939); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420943)] =
            LineTableEditorAttribute.AllocateDockingPane(1420947);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420951)] = LineTableEditorAttribute
            .AllocateDockingPane(1420955); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420959)] =
            LineTableEditorAttribute.AllocateDockingPane(1420963);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420967)] = LineTableEditorAttribute
            .AllocateDockingPane(1420971); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420975)] =
            LineTableEditorAttribute.AllocateDockingPane(1420979);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420983)] = LineTableEditorAttribute
            .AllocateDockingPane(1420987); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1420991)] =
            LineTableEditorAttribute.AllocateDockingPane(1420995);
            // Pairs 157 and 158, key arguments 1420999 and 1421007. Pair 158 is the middle of the
            // 315, with 157 pairs before it and 157 after it.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1420999)] = LineTableEditorAttribute
            .AllocateDockingPane(1421003); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421007)] =
            LineTableEditorAttribute.AllocateDockingPane(1421011);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421015)] = LineTableEditorAttribute
            .AllocateDockingPane(1421019); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421023)] =
            LineTableEditorAttribute.AllocateDockingPane(1421027);
            // Pairs 161 and 162. Check with the reverse formula: 1421031 gives (1421031 − 1419751)
            // / 8 + 1 = 1280 / 8 + 1 = 161.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421031)] = LineTableEditorAttribute
            .AllocateDockingPane(1421035); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421039)] =
            LineTableEditorAttribute.AllocateDockingPane(1421043);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421047)] = LineTableEditorAttribute
            .AllocateDockingPane(1421051); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421055)] =
            LineTableEditorAttribute.AllocateDockingPane(1421059);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421063)] = LineTableEditorAttribute
            .AllocateDockingPane(1421067); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421071)] =
            LineTableEditorAttribute.AllocateDockingPane(1421075);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421079)] = LineTableEditorAttribute
            .AllocateDockingPane(1421083); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421087)] =
            LineTableEditorAttribute.AllocateDockingPane(1421091);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421095)] = LineTableEditorAttribute
            .AllocateDockingPane(1421099); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421103)] =
            LineTableEditorAttribute.AllocateDockingPane(1421107);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421111)] = LineTableEditorAttribute
            .AllocateDockingPane(1421115); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421119)] =
            LineTableEditorAttribute.AllocateDockingPane(1421123);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421127)] = LineTableEditorAttribute
            .AllocateDockingPane(1421131); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421135)] =
            LineTableEditorAttribute.AllocateDockingPane(1421139);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421143)] = LineTableEditorAttribute
            .AllocateDockingPane(1421147); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421151)] =
            LineTableEditorAttribute.AllocateDockingPane(1421155);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421159)] = LineTableEditorAttribute
            .AllocateDockingPane(1421163); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421167)] =
            LineTableEditorAttribute.AllocateDockingPane(1421171);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421175)] = LineTableEditorAttribute
            .AllocateDockingPane(1421179); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421183)] =
            LineTableEditorAttribute.AllocateDockingPane(1421187);
            // Pairs 181 and 182: 1419751 + 1440 = 1421191. By this point 364 helper calls have
            // run.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421191)] = LineTableEditorAttribute
            .AllocateDockingPane(1421195); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421199)] =
            LineTableEditorAttribute.AllocateDockingPane(1421203);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421207)] = LineTableEditorAttribute
            .AllocateDockingPane(1421211); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421215)] =
            LineTableEditorAttribute.AllocateDockingPane(1421219);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421223)] = LineTableEditorAttribute
            .AllocateDockingPane(1421227); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421231)] =
            LineTableEditorAttribute.AllocateDockingPane(1421235);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421239)] = LineTableEditorAttribute
            .AllocateDockingPane(1421243); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421247)] =
            LineTableEditorAttribute.AllocateDockingPane(1421251);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421255)] = LineTableEditorAttribute
            .AllocateDockingPane(1421259); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421263)] =
            LineTableEditorAttribute.AllocateDockingPane(1421267);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421271)] = LineTableEditorAttribute
            .AllocateDockingPane(1421275); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421279)] =
            LineTableEditorAttribute.AllocateDockingPane(1421283);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421287)] = LineTableEditorAttribute
            .AllocateDockingPane(1421291); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421295)] =
            LineTableEditorAttribute.AllocateDockingPane(1421299);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421303)] = LineTableEditorAttribute
            .AllocateDockingPane(1421307); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421311)] =
            LineTableEditorAttribute.AllocateDockingPane(1421315);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421319)] = LineTableEditorAttribute
            .AllocateDockingPane(1421323); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421327)] =
            LineTableEditorAttribute.AllocateDockingPane(1421331);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421335)] = LineTableEditorAttribute
            .AllocateDockingPane(1421339); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421343)] =
            LineTableEditorAttribute.AllocateDockingPane(1421347);
            // Pairs 201 and 202, key arguments 1421351 and 1421359, values 1421355 and 1421363.
            // Past the two-hundredth pair, most of the table is filled.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421351)] = LineTableEditorAttribute
            .AllocateDockingPane(1421355); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421359)] =
            LineTableEditorAttribute.AllocateDockingPane(1421363);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421367)] = LineTableEditorAttribute
            .AllocateDockingPane(1421371); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421375)] =
            LineTableEditorAttribute.AllocateDockingPane(1421379);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421383)] = LineTableEditorAttribute
            .AllocateDockingPane(1421387); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421391)] =
            LineTableEditorAttribute.AllocateDockingPane(1421395);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421399)] = LineTableEditorAttribute
            .AllocateDockingPane(1421403); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421407)] =
            LineTableEditorAttribute.AllocateDockingPane(1421411);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421415)] = LineTableEditorAttribute
            .AllocateDockingPane(1421419); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421423)] =
            LineTableEditorAttribute.AllocateDockingPane(1421427);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421431)] = LineTableEditorAttribute
            .AllocateDockingPane(1421435); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421439)] =
            LineTableEditorAttribute.AllocateDockingPane(1421443);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421447)] = LineTableEditorAttribute
            .AllocateDockingPane(1421451); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421455)] =
            LineTableEditorAttribute.AllocateDockingPane(1421459);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421463)] = LineTableEditorAttribute
            .AllocateDockingPane(1421467); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421471)] =
            LineTableEditorAttribute.AllocateDockingPane(1421475);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421479)] = LineTableEditorAttribute
            .AllocateDockingPane(1421483); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421487)] =
            LineTableEditorAttribute.AllocateDockingPane(1421491);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421495)] = LineTableEditorAttribute
            .AllocateDockingPane(1421499); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421503)] =
            LineTableEditorAttribute.AllocateDockingPane(1421507);
            // Pairs 221 and 222: 1419751 + 1760 = 1421511. A value of zero or a negative value is
            // stored like any other int, because nothing here filters the helper's results.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421511)] = LineTableEditorAttribute
            .AllocateDockingPane(1421515); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421519)] =
            LineTableEditorAttribute.AllocateDockingPane(1421523);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421527)] = LineTableEditorAttribute
            .AllocateDockingPane(1421531); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421535)] =
            LineTableEditorAttribute.AllocateDockingPane(1421539);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421543)] = LineTableEditorAttribute
            .AllocateDockingPane(1421547); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421551)] =
            LineTableEditorAttribute.AllocateDockingPane(1421555);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421559)] = LineTableEditorAttribute
            .AllocateDockingPane(1421563); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421567)] =
            LineTableEditorAttribute.AllocateDockingPane(1421571);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421575)] = LineTableEditorAttribute
            .AllocateDockingPane(1421579); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421583)] =
            LineTableEditorAttribute.AllocateDockingPane(1421587);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421591)] = LineTableEditorAttribute
            .AllocateDockingPane(1421595); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421599)] =
            LineTableEditorAttribute.AllocateDockingPane(1421603);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421607)] = LineTableEditorAttribute
            .AllocateDockingPane(1421611); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421615)] =
            LineTableEditorAttribute.AllocateDockingPane(1421619);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421623)] = LineTableEditorAttribute
            .AllocateDockingPane(1421627); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421631)] =
            LineTableEditorAttribute.AllocateDockingPane(1421635);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421639)] = LineTableEditorAttribute
            .AllocateDockingPane(1421643); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421647)] =
            LineTableEditorAttribute.AllocateDockingPane(1421651);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421655)] = LineTableEditorAttribute
            .AllocateDockingPane(1421659); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421663)] =
            LineTableEditorAttribute.AllocateDockingPane(1421667);
            // Pairs 241 and 242, keys from 1421671 and 1421679. After this group, 484 of the 630
            // calls are done.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421671)] = LineTableEditorAttribute
            .AllocateDockingPane(1421675); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421679)] =
            LineTableEditorAttribute.AllocateDockingPane(1421683);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421687)] = LineTableEditorAttribute
            .AllocateDockingPane(1421691); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421695)] =
            LineTableEditorAttribute.AllocateDockingPane(1421699);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421703)] = LineTableEditorAttribute
            .AllocateDockingPane(1421707); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421711)] =
            LineTableEditorAttribute.AllocateDockingPane(1421715);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421719)] = LineTableEditorAttribute
            .AllocateDockingPane(1421723); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421727)] =
            LineTableEditorAttribute.AllocateDockingPane(1421731);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421735)] = LineTableEditorAttribute
            .AllocateDockingPane(1421739); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421743)] =
            LineTableEditorAttribute.AllocateDockingPane(1421747);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421751)] = LineTableEditorAttribute
            .AllocateDockingPane(1421755); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421759)] =
            LineTableEditorAttribute.AllocateDockingPane(1421763);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421767)] = LineTableEditorAttribute
            .AllocateDockingPane(1421771); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421775)] =
            LineTableEditorAttribute.AllocateDockingPane(1421779);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421783)] = LineTableEditorAttribute
            .AllocateDockingPane(1421787); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421791)] =
            LineTableEditorAttribute.AllocateDockingPane(1421795);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421799)] = LineTableEditorAttribute
            .AllocateDockingPane(1421803); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421807)] =
            LineTableEditorAttribute.AllocateDockingPane(1421811);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421815)] = LineTableEditorAttribute
            .AllocateDockingPane(1421819); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421823)] =
            LineTableEditorAttribute.AllocateDockingPane(1421827);
            // Pairs 261 and 262: 1419751 + 2080 = 1421831. Only 53 pairs remain after this group.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421831)] = LineTableEditorAttribute
            .AllocateDockingPane(1421835); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421839)] =
            LineTableEditorAttribute.AllocateDockingPane(1421843);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421847)] = LineTableEditorAttribute
            .AllocateDockingPane(1421851); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421855)] =
            LineTableEditorAttribute.AllocateDockingPane(1421859);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421863)] = LineTableEditorAttribute
            .AllocateDockingPane(1421867); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421871)] =
            LineTableEditorAttribute.AllocateDockingPane(1421875);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421879)] = LineTableEditorAttribute
            .AllocateDockingPane(1421883); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421887)] =
            LineTableEditorAttribute.AllocateDockingPane(1421891);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421895)] = LineTableEditorAttribute
            .AllocateDockingPane(1421899); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421903)] =
            LineTableEditorAttribute.AllocateDockingPane(1421907);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421911)] = LineTableEditorAttribute
            .AllocateDockingPane(1421915); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421919)] =
            LineTableEditorAttribute.AllocateDockingPane(1421923);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421927)] = LineTableEditorAttribute
            .AllocateDockingPane(1421931); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421935)] =
            LineTableEditorAttribute.AllocateDockingPane(1421939);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421943)] = LineTableEditorAttribute
            .AllocateDockingPane(1421947); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421951)] =
            LineTableEditorAttribute.AllocateDockingPane(1421955);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421959)] = LineTableEditorAttribute
            .AllocateDockingPane(1421963); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421967)] =
            LineTableEditorAttribute.AllocateDockingPane(1421971);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421975)] = LineTableEditorAttribute
            .AllocateDockingPane(1421979); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421983)] =
            LineTableEditorAttribute.AllocateDockingPane(1421987);
            // Pairs 281 and 282, key arguments 1421991 and 1421999. A key cast from a helper
            // result can land anywhere in the char range, including surrogate code units or '\0',
            // and each is still a distinct dictionary key.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1421991)] = LineTableEditorAttribute
            .AllocateDockingPane(1421995); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1421999)] =
            LineTableEditorAttribute.AllocateDockingPane(1422003);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422007)] = LineTableEditorAttribute
            .AllocateDockingPane(1422011); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422015)] =
            LineTableEditorAttribute.AllocateDockingPane(1422019);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422023)] = LineTableEditorAttribute
            .AllocateDockingPane(1422027); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422031)] =
            LineTableEditorAttribute.AllocateDockingPane(1422035);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422039)] = LineTableEditorAttribute
            .AllocateDockingPane(1422043); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422047)] =
            LineTableEditorAttribute.AllocateDockingPane(1422051);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422055)] = LineTableEditorAttribute
            .AllocateDockingPane(1422059); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422063)] =
            LineTableEditorAttribute.AllocateDockingPane(1422067);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422071)] = LineTableEditorAttribute
            .AllocateDockingPane(1422075); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422079)] =
            LineTableEditorAttribute.AllocateDockingPane(1422083);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422087)] = LineTableEditorAttribute
            .AllocateDockingPane(1422091); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422095)] =
            LineTableEditorAttribute.AllocateDockingPane(1422099);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422103)] = LineTableEditorAttribute
            .AllocateDockingPane(1422107); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422111)] =
            LineTableEditorAttribute.AllocateDockingPane(1422115);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422119)] = LineTableEditorAttribute
            .AllocateDockingPane(1422123); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422127)] =
            LineTableEditorAttribute.AllocateDockingPane(1422131);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422135)] = LineTableEditorAttribute
            .AllocateDockingPane(1422139); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422143)] =
            LineTableEditorAttribute.AllocateDockingPane(1422147);
            // Pairs 301 and 302: 1419751 + 2400 = 1422151. Checking userDataSet.Count once the
            // method returns shows whether any keys collided: 315 means none did.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422151)] = LineTableEditorAttribute
            .AllocateDockingPane(1422155); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422159)] =
            LineTableEditorAttribute.AllocateDockingPane(1422163);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422167)] = LineTableEditorAttribute
            .AllocateDockingPane(1422171); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422175)] =
            LineTableEditorAttribute.AllocateDockingPane(1422179);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422183)] = LineTableEditorAttribute
            .AllocateDockingPane(1422187); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422191)] =
            LineTableEditorAttribute.AllocateDockingPane(1422195);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422199)] = LineTableEditorAttribute
            .AllocateDockingPane(1422203); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422207)] =
            LineTableEditorAttribute.AllocateDockingPane(1422211);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422215)] = LineTableEditorAttribute
            .AllocateDockingPane(1422219); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422223)] =
            LineTableEditorAttribute.AllocateDockingPane(1422227);
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422231)] = LineTableEditorAttribute
            .AllocateDockingPane(1422235); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422239)] =
            LineTableEditorAttribute.AllocateDockingPane(1422243);
            // Pairs 313 and 314, key arguments 1422247 and 1422255. This is the last full group of
            // two pairs.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422247)] = LineTableEditorAttribute
            .AllocateDockingPane(1422251); userDataSet[(char)
            LineTableEditorAttribute.AllocateDockingPane(1422255)] =
            LineTableEditorAttribute.AllocateDockingPane(1422259);
            // Pair 315 stands alone: 1419751 + 8 × 314 = 1422263 for the key and 1422267 for the
            // value, the highest argument used. The closing brace on the same line ends the
            // method, so a new pair added here must go before that brace. Added pairs run after
            // all existing ones and override any earlier entry that has the same key.
            userDataSet[(char)LineTableEditorAttribute
            .AllocateDockingPane(1422263)] = LineTableEditorAttribute
            .AllocateDockingPane(1422267); }
    }
}
