/*
 * Builds a static string-to-integer table that `SplitPciture` fills with one pair per assignment.
 * Each key comes from `ToolboxStream.ListImage` and each value from
 * `LineTableEditorAttribute.AllocateDockingPane`, both called with integer literals. The method
 * takes no input and returns nothing. Its only effect is to replace the shared
 * `SelectionProvider.addressCollection` field with a new `Dictionary` and fill it in source order.
 * Keys use the default ordinal string comparison, and a key written twice keeps only its last
 * value, so the order of the assignments decides what the finished table holds.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class SelectionProvider : FormLoader
	{
		/// <summary>
		/// Callers must run this before any lookup in `addressCollection`, because this is where
		/// the table is created. Running it again throws away the previous dictionary and builds a
		/// new one from scratch, so code that kept a reference to the old dictionary goes on seeing
		/// the old contents. The method is static, so every `SelectionProvider` shares the one
		/// table, and it reads no instance state at all. Because it is private, only members of
		/// this partial class can start the build.
		/// </summary>
		private static void SplitPciture()
		{
			// A new dictionary is created rather than an existing one being cleared, so pairs from
			// an earlier build never linger. The field is assigned before any pair is added,
			// though. If a `ListImage` or `AllocateDockingPane` call below throws, the field is
			// left holding only the entries written so far. No initial capacity is given, so the
			// dictionary grows by resizing as the assignments run.
			SelectionProvider.addressCollection = new Dictionary<string, int>();
			// Each line uses the indexer setter, which adds the key when it is absent and
			// overwrites the value when it is present, so a repeated key never throws as `Add`
			// would. The setter does throw `ArgumentNullException` if `ListImage` returns null. C#
			// evaluates the key expression before the right-hand side, so on every line
			// `ListImage` runs first and `AllocateDockingPane` second. The value argument starts
			// at 141715 here and rises by exactly 4 per line.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375232)] = LineTableEditorAttribute.AllocateDockingPane(141715);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375243)] = LineTableEditorAttribute.AllocateDockingPane(141719);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375256)] = LineTableEditorAttribute.AllocateDockingPane(141723);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375273)] = LineTableEditorAttribute.AllocateDockingPane(141727);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375294)] = LineTableEditorAttribute.AllocateDockingPane(141731);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375307)] = LineTableEditorAttribute.AllocateDockingPane(141735);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375322)] = LineTableEditorAttribute.AllocateDockingPane(141739);
			// The key argument 376045 breaks the ascending run of key arguments around it, while
			// the value argument keeps its step of 4. Nothing here depends on the order of keys,
			// so a key argument may sit anywhere as long as it does not repeat.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376045)] = LineTableEditorAttribute.AllocateDockingPane(141743);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375362)] = LineTableEditorAttribute.AllocateDockingPane(141747);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375381)] = LineTableEditorAttribute.AllocateDockingPane(141751);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375402)] = LineTableEditorAttribute.AllocateDockingPane(141755);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375419)] = LineTableEditorAttribute.AllocateDockingPane(141759);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375428)] = LineTableEditorAttribute.AllocateDockingPane(141763);
			// The key argument 375439 is written again much later with value argument 142275. That
			// later write overwrites this one, so the value produced here from 141767 does not
			// survive in the finished table. Moving either line past the other would change which
			// value remains.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375439)] = LineTableEditorAttribute.AllocateDockingPane(141767);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375452)] = LineTableEditorAttribute.AllocateDockingPane(141771);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375465)] = LineTableEditorAttribute.AllocateDockingPane(141775);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375476)] = LineTableEditorAttribute.AllocateDockingPane(141779);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375485)] = LineTableEditorAttribute.AllocateDockingPane(141783);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375492)] = LineTableEditorAttribute.AllocateDockingPane(141787);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375499)] = LineTableEditorAttribute.AllocateDockingPane(141791);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375510)] = LineTableEditorAttribute.AllocateDockingPane(141795);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375519)] = LineTableEditorAttribute.AllocateDockingPane(141799);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375528)] = LineTableEditorAttribute.AllocateDockingPane(141803);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375535)] = LineTableEditorAttribute.AllocateDockingPane(141807);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375546)] = LineTableEditorAttribute.AllocateDockingPane(141811);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375557)] = LineTableEditorAttribute.AllocateDockingPane(141815);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375566)] = LineTableEditorAttribute.AllocateDockingPane(141819);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375577)] = LineTableEditorAttribute.AllocateDockingPane(141823);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375596)] = LineTableEditorAttribute.AllocateDockingPane(141827);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375605)] = LineTableEditorAttribute.AllocateDockingPane(141831);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375616)] = LineTableEditorAttribute.AllocateDockingPane(141835);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375631)] = LineTableEditorAttribute.AllocateDockingPane(141839);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375648)] = LineTableEditorAttribute.AllocateDockingPane(141843);
			// Small key arguments such as 1308 and 38036 appear among the large ones. They pass
			// through `ListImage` like every other argument, and this method treats them no
			// differently.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(1308)] = LineTableEditorAttribute.AllocateDockingPane(141847);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(38036)] = LineTableEditorAttribute.AllocateDockingPane(141851);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375653)] = LineTableEditorAttribute.AllocateDockingPane(141855);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375656)] = LineTableEditorAttribute.AllocateDockingPane(141859);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375659)] = LineTableEditorAttribute.AllocateDockingPane(141863);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(369181)] = LineTableEditorAttribute.AllocateDockingPane(141867);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375662)] = LineTableEditorAttribute.AllocateDockingPane(141871);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(50665)] = LineTableEditorAttribute.AllocateDockingPane(141875);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375665)] = LineTableEditorAttribute.AllocateDockingPane(141879);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375668)] = LineTableEditorAttribute.AllocateDockingPane(141883);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375671)] = LineTableEditorAttribute.AllocateDockingPane(141887);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375674)] = LineTableEditorAttribute.AllocateDockingPane(141891);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375677)] = LineTableEditorAttribute.AllocateDockingPane(141895);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375680)] = LineTableEditorAttribute.AllocateDockingPane(141899);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375683)] = LineTableEditorAttribute.AllocateDockingPane(141903);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375686)] = LineTableEditorAttribute.AllocateDockingPane(141907);
			// Key arguments 4522 here and 4519 further down differ by 3 but are separate keys.
			// Each gets its own value unless `ListImage` happens to return the same string for
			// both.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(4522)] = LineTableEditorAttribute.AllocateDockingPane(141911);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375689)] = LineTableEditorAttribute.AllocateDockingPane(141915);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(53838)] = LineTableEditorAttribute.AllocateDockingPane(141919);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375692)] = LineTableEditorAttribute.AllocateDockingPane(141923);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(40049)] = LineTableEditorAttribute.AllocateDockingPane(141927);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375695)] = LineTableEditorAttribute.AllocateDockingPane(141931);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375698)] = LineTableEditorAttribute.AllocateDockingPane(141935);
			// Key arguments 1308, 1311 and 1314 are spread over three distant lines rather than
			// kept together. Each still stores the value produced from its own line's argument.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(1311)] = LineTableEditorAttribute.AllocateDockingPane(141939);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(15089)] = LineTableEditorAttribute.AllocateDockingPane(141943);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(364606)] = LineTableEditorAttribute.AllocateDockingPane(141947);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375701)] = LineTableEditorAttribute.AllocateDockingPane(141951);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375724)] = LineTableEditorAttribute.AllocateDockingPane(141955);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375743)] = LineTableEditorAttribute.AllocateDockingPane(141959);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375768)] = LineTableEditorAttribute.AllocateDockingPane(141963);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375791)] = LineTableEditorAttribute.AllocateDockingPane(141967);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376467)] = LineTableEditorAttribute.AllocateDockingPane(141971);
			// This run uses key arguments 13860 to 13875 in steps of 3 while the value argument
			// keeps stepping by 4. Each pair is independent, so a run like this could be reordered
			// without changing the table, provided no key in it repeats elsewhere.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(13860)] = LineTableEditorAttribute.AllocateDockingPane(141975);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(13863)] = LineTableEditorAttribute.AllocateDockingPane(141979);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(13866)] = LineTableEditorAttribute.AllocateDockingPane(141983);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(13869)] = LineTableEditorAttribute.AllocateDockingPane(141987);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(13872)] = LineTableEditorAttribute.AllocateDockingPane(141991);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(13875)] = LineTableEditorAttribute.AllocateDockingPane(141995);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(53459)] = LineTableEditorAttribute.AllocateDockingPane(141999);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375831)] = LineTableEditorAttribute.AllocateDockingPane(142003);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375834)] = LineTableEditorAttribute.AllocateDockingPane(142007);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375837)] = LineTableEditorAttribute.AllocateDockingPane(142011);
			// Key arguments 53459 here and 53467 just above are distinct. Neither is overwritten
			// later, so both values stay in the table.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(53467)] = LineTableEditorAttribute.AllocateDockingPane(142015);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(50647)] = LineTableEditorAttribute.AllocateDockingPane(142019);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375840)] = LineTableEditorAttribute.AllocateDockingPane(142023);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(50662)] = LineTableEditorAttribute.AllocateDockingPane(142027);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(370875)] = LineTableEditorAttribute.AllocateDockingPane(142031);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375843)] = LineTableEditorAttribute.AllocateDockingPane(142035);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(4519)] = LineTableEditorAttribute.AllocateDockingPane(142039);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375846)] = LineTableEditorAttribute.AllocateDockingPane(142043);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(4908)] = LineTableEditorAttribute.AllocateDockingPane(142047);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375849)] = LineTableEditorAttribute.AllocateDockingPane(142051);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(50659)] = LineTableEditorAttribute.AllocateDockingPane(142055);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375852)] = LineTableEditorAttribute.AllocateDockingPane(142059);
			// The value argument on any line is 141715 plus 4 times the number of assignments
			// before it. This line has 87 earlier assignments, giving 141715 + 348 = 142063. The
			// step holds only while lines are neither inserted nor removed in the middle without
			// every later value argument shifting with them.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375855)] = LineTableEditorAttribute.AllocateDockingPane(142063);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(1314)] = LineTableEditorAttribute.AllocateDockingPane(142067);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(19618)] = LineTableEditorAttribute.AllocateDockingPane(142071);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375858)] = LineTableEditorAttribute.AllocateDockingPane(142075);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375861)] = LineTableEditorAttribute.AllocateDockingPane(142079);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375880)] = LineTableEditorAttribute.AllocateDockingPane(142083);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375887)] = LineTableEditorAttribute.AllocateDockingPane(142087);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375908)] = LineTableEditorAttribute.AllocateDockingPane(142091);
			// The key argument 376279 first appears here and is reused on six later lines. Each
			// reuse overwrites the stored value, and the last one, with value argument 142215,
			// decides what the table holds. If the fill stops early because a later call throws,
			// the field can keep one of the earlier values for this key instead.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(142095);
			// The key argument 382204 lies outside the range of its neighbours but is handled
			// exactly like them.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(382204)] = LineTableEditorAttribute.AllocateDockingPane(142099);
			// This is the second write to key argument 376279, replacing the value stored two
			// lines up. Since the last write wins, the value from 142103 here is itself replaced
			// by the writes that follow.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(142103);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376292)] = LineTableEditorAttribute.AllocateDockingPane(142107);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376000)] = LineTableEditorAttribute.AllocateDockingPane(142111);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376321)] = LineTableEditorAttribute.AllocateDockingPane(142115);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376402)] = LineTableEditorAttribute.AllocateDockingPane(142119);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376199)] = LineTableEditorAttribute.AllocateDockingPane(142123);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376212)] = LineTableEditorAttribute.AllocateDockingPane(142127);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376489)] = LineTableEditorAttribute.AllocateDockingPane(142131);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376419)] = LineTableEditorAttribute.AllocateDockingPane(142135);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377513)] = LineTableEditorAttribute.AllocateDockingPane(142139);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376120)] = LineTableEditorAttribute.AllocateDockingPane(142143);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376721)] = LineTableEditorAttribute.AllocateDockingPane(142147);
			// Third write to key argument 376279. Its value from 142151 lasts only until the next
			// write to the same key.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(142151);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377626)] = LineTableEditorAttribute.AllocateDockingPane(142155);
			// Fourth write to key argument 376279. The very next line writes the same key again,
			// so the value from 142159 is replaced immediately.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(142159);
			// Two writes to key argument 376279 in a row mean the line above leaves nothing in the
			// final table. Its `AllocateDockingPane` call still runs, however, in the same order
			// as before.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(142163);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375812)] = LineTableEditorAttribute.AllocateDockingPane(142167);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375341)] = LineTableEditorAttribute.AllocateDockingPane(142171);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376068)] = LineTableEditorAttribute.AllocateDockingPane(142175);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376346)] = LineTableEditorAttribute.AllocateDockingPane(142179);
			// Sixth write to key argument 376279, storing the value from 142183. One more write to
			// this key follows.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(142183);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376186)] = LineTableEditorAttribute.AllocateDockingPane(142187);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376654)] = LineTableEditorAttribute.AllocateDockingPane(142191);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376510)] = LineTableEditorAttribute.AllocateDockingPane(142195);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376874)] = LineTableEditorAttribute.AllocateDockingPane(142199);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377978)] = LineTableEditorAttribute.AllocateDockingPane(142203);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376147)] = LineTableEditorAttribute.AllocateDockingPane(142207);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376799)] = LineTableEditorAttribute.AllocateDockingPane(142211);
			// This is the final write for key argument 376279, so the value from
			// `AllocateDockingPane(142215)` is the one left in the table. Without this line, the
			// value from 142183 written on the earlier line would survive instead.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(142215);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(378091)] = LineTableEditorAttribute.AllocateDockingPane(142219);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377607)] = LineTableEditorAttribute.AllocateDockingPane(142223);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375929)] = LineTableEditorAttribute.AllocateDockingPane(142227);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375950)] = LineTableEditorAttribute.AllocateDockingPane(142231);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375959)] = LineTableEditorAttribute.AllocateDockingPane(142235);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376028)] = LineTableEditorAttribute.AllocateDockingPane(142239);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375993)] = LineTableEditorAttribute.AllocateDockingPane(142243);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376979)] = LineTableEditorAttribute.AllocateDockingPane(142247);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376013)] = LineTableEditorAttribute.AllocateDockingPane(142251);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376564)] = LineTableEditorAttribute.AllocateDockingPane(142255);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377155)] = LineTableEditorAttribute.AllocateDockingPane(142259);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376672)] = LineTableEditorAttribute.AllocateDockingPane(142263);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376093)] = LineTableEditorAttribute.AllocateDockingPane(142267);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376848)] = LineTableEditorAttribute.AllocateDockingPane(142271);
			// This is the last write for key argument 375439, overwriting the pair stored near the
			// top of the method. The table therefore keeps the value from
			// `AllocateDockingPane(142275)` for that key.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(375439)] = LineTableEditorAttribute.AllocateDockingPane(142275);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377072)] = LineTableEditorAttribute.AllocateDockingPane(142279);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376521)] = LineTableEditorAttribute.AllocateDockingPane(142283);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376998)] = LineTableEditorAttribute.AllocateDockingPane(142287);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376915)] = LineTableEditorAttribute.AllocateDockingPane(142291);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377049)] = LineTableEditorAttribute.AllocateDockingPane(142295);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377128)] = LineTableEditorAttribute.AllocateDockingPane(142299);
			// Counting repeats, the 223 assignments use 216 distinct key arguments, so the
			// finished table holds at most 216 entries. It holds fewer if `ListImage` returns
			// equal strings for different arguments, because the dictionary compares the string
			// keys, not the integers that produced them.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376478)] = LineTableEditorAttribute.AllocateDockingPane(142303);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376869)] = LineTableEditorAttribute.AllocateDockingPane(142307);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376260)] = LineTableEditorAttribute.AllocateDockingPane(142311);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376231)] = LineTableEditorAttribute.AllocateDockingPane(142315);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376590)] = LineTableEditorAttribute.AllocateDockingPane(142319);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376825)] = LineTableEditorAttribute.AllocateDockingPane(142323);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376726)] = LineTableEditorAttribute.AllocateDockingPane(142327);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376373)] = LineTableEditorAttribute.AllocateDockingPane(142331);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376945)] = LineTableEditorAttribute.AllocateDockingPane(142335);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376900)] = LineTableEditorAttribute.AllocateDockingPane(142339);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377022)] = LineTableEditorAttribute.AllocateDockingPane(142343);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376442)] = LineTableEditorAttribute.AllocateDockingPane(142347);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377229)] = LineTableEditorAttribute.AllocateDockingPane(142351);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377174)] = LineTableEditorAttribute.AllocateDockingPane(142355);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377187)] = LineTableEditorAttribute.AllocateDockingPane(142359);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377253)] = LineTableEditorAttribute.AllocateDockingPane(142363);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377210)] = LineTableEditorAttribute.AllocateDockingPane(142367);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377242)] = LineTableEditorAttribute.AllocateDockingPane(142371);
			// Key argument 376667 here and 376672 earlier are close in value but are different
			// keys, and neither overwrites the other.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376667)] = LineTableEditorAttribute.AllocateDockingPane(142375);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377266)] = LineTableEditorAttribute.AllocateDockingPane(142379);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377338)] = LineTableEditorAttribute.AllocateDockingPane(142383);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377283)] = LineTableEditorAttribute.AllocateDockingPane(142387);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377296)] = LineTableEditorAttribute.AllocateDockingPane(142391);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377319)] = LineTableEditorAttribute.AllocateDockingPane(142395);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377406)] = LineTableEditorAttribute.AllocateDockingPane(142399);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377351)] = LineTableEditorAttribute.AllocateDockingPane(142403);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377364)] = LineTableEditorAttribute.AllocateDockingPane(142407);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377387)] = LineTableEditorAttribute.AllocateDockingPane(142411);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376893)] = LineTableEditorAttribute.AllocateDockingPane(142415);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377419)] = LineTableEditorAttribute.AllocateDockingPane(142419);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377487)] = LineTableEditorAttribute.AllocateDockingPane(142423);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377432)] = LineTableEditorAttribute.AllocateDockingPane(142427);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377445)] = LineTableEditorAttribute.AllocateDockingPane(142431);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377500)] = LineTableEditorAttribute.AllocateDockingPane(142435);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377468)] = LineTableEditorAttribute.AllocateDockingPane(142439);
			// Key argument 377111 here and 377104 further down are distinct keys. Each keeps the
			// value from its own line, so the table holds separate entries for them.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377111)] = LineTableEditorAttribute.AllocateDockingPane(142443);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376708)] = LineTableEditorAttribute.AllocateDockingPane(142447);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377581)] = LineTableEditorAttribute.AllocateDockingPane(142451);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377526)] = LineTableEditorAttribute.AllocateDockingPane(142455);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377539)] = LineTableEditorAttribute.AllocateDockingPane(142459);
			// Keys are compared ordinally, so two strings that differ only in letter case or
			// Unicode normalisation form count as different keys and get separate entries.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377562)] = LineTableEditorAttribute.AllocateDockingPane(142463);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377594)] = LineTableEditorAttribute.AllocateDockingPane(142467);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376934)] = LineTableEditorAttribute.AllocateDockingPane(142471);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376804)] = LineTableEditorAttribute.AllocateDockingPane(142475);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377694)] = LineTableEditorAttribute.AllocateDockingPane(142479);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377639)] = LineTableEditorAttribute.AllocateDockingPane(142483);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377652)] = LineTableEditorAttribute.AllocateDockingPane(142487);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377718)] = LineTableEditorAttribute.AllocateDockingPane(142491);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377675)] = LineTableEditorAttribute.AllocateDockingPane(142495);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377707)] = LineTableEditorAttribute.AllocateDockingPane(142499);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376751)] = LineTableEditorAttribute.AllocateDockingPane(142503);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377731)] = LineTableEditorAttribute.AllocateDockingPane(142507);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377803)] = LineTableEditorAttribute.AllocateDockingPane(142511);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377748)] = LineTableEditorAttribute.AllocateDockingPane(142515);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377761)] = LineTableEditorAttribute.AllocateDockingPane(142519);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377784)] = LineTableEditorAttribute.AllocateDockingPane(142523);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377871)] = LineTableEditorAttribute.AllocateDockingPane(142527);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377816)] = LineTableEditorAttribute.AllocateDockingPane(142531);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377829)] = LineTableEditorAttribute.AllocateDockingPane(142535);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377852)] = LineTableEditorAttribute.AllocateDockingPane(142539);
			// The value argument 142543 is 207 steps of 4 past the first, which matches this being
			// the 208th assignment counted from the top.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377104)] = LineTableEditorAttribute.AllocateDockingPane(142543);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377884)] = LineTableEditorAttribute.AllocateDockingPane(142547);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377952)] = LineTableEditorAttribute.AllocateDockingPane(142551);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377897)] = LineTableEditorAttribute.AllocateDockingPane(142555);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377910)] = LineTableEditorAttribute.AllocateDockingPane(142559);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377965)] = LineTableEditorAttribute.AllocateDockingPane(142563);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377933)] = LineTableEditorAttribute.AllocateDockingPane(142567);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376966)] = LineTableEditorAttribute.AllocateDockingPane(142571);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(376786)] = LineTableEditorAttribute.AllocateDockingPane(142575);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(378046)] = LineTableEditorAttribute.AllocateDockingPane(142579);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377991)] = LineTableEditorAttribute.AllocateDockingPane(142583);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(378004)] = LineTableEditorAttribute.AllocateDockingPane(142587);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(378027)] = LineTableEditorAttribute.AllocateDockingPane(142591);
			SelectionProvider.addressCollection[ToolboxStream.ListImage(378059)] = LineTableEditorAttribute.AllocateDockingPane(142595);
			// Key argument 377011 is out of order with its neighbours but is written only once, so
			// its value stays in the finished table.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(377011)] = LineTableEditorAttribute.AllocateDockingPane(142599);
			// This is the last assignment, and after it the method returns with the table
			// complete. Its value argument 142603 is 222 steps of 4 past 141715, matching the 223
			// assignments in total.
			SelectionProvider.addressCollection[ToolboxStream.ListImage(378072)] = LineTableEditorAttribute.AllocateDockingPane(142603);
		}
	}
}
