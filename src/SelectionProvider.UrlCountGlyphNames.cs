/*
 * Fills a static string-to-int lookup table, urlCount, in one method by pairing each key produced
 * by ToolboxStream.ListImage with a value produced by
 * LineTableEditorAttribute.AllocateDockingPane. The method replaces the field with a new
 * dictionary, then makes 223 indexer assignments, one per line, each key call made just before its
 * value call. No other member of this part reads or writes the table. BuildTextFile must run
 * before any code that looks entries up in urlCount, because until it has run the field holds
 * whatever it held before, possibly null. Equal keys do not fail; a later line silently replaces
 * an earlier value.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    partial class SelectionProvider : FormLoader
    {
        /// <summary>
        /// Rebuilds urlCount from scratch on each call. It takes no input, returns nothing and
        /// changes state only through the static field, so calling it twice leaves a table whose
        /// entries come from the second run's calls. Any reference to the old dictionary captured
        /// earlier keeps seeing the old contents, not the new table. Because the field is static,
        /// the whole class shares one table, whichever instance or thread calls this.
        /// </summary>
        static void BuildTextFile()
        {
            // The new, empty dictionary is stored in the field before any entry is added. Code
            // that reads urlCount while this method is still running therefore sees a table that
            // is only partly filled, not the previous one. If a ListImage or AllocateDockingPane
            // call throws partway through, the field keeps that partial table, holding exactly the
            // entries assigned on earlier lines. The dictionary uses the default string comparer,
            // which is ordinal and case-sensitive, so keys differing only in letter case count as
            // separate entries.
            urlCount = new Dictionary<string, int>();
            // Each line follows one pattern. ListImage is called with the key argument,
            // AllocateDockingPane with the value argument, and the result is stored through the
            // indexer. C# evaluates the index expression before the right-hand side, so on every
            // line the ListImage call runs first. Storing through the indexer, rather than calling
            // Add, means an equal key overwrites instead of throwing. A null key would make the
            // indexer throw ArgumentNullException and stop the build with the table incomplete.
            urlCount[ToolboxStream.ListImage(375232)] = LineTableEditorAttribute.AllocateDockingPane(140823);
            urlCount[ToolboxStream.ListImage(375243)] = LineTableEditorAttribute.AllocateDockingPane(140827);
            urlCount[ToolboxStream.ListImage(375256)] = LineTableEditorAttribute.AllocateDockingPane(140831);
            urlCount[ToolboxStream.ListImage(375273)] = LineTableEditorAttribute.AllocateDockingPane(140835);
            urlCount[ToolboxStream.ListImage(375294)] = LineTableEditorAttribute.AllocateDockingPane(140839);
            urlCount[ToolboxStream.ListImage(375307)] = LineTableEditorAttribute.AllocateDockingPane(140843);
            urlCount[ToolboxStream.ListImage(375322)] = LineTableEditorAttribute.AllocateDockingPane(140847);
            // The key arguments follow no single order. This one, 376045, sits between neighbours
            // near 375300, so the line order is not a sorted list of key arguments. Lookups in a
            // Dictionary do not depend on insertion order, so the position of a line only matters
            // when two lines produce equal keys.
            urlCount[ToolboxStream.ListImage(376045)] = LineTableEditorAttribute.AllocateDockingPane(140851);
            urlCount[ToolboxStream.ListImage(375362)] = LineTableEditorAttribute.AllocateDockingPane(140855);
            urlCount[ToolboxStream.ListImage(375381)] = LineTableEditorAttribute.AllocateDockingPane(140859);
            urlCount[ToolboxStream.ListImage(375402)] = LineTableEditorAttribute.AllocateDockingPane(140863);
            urlCount[ToolboxStream.ListImage(375419)] = LineTableEditorAttribute.AllocateDockingPane(140867);
            urlCount[ToolboxStream.ListImage(375428)] = LineTableEditorAttribute.AllocateDockingPane(140871);
            urlCount[ToolboxStream.ListImage(375439)] = LineTableEditorAttribute.AllocateDockingPane(140875);
            urlCount[ToolboxStream.ListImage(375452)] = LineTableEditorAttribute.AllocateDockingPane(140879);
            urlCount[ToolboxStream.ListImage(375465)] = LineTableEditorAttribute.AllocateDockingPane(140883);
            urlCount[ToolboxStream.ListImage(375476)] = LineTableEditorAttribute.AllocateDockingPane(140887);
            urlCount[ToolboxStream.ListImage(375485)] = LineTableEditorAttribute.AllocateDockingPane(140891);
            urlCount[ToolboxStream.ListImage(375492)] = LineTableEditorAttribute.AllocateDockingPane(140895);
            urlCount[ToolboxStream.ListImage(375499)] = LineTableEditorAttribute.AllocateDockingPane(140899);
            urlCount[ToolboxStream.ListImage(375510)] = LineTableEditorAttribute.AllocateDockingPane(140903);
            urlCount[ToolboxStream.ListImage(375519)] = LineTableEditorAttribute.AllocateDockingPane(140907);
            urlCount[ToolboxStream.ListImage(375528)] = LineTableEditorAttribute.AllocateDockingPane(140911);
            urlCount[ToolboxStream.ListImage(375535)] = LineTableEditorAttribute.AllocateDockingPane(140915);
            urlCount[ToolboxStream.ListImage(375546)] = LineTableEditorAttribute.AllocateDockingPane(140919);
            urlCount[ToolboxStream.ListImage(375557)] = LineTableEditorAttribute.AllocateDockingPane(140923);
            urlCount[ToolboxStream.ListImage(375566)] = LineTableEditorAttribute.AllocateDockingPane(140927);
            urlCount[ToolboxStream.ListImage(375577)] = LineTableEditorAttribute.AllocateDockingPane(140931);
            urlCount[ToolboxStream.ListImage(375596)] = LineTableEditorAttribute.AllocateDockingPane(140935);
            urlCount[ToolboxStream.ListImage(375605)] = LineTableEditorAttribute.AllocateDockingPane(140939);
            urlCount[ToolboxStream.ListImage(375616)] = LineTableEditorAttribute.AllocateDockingPane(140943);
            urlCount[ToolboxStream.ListImage(375631)] = LineTableEditorAttribute.AllocateDockingPane(140947);
            urlCount[ToolboxStream.ListImage(375648)] = LineTableEditorAttribute.AllocateDockingPane(140951);
            // Key arguments come from several widely separated ranges; this one is 1308, against
            // neighbours above 375000. The table treats all of them alike. Only the string that
            // ListImage returns is used as the key.
            urlCount[ToolboxStream.ListImage(1308)] = LineTableEditorAttribute.AllocateDockingPane(140955);
            urlCount[ToolboxStream.ListImage(38036)] = LineTableEditorAttribute.AllocateDockingPane(140959);
            urlCount[ToolboxStream.ListImage(375653)] = LineTableEditorAttribute.AllocateDockingPane(140963);
            urlCount[ToolboxStream.ListImage(375656)] = LineTableEditorAttribute.AllocateDockingPane(140967);
            urlCount[ToolboxStream.ListImage(375659)] = LineTableEditorAttribute.AllocateDockingPane(140971);
            urlCount[ToolboxStream.ListImage(369181)] = LineTableEditorAttribute.AllocateDockingPane(140975);
            urlCount[ToolboxStream.ListImage(375662)] = LineTableEditorAttribute.AllocateDockingPane(140979);
            urlCount[ToolboxStream.ListImage(50665)] = LineTableEditorAttribute.AllocateDockingPane(140983);
            urlCount[ToolboxStream.ListImage(375665)] = LineTableEditorAttribute.AllocateDockingPane(140987);
            urlCount[ToolboxStream.ListImage(375668)] = LineTableEditorAttribute.AllocateDockingPane(140991);
            urlCount[ToolboxStream.ListImage(375671)] = LineTableEditorAttribute.AllocateDockingPane(140995);
            urlCount[ToolboxStream.ListImage(375674)] = LineTableEditorAttribute.AllocateDockingPane(140999);
            urlCount[ToolboxStream.ListImage(375677)] = LineTableEditorAttribute.AllocateDockingPane(141003);
            urlCount[ToolboxStream.ListImage(375680)] = LineTableEditorAttribute.AllocateDockingPane(141007);
            urlCount[ToolboxStream.ListImage(375683)] = LineTableEditorAttribute.AllocateDockingPane(141011);
            urlCount[ToolboxStream.ListImage(375686)] = LineTableEditorAttribute.AllocateDockingPane(141015);
            urlCount[ToolboxStream.ListImage(4522)] = LineTableEditorAttribute.AllocateDockingPane(141019);
            urlCount[ToolboxStream.ListImage(375689)] = LineTableEditorAttribute.AllocateDockingPane(141023);
            urlCount[ToolboxStream.ListImage(53838)] = LineTableEditorAttribute.AllocateDockingPane(141027);
            urlCount[ToolboxStream.ListImage(375692)] = LineTableEditorAttribute.AllocateDockingPane(141031);
            urlCount[ToolboxStream.ListImage(40049)] = LineTableEditorAttribute.AllocateDockingPane(141035);
            urlCount[ToolboxStream.ListImage(375695)] = LineTableEditorAttribute.AllocateDockingPane(141039);
            urlCount[ToolboxStream.ListImage(375698)] = LineTableEditorAttribute.AllocateDockingPane(141043);
            urlCount[ToolboxStream.ListImage(1311)] = LineTableEditorAttribute.AllocateDockingPane(141047);
            urlCount[ToolboxStream.ListImage(15089)] = LineTableEditorAttribute.AllocateDockingPane(141051);
            urlCount[ToolboxStream.ListImage(364606)] = LineTableEditorAttribute.AllocateDockingPane(141055);
            urlCount[ToolboxStream.ListImage(375701)] = LineTableEditorAttribute.AllocateDockingPane(141059);
            urlCount[ToolboxStream.ListImage(375724)] = LineTableEditorAttribute.AllocateDockingPane(141063);
            urlCount[ToolboxStream.ListImage(375743)] = LineTableEditorAttribute.AllocateDockingPane(141067);
            urlCount[ToolboxStream.ListImage(375768)] = LineTableEditorAttribute.AllocateDockingPane(141071);
            urlCount[ToolboxStream.ListImage(375791)] = LineTableEditorAttribute.AllocateDockingPane(141075);
            urlCount[ToolboxStream.ListImage(376467)] = LineTableEditorAttribute.AllocateDockingPane(141079);
            urlCount[ToolboxStream.ListImage(13860)] = LineTableEditorAttribute.AllocateDockingPane(141083);
            urlCount[ToolboxStream.ListImage(13863)] = LineTableEditorAttribute.AllocateDockingPane(141087);
            urlCount[ToolboxStream.ListImage(13866)] = LineTableEditorAttribute.AllocateDockingPane(141091);
            urlCount[ToolboxStream.ListImage(13869)] = LineTableEditorAttribute.AllocateDockingPane(141095);
            urlCount[ToolboxStream.ListImage(13872)] = LineTableEditorAttribute.AllocateDockingPane(141099);
            urlCount[ToolboxStream.ListImage(13875)] = LineTableEditorAttribute.AllocateDockingPane(141103);
            urlCount[ToolboxStream.ListImage(53459)] = LineTableEditorAttribute.AllocateDockingPane(141107);
            urlCount[ToolboxStream.ListImage(375831)] = LineTableEditorAttribute.AllocateDockingPane(141111);
            urlCount[ToolboxStream.ListImage(375834)] = LineTableEditorAttribute.AllocateDockingPane(141115);
            urlCount[ToolboxStream.ListImage(375837)] = LineTableEditorAttribute.AllocateDockingPane(141119);
            urlCount[ToolboxStream.ListImage(53467)] = LineTableEditorAttribute.AllocateDockingPane(141123);
            urlCount[ToolboxStream.ListImage(50647)] = LineTableEditorAttribute.AllocateDockingPane(141127);
            urlCount[ToolboxStream.ListImage(375840)] = LineTableEditorAttribute.AllocateDockingPane(141131);
            urlCount[ToolboxStream.ListImage(50662)] = LineTableEditorAttribute.AllocateDockingPane(141135);
            urlCount[ToolboxStream.ListImage(370875)] = LineTableEditorAttribute.AllocateDockingPane(141139);
            urlCount[ToolboxStream.ListImage(375843)] = LineTableEditorAttribute.AllocateDockingPane(141143);
            urlCount[ToolboxStream.ListImage(4519)] = LineTableEditorAttribute.AllocateDockingPane(141147);
            urlCount[ToolboxStream.ListImage(375846)] = LineTableEditorAttribute.AllocateDockingPane(141151);
            urlCount[ToolboxStream.ListImage(4908)] = LineTableEditorAttribute.AllocateDockingPane(141155);
            urlCount[ToolboxStream.ListImage(375849)] = LineTableEditorAttribute.AllocateDockingPane(141159);
            urlCount[ToolboxStream.ListImage(50659)] = LineTableEditorAttribute.AllocateDockingPane(141163);
            urlCount[ToolboxStream.ListImage(375852)] = LineTableEditorAttribute.AllocateDockingPane(141167);
            urlCount[ToolboxStream.ListImage(375855)] = LineTableEditorAttribute.AllocateDockingPane(141171);
            urlCount[ToolboxStream.ListImage(1314)] = LineTableEditorAttribute.AllocateDockingPane(141175);
            urlCount[ToolboxStream.ListImage(19618)] = LineTableEditorAttribute.AllocateDockingPane(141179);
            urlCount[ToolboxStream.ListImage(375858)] = LineTableEditorAttribute.AllocateDockingPane(141183);
            urlCount[ToolboxStream.ListImage(375861)] = LineTableEditorAttribute.AllocateDockingPane(141187);
            urlCount[ToolboxStream.ListImage(375880)] = LineTableEditorAttribute.AllocateDockingPane(141191);
            urlCount[ToolboxStream.ListImage(375887)] = LineTableEditorAttribute.AllocateDockingPane(141195);
            urlCount[ToolboxStream.ListImage(375908)] = LineTableEditorAttribute.AllocateDockingPane(141199);
            urlCount[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(141203);
            urlCount[ToolboxStream.ListImage(382204)] = LineTableEditorAttribute.AllocateDockingPane(141207);
            // This line repeats the key argument from two lines above, 376279, with the value
            // argument 141211 instead of 141203. Under the overwrite rule, a lookup would see the
            // 141211 result, unless a later line with the same key replaces it again.
            urlCount[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(141211);
            urlCount[ToolboxStream.ListImage(376292)] = LineTableEditorAttribute.AllocateDockingPane(141215);
            urlCount[ToolboxStream.ListImage(376000)] = LineTableEditorAttribute.AllocateDockingPane(141219);
            urlCount[ToolboxStream.ListImage(376321)] = LineTableEditorAttribute.AllocateDockingPane(141223);
            urlCount[ToolboxStream.ListImage(376402)] = LineTableEditorAttribute.AllocateDockingPane(141227);
            urlCount[ToolboxStream.ListImage(376199)] = LineTableEditorAttribute.AllocateDockingPane(141231);
            urlCount[ToolboxStream.ListImage(376212)] = LineTableEditorAttribute.AllocateDockingPane(141235);
            urlCount[ToolboxStream.ListImage(376489)] = LineTableEditorAttribute.AllocateDockingPane(141239);
            urlCount[ToolboxStream.ListImage(376419)] = LineTableEditorAttribute.AllocateDockingPane(141243);
            urlCount[ToolboxStream.ListImage(377513)] = LineTableEditorAttribute.AllocateDockingPane(141247);
            urlCount[ToolboxStream.ListImage(376120)] = LineTableEditorAttribute.AllocateDockingPane(141251);
            urlCount[ToolboxStream.ListImage(376721)] = LineTableEditorAttribute.AllocateDockingPane(141255);
            // The key argument 376279 appears again, here with value argument 141259. If equal
            // arguments give equal keys, this value replaces the one stored earlier for that key.
            urlCount[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(141259);
            urlCount[ToolboxStream.ListImage(377626)] = LineTableEditorAttribute.AllocateDockingPane(141263);
            // The key argument 376279 repeats here and on the next line, with value arguments
            // 141267 and 141271. Only the later of the two could remain once both have run.
            urlCount[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(141267);
            urlCount[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(141271);
            urlCount[ToolboxStream.ListImage(375812)] = LineTableEditorAttribute.AllocateDockingPane(141275);
            urlCount[ToolboxStream.ListImage(375341)] = LineTableEditorAttribute.AllocateDockingPane(141279);
            urlCount[ToolboxStream.ListImage(376068)] = LineTableEditorAttribute.AllocateDockingPane(141283);
            urlCount[ToolboxStream.ListImage(376346)] = LineTableEditorAttribute.AllocateDockingPane(141287);
            // The key argument 376279 occurs again, paired with value argument 141291. It is still
            // not the last occurrence, so any value it stores can be replaced further down.
            urlCount[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(141291);
            urlCount[ToolboxStream.ListImage(376186)] = LineTableEditorAttribute.AllocateDockingPane(141295);
            urlCount[ToolboxStream.ListImage(376654)] = LineTableEditorAttribute.AllocateDockingPane(141299);
            urlCount[ToolboxStream.ListImage(376510)] = LineTableEditorAttribute.AllocateDockingPane(141303);
            urlCount[ToolboxStream.ListImage(376874)] = LineTableEditorAttribute.AllocateDockingPane(141307);
            urlCount[ToolboxStream.ListImage(377978)] = LineTableEditorAttribute.AllocateDockingPane(141311);
            urlCount[ToolboxStream.ListImage(376147)] = LineTableEditorAttribute.AllocateDockingPane(141315);
            urlCount[ToolboxStream.ListImage(376799)] = LineTableEditorAttribute.AllocateDockingPane(141319);
            // This is the last line that passes key argument 376279, with value argument 141323.
            // If ListImage returns one string for that argument, this AllocateDockingPane result
            // is the one left in the table. Entries counted by key are then fewer than the 223
            // assignments made.
            urlCount[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(141323);
            urlCount[ToolboxStream.ListImage(378091)] = LineTableEditorAttribute.AllocateDockingPane(141327);
            urlCount[ToolboxStream.ListImage(377607)] = LineTableEditorAttribute.AllocateDockingPane(141331);
            urlCount[ToolboxStream.ListImage(375929)] = LineTableEditorAttribute.AllocateDockingPane(141335);
            urlCount[ToolboxStream.ListImage(375950)] = LineTableEditorAttribute.AllocateDockingPane(141339);
            urlCount[ToolboxStream.ListImage(375959)] = LineTableEditorAttribute.AllocateDockingPane(141343);
            urlCount[ToolboxStream.ListImage(376028)] = LineTableEditorAttribute.AllocateDockingPane(141347);
            urlCount[ToolboxStream.ListImage(375993)] = LineTableEditorAttribute.AllocateDockingPane(141351);
            urlCount[ToolboxStream.ListImage(376979)] = LineTableEditorAttribute.AllocateDockingPane(141355);
            urlCount[ToolboxStream.ListImage(376013)] = LineTableEditorAttribute.AllocateDockingPane(141359);
            urlCount[ToolboxStream.ListImage(376564)] = LineTableEditorAttribute.AllocateDockingPane(141363);
            urlCount[ToolboxStream.ListImage(377155)] = LineTableEditorAttribute.AllocateDockingPane(141367);
            urlCount[ToolboxStream.ListImage(376672)] = LineTableEditorAttribute.AllocateDockingPane(141371);
            urlCount[ToolboxStream.ListImage(376093)] = LineTableEditorAttribute.AllocateDockingPane(141375);
            urlCount[ToolboxStream.ListImage(376848)] = LineTableEditorAttribute.AllocateDockingPane(141379);
            // Key argument 375439 was already used much earlier, paired there with value argument
            // 140875. This line's value argument is 141383. If the two calls give equal keys, the
            // value from this later line replaces the earlier one. Moving either line past the
            // other would swap which value survives.
            urlCount[ToolboxStream.ListImage(375439)] = LineTableEditorAttribute.AllocateDockingPane(141383);
            urlCount[ToolboxStream.ListImage(377072)] = LineTableEditorAttribute.AllocateDockingPane(141387);
            urlCount[ToolboxStream.ListImage(376521)] = LineTableEditorAttribute.AllocateDockingPane(141391);
            urlCount[ToolboxStream.ListImage(376998)] = LineTableEditorAttribute.AllocateDockingPane(141395);
            urlCount[ToolboxStream.ListImage(376915)] = LineTableEditorAttribute.AllocateDockingPane(141399);
            urlCount[ToolboxStream.ListImage(377049)] = LineTableEditorAttribute.AllocateDockingPane(141403);
            urlCount[ToolboxStream.ListImage(377128)] = LineTableEditorAttribute.AllocateDockingPane(141407);
            urlCount[ToolboxStream.ListImage(376478)] = LineTableEditorAttribute.AllocateDockingPane(141411);
            urlCount[ToolboxStream.ListImage(376869)] = LineTableEditorAttribute.AllocateDockingPane(141415);
            urlCount[ToolboxStream.ListImage(376260)] = LineTableEditorAttribute.AllocateDockingPane(141419);
            urlCount[ToolboxStream.ListImage(376231)] = LineTableEditorAttribute.AllocateDockingPane(141423);
            urlCount[ToolboxStream.ListImage(376590)] = LineTableEditorAttribute.AllocateDockingPane(141427);
            urlCount[ToolboxStream.ListImage(376825)] = LineTableEditorAttribute.AllocateDockingPane(141431);
            urlCount[ToolboxStream.ListImage(376726)] = LineTableEditorAttribute.AllocateDockingPane(141435);
            urlCount[ToolboxStream.ListImage(376373)] = LineTableEditorAttribute.AllocateDockingPane(141439);
            urlCount[ToolboxStream.ListImage(376945)] = LineTableEditorAttribute.AllocateDockingPane(141443);
            urlCount[ToolboxStream.ListImage(376900)] = LineTableEditorAttribute.AllocateDockingPane(141447);
            urlCount[ToolboxStream.ListImage(377022)] = LineTableEditorAttribute.AllocateDockingPane(141451);
            urlCount[ToolboxStream.ListImage(376442)] = LineTableEditorAttribute.AllocateDockingPane(141455);
            urlCount[ToolboxStream.ListImage(377229)] = LineTableEditorAttribute.AllocateDockingPane(141459);
            urlCount[ToolboxStream.ListImage(377174)] = LineTableEditorAttribute.AllocateDockingPane(141463);
            urlCount[ToolboxStream.ListImage(377187)] = LineTableEditorAttribute.AllocateDockingPane(141467);
            urlCount[ToolboxStream.ListImage(377253)] = LineTableEditorAttribute.AllocateDockingPane(141471);
            urlCount[ToolboxStream.ListImage(377210)] = LineTableEditorAttribute.AllocateDockingPane(141475);
            urlCount[ToolboxStream.ListImage(377242)] = LineTableEditorAttribute.AllocateDockingPane(141479);
            urlCount[ToolboxStream.ListImage(376667)] = LineTableEditorAttribute.AllocateDockingPane(141483);
            urlCount[ToolboxStream.ListImage(377266)] = LineTableEditorAttribute.AllocateDockingPane(141487);
            urlCount[ToolboxStream.ListImage(377338)] = LineTableEditorAttribute.AllocateDockingPane(141491);
            urlCount[ToolboxStream.ListImage(377283)] = LineTableEditorAttribute.AllocateDockingPane(141495);
            urlCount[ToolboxStream.ListImage(377296)] = LineTableEditorAttribute.AllocateDockingPane(141499);
            urlCount[ToolboxStream.ListImage(377319)] = LineTableEditorAttribute.AllocateDockingPane(141503);
            urlCount[ToolboxStream.ListImage(377406)] = LineTableEditorAttribute.AllocateDockingPane(141507);
            urlCount[ToolboxStream.ListImage(377351)] = LineTableEditorAttribute.AllocateDockingPane(141511);
            urlCount[ToolboxStream.ListImage(377364)] = LineTableEditorAttribute.AllocateDockingPane(141515);
            urlCount[ToolboxStream.ListImage(377387)] = LineTableEditorAttribute.AllocateDockingPane(141519);
            urlCount[ToolboxStream.ListImage(376893)] = LineTableEditorAttribute.AllocateDockingPane(141523);
            urlCount[ToolboxStream.ListImage(377419)] = LineTableEditorAttribute.AllocateDockingPane(141527);
            urlCount[ToolboxStream.ListImage(377487)] = LineTableEditorAttribute.AllocateDockingPane(141531);
            urlCount[ToolboxStream.ListImage(377432)] = LineTableEditorAttribute.AllocateDockingPane(141535);
            urlCount[ToolboxStream.ListImage(377445)] = LineTableEditorAttribute.AllocateDockingPane(141539);
            urlCount[ToolboxStream.ListImage(377500)] = LineTableEditorAttribute.AllocateDockingPane(141543);
            urlCount[ToolboxStream.ListImage(377468)] = LineTableEditorAttribute.AllocateDockingPane(141547);
            urlCount[ToolboxStream.ListImage(377111)] = LineTableEditorAttribute.AllocateDockingPane(141551);
            urlCount[ToolboxStream.ListImage(376708)] = LineTableEditorAttribute.AllocateDockingPane(141555);
            urlCount[ToolboxStream.ListImage(377581)] = LineTableEditorAttribute.AllocateDockingPane(141559);
            urlCount[ToolboxStream.ListImage(377526)] = LineTableEditorAttribute.AllocateDockingPane(141563);
            urlCount[ToolboxStream.ListImage(377539)] = LineTableEditorAttribute.AllocateDockingPane(141567);
            urlCount[ToolboxStream.ListImage(377562)] = LineTableEditorAttribute.AllocateDockingPane(141571);
            // These late lines draw key arguments from the 377000 range, mixed with some from the
            // 376000 range. The value arguments keep the same rise of 4 per line, so the value
            // side of the pattern holds to the end of the method.
            urlCount[ToolboxStream.ListImage(377594)] = LineTableEditorAttribute.AllocateDockingPane(141575);
            urlCount[ToolboxStream.ListImage(376934)] = LineTableEditorAttribute.AllocateDockingPane(141579);
            urlCount[ToolboxStream.ListImage(376804)] = LineTableEditorAttribute.AllocateDockingPane(141583);
            urlCount[ToolboxStream.ListImage(377694)] = LineTableEditorAttribute.AllocateDockingPane(141587);
            urlCount[ToolboxStream.ListImage(377639)] = LineTableEditorAttribute.AllocateDockingPane(141591);
            urlCount[ToolboxStream.ListImage(377652)] = LineTableEditorAttribute.AllocateDockingPane(141595);
            urlCount[ToolboxStream.ListImage(377718)] = LineTableEditorAttribute.AllocateDockingPane(141599);
            urlCount[ToolboxStream.ListImage(377675)] = LineTableEditorAttribute.AllocateDockingPane(141603);
            urlCount[ToolboxStream.ListImage(377707)] = LineTableEditorAttribute.AllocateDockingPane(141607);
            urlCount[ToolboxStream.ListImage(376751)] = LineTableEditorAttribute.AllocateDockingPane(141611);
            urlCount[ToolboxStream.ListImage(377731)] = LineTableEditorAttribute.AllocateDockingPane(141615);
            urlCount[ToolboxStream.ListImage(377803)] = LineTableEditorAttribute.AllocateDockingPane(141619);
            urlCount[ToolboxStream.ListImage(377748)] = LineTableEditorAttribute.AllocateDockingPane(141623);
            urlCount[ToolboxStream.ListImage(377761)] = LineTableEditorAttribute.AllocateDockingPane(141627);
            urlCount[ToolboxStream.ListImage(377784)] = LineTableEditorAttribute.AllocateDockingPane(141631);
            urlCount[ToolboxStream.ListImage(377871)] = LineTableEditorAttribute.AllocateDockingPane(141635);
            urlCount[ToolboxStream.ListImage(377816)] = LineTableEditorAttribute.AllocateDockingPane(141639);
            urlCount[ToolboxStream.ListImage(377829)] = LineTableEditorAttribute.AllocateDockingPane(141643);
            urlCount[ToolboxStream.ListImage(377852)] = LineTableEditorAttribute.AllocateDockingPane(141647);
            urlCount[ToolboxStream.ListImage(377104)] = LineTableEditorAttribute.AllocateDockingPane(141651);
            urlCount[ToolboxStream.ListImage(377884)] = LineTableEditorAttribute.AllocateDockingPane(141655);
            urlCount[ToolboxStream.ListImage(377952)] = LineTableEditorAttribute.AllocateDockingPane(141659);
            urlCount[ToolboxStream.ListImage(377897)] = LineTableEditorAttribute.AllocateDockingPane(141663);
            urlCount[ToolboxStream.ListImage(377910)] = LineTableEditorAttribute.AllocateDockingPane(141667);
            urlCount[ToolboxStream.ListImage(377965)] = LineTableEditorAttribute.AllocateDockingPane(141671);
            urlCount[ToolboxStream.ListImage(377933)] = LineTableEditorAttribute.AllocateDockingPane(141675);
            urlCount[ToolboxStream.ListImage(376966)] = LineTableEditorAttribute.AllocateDockingPane(141679);
            urlCount[ToolboxStream.ListImage(376786)] = LineTableEditorAttribute.AllocateDockingPane(141683);
            urlCount[ToolboxStream.ListImage(378046)] = LineTableEditorAttribute.AllocateDockingPane(141687);
            urlCount[ToolboxStream.ListImage(377991)] = LineTableEditorAttribute.AllocateDockingPane(141691);
            urlCount[ToolboxStream.ListImage(378004)] = LineTableEditorAttribute.AllocateDockingPane(141695);
            urlCount[ToolboxStream.ListImage(378027)] = LineTableEditorAttribute.AllocateDockingPane(141699);
            urlCount[ToolboxStream.ListImage(378059)] = LineTableEditorAttribute.AllocateDockingPane(141703);
            urlCount[ToolboxStream.ListImage(377011)] = LineTableEditorAttribute.AllocateDockingPane(141707);
            // Final assignment, with value argument 141711. After it runs, urlCount holds one
            // entry per distinct key produced by the 223 lines. When keys repeat, each keeps the
            // value from its lowest line in the method. No further steps follow, so the table is
            // complete once this line returns without an exception.
            urlCount[ToolboxStream.ListImage(378072)] = LineTableEditorAttribute.AllocateDockingPane(141711);
        }
    }
}
