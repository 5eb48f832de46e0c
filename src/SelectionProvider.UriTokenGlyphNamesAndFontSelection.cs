/*
 * Turns the name of a selected table into a pair of active lookups, then uses that pair to turn
 * integer codes into byte arrays. ViewSelection fills the static string-to-int table uriToken,
 * which is one of fourteen candidate tables. GenerateLine normalises an incoming string, picks a
 * name-to-index dictionary (activeKeywords) and an index-to-bytes table (nodeLength), and rebuilds
 * the one-entry nodeToken array that ExtractReference returns. OpenStream then follows
 * firstMessage to a name, activeKeywords to an index and nodeLength to the bytes, so it sees
 * whatever pair GenerateLine chose last. RegisterContext remaps a few integer codes, and
 * RebuildStore hands client creation to a new DeviceType.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class SelectionProvider : FormLoader
	{
		/// <summary>
		/// Builds uriToken from scratch on each call, replacing any earlier dictionary instead of
		/// adding to it. Each entry pairs a key string from ToolboxStream.ListImage with an integer
		/// from LineTableEditorAttribute.AllocateDockingPane. The integer argument rises by 4 on
		/// every line, from 132991 to 133879, which gives 223 assignments. GenerateLine can select
		/// uriToken as activeKeywords, so this method should run before that branch is taken if the
		/// table is to be filled.
		/// </summary>
		private static void ViewSelection()
		{
			// Uses the default string comparer, so keys are matched exactly and case-sensitively
			// when OpenStream later calls TryGetValue on this table as activeKeywords.
			uriToken = new Dictionary<string, int>();
			// The indexer assignment is used instead of Add. A repeated key replaces the earlier
			// value rather than throwing ArgumentException, so the order of these lines matters
			// whenever two calls yield the same key string.
			uriToken[ToolboxStream.ListImage(375232)] = LineTableEditorAttribute.AllocateDockingPane(132991);
			uriToken[ToolboxStream.ListImage(375243)] = LineTableEditorAttribute.AllocateDockingPane(132995);
			uriToken[ToolboxStream.ListImage(375256)] = LineTableEditorAttribute.AllocateDockingPane(132999);
			uriToken[ToolboxStream.ListImage(375273)] = LineTableEditorAttribute.AllocateDockingPane(133003);
			uriToken[ToolboxStream.ListImage(375294)] = LineTableEditorAttribute.AllocateDockingPane(133007);
			uriToken[ToolboxStream.ListImage(375307)] = LineTableEditorAttribute.AllocateDockingPane(133011);
			uriToken[ToolboxStream.ListImage(375322)] = LineTableEditorAttribute.AllocateDockingPane(133015);
			uriToken[ToolboxStream.ListImage(376045)] = LineTableEditorAttribute.AllocateDockingPane(133019);
			uriToken[ToolboxStream.ListImage(375362)] = LineTableEditorAttribute.AllocateDockingPane(133023);
			uriToken[ToolboxStream.ListImage(375381)] = LineTableEditorAttribute.AllocateDockingPane(133027);
			uriToken[ToolboxStream.ListImage(375402)] = LineTableEditorAttribute.AllocateDockingPane(133031);
			uriToken[ToolboxStream.ListImage(375419)] = LineTableEditorAttribute.AllocateDockingPane(133035);
			uriToken[ToolboxStream.ListImage(375428)] = LineTableEditorAttribute.AllocateDockingPane(133039);
			// ListImage(375439) is called again further down with AllocateDockingPane(133551). If
			// both calls give the same string, the later value replaces this one.
			uriToken[ToolboxStream.ListImage(375439)] = LineTableEditorAttribute.AllocateDockingPane(133043);
			uriToken[ToolboxStream.ListImage(375452)] = LineTableEditorAttribute.AllocateDockingPane(133047);
			uriToken[ToolboxStream.ListImage(375465)] = LineTableEditorAttribute.AllocateDockingPane(133051);
			uriToken[ToolboxStream.ListImage(375476)] = LineTableEditorAttribute.AllocateDockingPane(133055);
			uriToken[ToolboxStream.ListImage(375485)] = LineTableEditorAttribute.AllocateDockingPane(133059);
			uriToken[ToolboxStream.ListImage(375492)] = LineTableEditorAttribute.AllocateDockingPane(133063);
			uriToken[ToolboxStream.ListImage(375499)] = LineTableEditorAttribute.AllocateDockingPane(133067);
			uriToken[ToolboxStream.ListImage(375510)] = LineTableEditorAttribute.AllocateDockingPane(133071);
			uriToken[ToolboxStream.ListImage(375519)] = LineTableEditorAttribute.AllocateDockingPane(133075);
			uriToken[ToolboxStream.ListImage(375528)] = LineTableEditorAttribute.AllocateDockingPane(133079);
			uriToken[ToolboxStream.ListImage(375535)] = LineTableEditorAttribute.AllocateDockingPane(133083);
			uriToken[ToolboxStream.ListImage(375546)] = LineTableEditorAttribute.AllocateDockingPane(133087);
			uriToken[ToolboxStream.ListImage(375557)] = LineTableEditorAttribute.AllocateDockingPane(133091);
			uriToken[ToolboxStream.ListImage(375566)] = LineTableEditorAttribute.AllocateDockingPane(133095);
			uriToken[ToolboxStream.ListImage(375577)] = LineTableEditorAttribute.AllocateDockingPane(133099);
			uriToken[ToolboxStream.ListImage(375596)] = LineTableEditorAttribute.AllocateDockingPane(133103);
			uriToken[ToolboxStream.ListImage(375605)] = LineTableEditorAttribute.AllocateDockingPane(133107);
			uriToken[ToolboxStream.ListImage(375616)] = LineTableEditorAttribute.AllocateDockingPane(133111);
			uriToken[ToolboxStream.ListImage(375631)] = LineTableEditorAttribute.AllocateDockingPane(133115);
			uriToken[ToolboxStream.ListImage(375648)] = LineTableEditorAttribute.AllocateDockingPane(133119);
			uriToken[ToolboxStream.ListImage(1308)] = LineTableEditorAttribute.AllocateDockingPane(133123);
			uriToken[ToolboxStream.ListImage(38036)] = LineTableEditorAttribute.AllocateDockingPane(133127);
			uriToken[ToolboxStream.ListImage(375653)] = LineTableEditorAttribute.AllocateDockingPane(133131);
			uriToken[ToolboxStream.ListImage(375656)] = LineTableEditorAttribute.AllocateDockingPane(133135);
			uriToken[ToolboxStream.ListImage(375659)] = LineTableEditorAttribute.AllocateDockingPane(133139);
			uriToken[ToolboxStream.ListImage(369181)] = LineTableEditorAttribute.AllocateDockingPane(133143);
			uriToken[ToolboxStream.ListImage(375662)] = LineTableEditorAttribute.AllocateDockingPane(133147);
			uriToken[ToolboxStream.ListImage(50665)] = LineTableEditorAttribute.AllocateDockingPane(133151);
			uriToken[ToolboxStream.ListImage(375665)] = LineTableEditorAttribute.AllocateDockingPane(133155);
			uriToken[ToolboxStream.ListImage(375668)] = LineTableEditorAttribute.AllocateDockingPane(133159);
			uriToken[ToolboxStream.ListImage(375671)] = LineTableEditorAttribute.AllocateDockingPane(133163);
			uriToken[ToolboxStream.ListImage(375674)] = LineTableEditorAttribute.AllocateDockingPane(133167);
			uriToken[ToolboxStream.ListImage(375677)] = LineTableEditorAttribute.AllocateDockingPane(133171);
			uriToken[ToolboxStream.ListImage(375680)] = LineTableEditorAttribute.AllocateDockingPane(133175);
			uriToken[ToolboxStream.ListImage(375683)] = LineTableEditorAttribute.AllocateDockingPane(133179);
			uriToken[ToolboxStream.ListImage(375686)] = LineTableEditorAttribute.AllocateDockingPane(133183);
			uriToken[ToolboxStream.ListImage(4522)] = LineTableEditorAttribute.AllocateDockingPane(133187);
			uriToken[ToolboxStream.ListImage(375689)] = LineTableEditorAttribute.AllocateDockingPane(133191);
			uriToken[ToolboxStream.ListImage(53838)] = LineTableEditorAttribute.AllocateDockingPane(133195);
			uriToken[ToolboxStream.ListImage(375692)] = LineTableEditorAttribute.AllocateDockingPane(133199);
			uriToken[ToolboxStream.ListImage(40049)] = LineTableEditorAttribute.AllocateDockingPane(133203);
			uriToken[ToolboxStream.ListImage(375695)] = LineTableEditorAttribute.AllocateDockingPane(133207);
			uriToken[ToolboxStream.ListImage(375698)] = LineTableEditorAttribute.AllocateDockingPane(133211);
			uriToken[ToolboxStream.ListImage(1311)] = LineTableEditorAttribute.AllocateDockingPane(133215);
			uriToken[ToolboxStream.ListImage(15089)] = LineTableEditorAttribute.AllocateDockingPane(133219);
			uriToken[ToolboxStream.ListImage(364606)] = LineTableEditorAttribute.AllocateDockingPane(133223);
			uriToken[ToolboxStream.ListImage(375701)] = LineTableEditorAttribute.AllocateDockingPane(133227);
			uriToken[ToolboxStream.ListImage(375724)] = LineTableEditorAttribute.AllocateDockingPane(133231);
			uriToken[ToolboxStream.ListImage(375743)] = LineTableEditorAttribute.AllocateDockingPane(133235);
			uriToken[ToolboxStream.ListImage(375768)] = LineTableEditorAttribute.AllocateDockingPane(133239);
			uriToken[ToolboxStream.ListImage(375791)] = LineTableEditorAttribute.AllocateDockingPane(133243);
			uriToken[ToolboxStream.ListImage(376467)] = LineTableEditorAttribute.AllocateDockingPane(133247);
			uriToken[ToolboxStream.ListImage(13860)] = LineTableEditorAttribute.AllocateDockingPane(133251);
			uriToken[ToolboxStream.ListImage(13863)] = LineTableEditorAttribute.AllocateDockingPane(133255);
			uriToken[ToolboxStream.ListImage(13866)] = LineTableEditorAttribute.AllocateDockingPane(133259);
			uriToken[ToolboxStream.ListImage(13869)] = LineTableEditorAttribute.AllocateDockingPane(133263);
			uriToken[ToolboxStream.ListImage(13872)] = LineTableEditorAttribute.AllocateDockingPane(133267);
			uriToken[ToolboxStream.ListImage(13875)] = LineTableEditorAttribute.AllocateDockingPane(133271);
			uriToken[ToolboxStream.ListImage(53459)] = LineTableEditorAttribute.AllocateDockingPane(133275);
			uriToken[ToolboxStream.ListImage(375831)] = LineTableEditorAttribute.AllocateDockingPane(133279);
			uriToken[ToolboxStream.ListImage(375834)] = LineTableEditorAttribute.AllocateDockingPane(133283);
			uriToken[ToolboxStream.ListImage(375837)] = LineTableEditorAttribute.AllocateDockingPane(133287);
			uriToken[ToolboxStream.ListImage(53467)] = LineTableEditorAttribute.AllocateDockingPane(133291);
			uriToken[ToolboxStream.ListImage(50647)] = LineTableEditorAttribute.AllocateDockingPane(133295);
			uriToken[ToolboxStream.ListImage(375840)] = LineTableEditorAttribute.AllocateDockingPane(133299);
			uriToken[ToolboxStream.ListImage(50662)] = LineTableEditorAttribute.AllocateDockingPane(133303);
			uriToken[ToolboxStream.ListImage(370875)] = LineTableEditorAttribute.AllocateDockingPane(133307);
			uriToken[ToolboxStream.ListImage(375843)] = LineTableEditorAttribute.AllocateDockingPane(133311);
			uriToken[ToolboxStream.ListImage(4519)] = LineTableEditorAttribute.AllocateDockingPane(133315);
			uriToken[ToolboxStream.ListImage(375846)] = LineTableEditorAttribute.AllocateDockingPane(133319);
			uriToken[ToolboxStream.ListImage(4908)] = LineTableEditorAttribute.AllocateDockingPane(133323);
			uriToken[ToolboxStream.ListImage(375849)] = LineTableEditorAttribute.AllocateDockingPane(133327);
			uriToken[ToolboxStream.ListImage(50659)] = LineTableEditorAttribute.AllocateDockingPane(133331);
			uriToken[ToolboxStream.ListImage(375852)] = LineTableEditorAttribute.AllocateDockingPane(133335);
			uriToken[ToolboxStream.ListImage(375855)] = LineTableEditorAttribute.AllocateDockingPane(133339);
			uriToken[ToolboxStream.ListImage(1314)] = LineTableEditorAttribute.AllocateDockingPane(133343);
			uriToken[ToolboxStream.ListImage(19618)] = LineTableEditorAttribute.AllocateDockingPane(133347);
			uriToken[ToolboxStream.ListImage(375858)] = LineTableEditorAttribute.AllocateDockingPane(133351);
			uriToken[ToolboxStream.ListImage(375861)] = LineTableEditorAttribute.AllocateDockingPane(133355);
			uriToken[ToolboxStream.ListImage(375880)] = LineTableEditorAttribute.AllocateDockingPane(133359);
			uriToken[ToolboxStream.ListImage(375887)] = LineTableEditorAttribute.AllocateDockingPane(133363);
			uriToken[ToolboxStream.ListImage(375908)] = LineTableEditorAttribute.AllocateDockingPane(133367);
			// ListImage(376279) is the key on seven lines in this table, with the arguments
			// 133371, 133379, 133427, 133435, 133439, 133459 and 133491. If each call returns the
			// same string, only the last assignment, AllocateDockingPane(133491), survives in the
			// dictionary.
			uriToken[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(133371);
			uriToken[ToolboxStream.ListImage(382204)] = LineTableEditorAttribute.AllocateDockingPane(133375);
			uriToken[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(133379);
			uriToken[ToolboxStream.ListImage(376292)] = LineTableEditorAttribute.AllocateDockingPane(133383);
			uriToken[ToolboxStream.ListImage(376000)] = LineTableEditorAttribute.AllocateDockingPane(133387);
			uriToken[ToolboxStream.ListImage(376321)] = LineTableEditorAttribute.AllocateDockingPane(133391);
			uriToken[ToolboxStream.ListImage(376402)] = LineTableEditorAttribute.AllocateDockingPane(133395);
			uriToken[ToolboxStream.ListImage(376199)] = LineTableEditorAttribute.AllocateDockingPane(133399);
			uriToken[ToolboxStream.ListImage(376212)] = LineTableEditorAttribute.AllocateDockingPane(133403);
			uriToken[ToolboxStream.ListImage(376489)] = LineTableEditorAttribute.AllocateDockingPane(133407);
			uriToken[ToolboxStream.ListImage(376419)] = LineTableEditorAttribute.AllocateDockingPane(133411);
			uriToken[ToolboxStream.ListImage(377513)] = LineTableEditorAttribute.AllocateDockingPane(133415);
			uriToken[ToolboxStream.ListImage(376120)] = LineTableEditorAttribute.AllocateDockingPane(133419);
			uriToken[ToolboxStream.ListImage(376721)] = LineTableEditorAttribute.AllocateDockingPane(133423);
			uriToken[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(133427);
			uriToken[ToolboxStream.ListImage(377626)] = LineTableEditorAttribute.AllocateDockingPane(133431);
			uriToken[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(133435);
			uriToken[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(133439);
			uriToken[ToolboxStream.ListImage(375812)] = LineTableEditorAttribute.AllocateDockingPane(133443);
			uriToken[ToolboxStream.ListImage(375341)] = LineTableEditorAttribute.AllocateDockingPane(133447);
			uriToken[ToolboxStream.ListImage(376068)] = LineTableEditorAttribute.AllocateDockingPane(133451);
			uriToken[ToolboxStream.ListImage(376346)] = LineTableEditorAttribute.AllocateDockingPane(133455);
			uriToken[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(133459);
			uriToken[ToolboxStream.ListImage(376186)] = LineTableEditorAttribute.AllocateDockingPane(133463);
			uriToken[ToolboxStream.ListImage(376654)] = LineTableEditorAttribute.AllocateDockingPane(133467);
			uriToken[ToolboxStream.ListImage(376510)] = LineTableEditorAttribute.AllocateDockingPane(133471);
			uriToken[ToolboxStream.ListImage(376874)] = LineTableEditorAttribute.AllocateDockingPane(133475);
			uriToken[ToolboxStream.ListImage(377978)] = LineTableEditorAttribute.AllocateDockingPane(133479);
			uriToken[ToolboxStream.ListImage(376147)] = LineTableEditorAttribute.AllocateDockingPane(133483);
			uriToken[ToolboxStream.ListImage(376799)] = LineTableEditorAttribute.AllocateDockingPane(133487);
			uriToken[ToolboxStream.ListImage(376279)] = LineTableEditorAttribute.AllocateDockingPane(133491);
			uriToken[ToolboxStream.ListImage(378091)] = LineTableEditorAttribute.AllocateDockingPane(133495);
			uriToken[ToolboxStream.ListImage(377607)] = LineTableEditorAttribute.AllocateDockingPane(133499);
			uriToken[ToolboxStream.ListImage(375929)] = LineTableEditorAttribute.AllocateDockingPane(133503);
			uriToken[ToolboxStream.ListImage(375950)] = LineTableEditorAttribute.AllocateDockingPane(133507);
			uriToken[ToolboxStream.ListImage(375959)] = LineTableEditorAttribute.AllocateDockingPane(133511);
			uriToken[ToolboxStream.ListImage(376028)] = LineTableEditorAttribute.AllocateDockingPane(133515);
			uriToken[ToolboxStream.ListImage(375993)] = LineTableEditorAttribute.AllocateDockingPane(133519);
			uriToken[ToolboxStream.ListImage(376979)] = LineTableEditorAttribute.AllocateDockingPane(133523);
			uriToken[ToolboxStream.ListImage(376013)] = LineTableEditorAttribute.AllocateDockingPane(133527);
			uriToken[ToolboxStream.ListImage(376564)] = LineTableEditorAttribute.AllocateDockingPane(133531);
			uriToken[ToolboxStream.ListImage(377155)] = LineTableEditorAttribute.AllocateDockingPane(133535);
			uriToken[ToolboxStream.ListImage(376672)] = LineTableEditorAttribute.AllocateDockingPane(133539);
			uriToken[ToolboxStream.ListImage(376093)] = LineTableEditorAttribute.AllocateDockingPane(133543);
			uriToken[ToolboxStream.ListImage(376848)] = LineTableEditorAttribute.AllocateDockingPane(133547);
			// Second use of ListImage(375439). If it equals the earlier key, this value is the one
			// lookups will see.
			uriToken[ToolboxStream.ListImage(375439)] = LineTableEditorAttribute.AllocateDockingPane(133551);
			uriToken[ToolboxStream.ListImage(377072)] = LineTableEditorAttribute.AllocateDockingPane(133555);
			uriToken[ToolboxStream.ListImage(376521)] = LineTableEditorAttribute.AllocateDockingPane(133559);
			uriToken[ToolboxStream.ListImage(376998)] = LineTableEditorAttribute.AllocateDockingPane(133563);
			uriToken[ToolboxStream.ListImage(376915)] = LineTableEditorAttribute.AllocateDockingPane(133567);
			uriToken[ToolboxStream.ListImage(377049)] = LineTableEditorAttribute.AllocateDockingPane(133571);
			uriToken[ToolboxStream.ListImage(377128)] = LineTableEditorAttribute.AllocateDockingPane(133575);
			uriToken[ToolboxStream.ListImage(376478)] = LineTableEditorAttribute.AllocateDockingPane(133579);
			uriToken[ToolboxStream.ListImage(376869)] = LineTableEditorAttribute.AllocateDockingPane(133583);
			uriToken[ToolboxStream.ListImage(376260)] = LineTableEditorAttribute.AllocateDockingPane(133587);
			uriToken[ToolboxStream.ListImage(376231)] = LineTableEditorAttribute.AllocateDockingPane(133591);
			uriToken[ToolboxStream.ListImage(376590)] = LineTableEditorAttribute.AllocateDockingPane(133595);
			uriToken[ToolboxStream.ListImage(376825)] = LineTableEditorAttribute.AllocateDockingPane(133599);
			uriToken[ToolboxStream.ListImage(376726)] = LineTableEditorAttribute.AllocateDockingPane(133603);
			uriToken[ToolboxStream.ListImage(376373)] = LineTableEditorAttribute.AllocateDockingPane(133607);
			uriToken[ToolboxStream.ListImage(376945)] = LineTableEditorAttribute.AllocateDockingPane(133611);
			uriToken[ToolboxStream.ListImage(376900)] = LineTableEditorAttribute.AllocateDockingPane(133615);
			uriToken[ToolboxStream.ListImage(377022)] = LineTableEditorAttribute.AllocateDockingPane(133619);
			uriToken[ToolboxStream.ListImage(376442)] = LineTableEditorAttribute.AllocateDockingPane(133623);
			uriToken[ToolboxStream.ListImage(377229)] = LineTableEditorAttribute.AllocateDockingPane(133627);
			uriToken[ToolboxStream.ListImage(377174)] = LineTableEditorAttribute.AllocateDockingPane(133631);
			uriToken[ToolboxStream.ListImage(377187)] = LineTableEditorAttribute.AllocateDockingPane(133635);
			uriToken[ToolboxStream.ListImage(377253)] = LineTableEditorAttribute.AllocateDockingPane(133639);
			uriToken[ToolboxStream.ListImage(377210)] = LineTableEditorAttribute.AllocateDockingPane(133643);
			uriToken[ToolboxStream.ListImage(377242)] = LineTableEditorAttribute.AllocateDockingPane(133647);
			uriToken[ToolboxStream.ListImage(376667)] = LineTableEditorAttribute.AllocateDockingPane(133651);
			uriToken[ToolboxStream.ListImage(377266)] = LineTableEditorAttribute.AllocateDockingPane(133655);
			uriToken[ToolboxStream.ListImage(377338)] = LineTableEditorAttribute.AllocateDockingPane(133659);
			uriToken[ToolboxStream.ListImage(377283)] = LineTableEditorAttribute.AllocateDockingPane(133663);
			uriToken[ToolboxStream.ListImage(377296)] = LineTableEditorAttribute.AllocateDockingPane(133667);
			uriToken[ToolboxStream.ListImage(377319)] = LineTableEditorAttribute.AllocateDockingPane(133671);
			uriToken[ToolboxStream.ListImage(377406)] = LineTableEditorAttribute.AllocateDockingPane(133675);
			uriToken[ToolboxStream.ListImage(377351)] = LineTableEditorAttribute.AllocateDockingPane(133679);
			uriToken[ToolboxStream.ListImage(377364)] = LineTableEditorAttribute.AllocateDockingPane(133683);
			uriToken[ToolboxStream.ListImage(377387)] = LineTableEditorAttribute.AllocateDockingPane(133687);
			uriToken[ToolboxStream.ListImage(376893)] = LineTableEditorAttribute.AllocateDockingPane(133691);
			uriToken[ToolboxStream.ListImage(377419)] = LineTableEditorAttribute.AllocateDockingPane(133695);
			uriToken[ToolboxStream.ListImage(377487)] = LineTableEditorAttribute.AllocateDockingPane(133699);
			uriToken[ToolboxStream.ListImage(377432)] = LineTableEditorAttribute.AllocateDockingPane(133703);
			uriToken[ToolboxStream.ListImage(377445)] = LineTableEditorAttribute.AllocateDockingPane(133707);
			uriToken[ToolboxStream.ListImage(377500)] = LineTableEditorAttribute.AllocateDockingPane(133711);
			uriToken[ToolboxStream.ListImage(377468)] = LineTableEditorAttribute.AllocateDockingPane(133715);
			uriToken[ToolboxStream.ListImage(377111)] = LineTableEditorAttribute.AllocateDockingPane(133719);
			uriToken[ToolboxStream.ListImage(376708)] = LineTableEditorAttribute.AllocateDockingPane(133723);
			uriToken[ToolboxStream.ListImage(377581)] = LineTableEditorAttribute.AllocateDockingPane(133727);
			uriToken[ToolboxStream.ListImage(377526)] = LineTableEditorAttribute.AllocateDockingPane(133731);
			uriToken[ToolboxStream.ListImage(377539)] = LineTableEditorAttribute.AllocateDockingPane(133735);
			uriToken[ToolboxStream.ListImage(377562)] = LineTableEditorAttribute.AllocateDockingPane(133739);
			uriToken[ToolboxStream.ListImage(377594)] = LineTableEditorAttribute.AllocateDockingPane(133743);
			uriToken[ToolboxStream.ListImage(376934)] = LineTableEditorAttribute.AllocateDockingPane(133747);
			uriToken[ToolboxStream.ListImage(376804)] = LineTableEditorAttribute.AllocateDockingPane(133751);
			uriToken[ToolboxStream.ListImage(377694)] = LineTableEditorAttribute.AllocateDockingPane(133755);
			uriToken[ToolboxStream.ListImage(377639)] = LineTableEditorAttribute.AllocateDockingPane(133759);
			uriToken[ToolboxStream.ListImage(377652)] = LineTableEditorAttribute.AllocateDockingPane(133763);
			uriToken[ToolboxStream.ListImage(377718)] = LineTableEditorAttribute.AllocateDockingPane(133767);
			uriToken[ToolboxStream.ListImage(377675)] = LineTableEditorAttribute.AllocateDockingPane(133771);
			uriToken[ToolboxStream.ListImage(377707)] = LineTableEditorAttribute.AllocateDockingPane(133775);
			uriToken[ToolboxStream.ListImage(376751)] = LineTableEditorAttribute.AllocateDockingPane(133779);
			uriToken[ToolboxStream.ListImage(377731)] = LineTableEditorAttribute.AllocateDockingPane(133783);
			uriToken[ToolboxStream.ListImage(377803)] = LineTableEditorAttribute.AllocateDockingPane(133787);
			uriToken[ToolboxStream.ListImage(377748)] = LineTableEditorAttribute.AllocateDockingPane(133791);
			uriToken[ToolboxStream.ListImage(377761)] = LineTableEditorAttribute.AllocateDockingPane(133795);
			uriToken[ToolboxStream.ListImage(377784)] = LineTableEditorAttribute.AllocateDockingPane(133799);
			uriToken[ToolboxStream.ListImage(377871)] = LineTableEditorAttribute.AllocateDockingPane(133803);
			uriToken[ToolboxStream.ListImage(377816)] = LineTableEditorAttribute.AllocateDockingPane(133807);
			uriToken[ToolboxStream.ListImage(377829)] = LineTableEditorAttribute.AllocateDockingPane(133811);
			uriToken[ToolboxStream.ListImage(377852)] = LineTableEditorAttribute.AllocateDockingPane(133815);
			uriToken[ToolboxStream.ListImage(377104)] = LineTableEditorAttribute.AllocateDockingPane(133819);
			uriToken[ToolboxStream.ListImage(377884)] = LineTableEditorAttribute.AllocateDockingPane(133823);
			uriToken[ToolboxStream.ListImage(377952)] = LineTableEditorAttribute.AllocateDockingPane(133827);
			uriToken[ToolboxStream.ListImage(377897)] = LineTableEditorAttribute.AllocateDockingPane(133831);
			uriToken[ToolboxStream.ListImage(377910)] = LineTableEditorAttribute.AllocateDockingPane(133835);
			uriToken[ToolboxStream.ListImage(377965)] = LineTableEditorAttribute.AllocateDockingPane(133839);
			uriToken[ToolboxStream.ListImage(377933)] = LineTableEditorAttribute.AllocateDockingPane(133843);
			uriToken[ToolboxStream.ListImage(376966)] = LineTableEditorAttribute.AllocateDockingPane(133847);
			uriToken[ToolboxStream.ListImage(376786)] = LineTableEditorAttribute.AllocateDockingPane(133851);
			uriToken[ToolboxStream.ListImage(378046)] = LineTableEditorAttribute.AllocateDockingPane(133855);
			uriToken[ToolboxStream.ListImage(377991)] = LineTableEditorAttribute.AllocateDockingPane(133859);
			uriToken[ToolboxStream.ListImage(378004)] = LineTableEditorAttribute.AllocateDockingPane(133863);
			uriToken[ToolboxStream.ListImage(378027)] = LineTableEditorAttribute.AllocateDockingPane(133867);
			uriToken[ToolboxStream.ListImage(378059)] = LineTableEditorAttribute.AllocateDockingPane(133871);
			uriToken[ToolboxStream.ListImage(377011)] = LineTableEditorAttribute.AllocateDockingPane(133875);
			// Final entry. Any new entry added after it also overrides earlier lines that use the
			// same key.
			uriToken[ToolboxStream.ListImage(378072)] = LineTableEditorAttribute.AllocateDockingPane(133879);
		}

		/// <summary>
		/// Exposes the array that the most recent GenerateLine call built. The getter returns the
		/// stored reference rather than a copy, and before the first GenerateLine it returns
		/// whatever nodeToken held until then.
		/// </summary>
		internal override AssemblyDictionary[] ExtractReference
		{
			get
			{
				return nodeToken;
			}
		}

		/// <summary>
		/// Selects the active table pair from a string and resets the single-entry nodeToken array.
		/// Callers must pass a non-null string at least as long as the offset from
		/// AllocateDockingPane(133883). Otherwise Substring throws NullReferenceException or
		/// ArgumentOutOfRangeException before any state changes.
		/// </summary>
		internal void GenerateLine(string activeUri)
		{
			// The prefix is cut off first and the remainder is passed through ChangeSolution. The
			// comparisons below therefore see the normalised suffix, not the raw argument.
			activeUri = ChangeSolution(activeUri.Substring(LineTableEditorAttribute.AllocateDockingPane(133883)));
			// Each comparison uses string value equality, and the first match wins. If no branch
			// matches, activeKeywords and nodeLength keep the pair from the previous call, while
			// the code after the chain still runs.
			if (activeUri == ToolboxStream.ListImage(386632))
			{
				// Every branch assigns both fields together. A dictionary index found in
				// activeKeywords is only meaningful against the nodeLength table paired with it
				// here.
				activeKeywords = lastGenerator;
				nodeLength = nextNames;
			}
			else if (activeUri == ToolboxStream.ListImage(386651))
			{
				activeKeywords = firstFont;
				nodeLength = managerCount;
			}
			else if (activeUri == ToolboxStream.ListImage(386680))
			{
				activeKeywords = nameAvailable;
				nodeLength = parentSession;
			}
			else if (activeUri == ToolboxStream.ListImage(386723))
			{
				activeKeywords = captionToken;
				nodeLength = filterCache;
			}
			else if (activeUri == ToolboxStream.ListImage(386758))
			{
				activeKeywords = lastUrl;
				nodeLength = idEnabled;
			}
			else if (activeUri == ToolboxStream.ListImage(386773))
			{
				activeKeywords = colorCount;
				nodeLength = messageCollection;
			}
			else if (activeUri == ToolboxStream.ListImage(386798))
			{
				activeKeywords = uriSet;
				nodeLength = generatorEnabled;
			}
			else if (activeUri == ToolboxStream.ListImage(386837))
			{
				// This branch selects the uriToken table filled by ViewSelection, paired with
				// sessionInstance.
				activeKeywords = uriToken;
				nodeLength = sessionInstance;
			}
			else if (activeUri == ToolboxStream.ListImage(386868))
			{
				activeKeywords = uriID;
				nodeLength = pathAvailable;
			}
			else if (activeUri == ToolboxStream.ListImage(386891))
			{
				activeKeywords = captionAvailable;
				nodeLength = lastContainer;
			}
			else if (activeUri == ToolboxStream.ListImage(386912))
			{
				activeKeywords = urlCount;
				nodeLength = handlerCache;
			}
			else if (activeUri == ToolboxStream.ListImage(386945))
			{
				activeKeywords = addressCollection;
				nodeLength = keywordsHeader;
			}
			else if (activeUri == ToolboxStream.ListImage(386220))
			{
				// Only this branch and the next also set ProcessStub and AllocateAspect. After any
				// other branch, those two fields keep the values from the last call that did set
				// them.
				activeKeywords = optionsCount;
				nodeLength = messageDisposed;
				// ProcessStub takes a fixed integer tied to this table. The next branch uses a
				// different argument, 133891 instead of 133887.
				ProcessStub = LineTableEditorAttribute.AllocateDockingPane(133887);
				// AllocateAspect is set to the same string that was just matched, so it records
				// which of these two tables is active.
				AllocateAspect = ToolboxStream.ListImage(386220);
			}
			else if (activeUri == ToolboxStream.ListImage(386233))
			{
				activeKeywords = namesCount;
				nodeLength = firstKeywords;
				ProcessStub = LineTableEditorAttribute.AllocateDockingPane(133891);
				AllocateAspect = ToolboxStream.ListImage(386233);
			}
			// A fresh ToolbarLayout is built from four fixed values on every call, whatever branch
			// matched.
			previousOptions = new ToolbarLayout(LineTableEditorAttribute.AllocateDockingPane(133895), LineTableEditorAttribute.AllocateDockingPane(133899), LineTableEditorAttribute.AllocateDockingPane(133903), LineTableEditorAttribute.AllocateDockingPane(133907));
			// The array is replaced, not cleared. References obtained earlier through
			// ExtractReference keep pointing at the old array.
			nodeToken = new AssemblyDictionary[LineTableEditorAttribute.AllocateDockingPane(133911)];
			AssemblyDictionary entry = new AssemblyDictionary();
			// The results are cast to ushort. In an unchecked context, a value outside 0–65535
			// keeps only its low 16 bits; for example, 65536 would become 0.
			entry.ClonePlugin = (ushort)LineTableEditorAttribute.AllocateDockingPane(133915);
			entry.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(133919);
			// The integer is cast straight to the BookmarkOptions enum. C# performs no range
			// check, so the field can hold a value that names no member.
			entry.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(133923);
			// The slot index also comes from AllocateDockingPane. It must be below the length
			// chosen for the array above, or this store throws IndexOutOfRangeException.
			nodeToken[LineTableEditorAttribute.AllocateDockingPane(133927)] = entry;
			// childLog and the array slot hold the same object. A later change to a field through
			// either one is visible through the other.
			childLog = entry;
		}

		/// <summary>
		/// Maps a handful of integer codes to replacements and returns every other code unchanged.
		/// One exact value is tested first; the rest are handled as offsets from a base.
		/// </summary>
		internal override int RegisterContext(int activeUri)
		{
			// This exact-match test comes before the offset switch. If this value also fell in the
			// switch range, the switch would never see it.
			if (activeUri == LineTableEditorAttribute.AllocateDockingPane(133931))
			{
				activeUri = LineTableEditorAttribute.AllocateDockingPane(133955);
			}
			else
			{
				// Call the base B. Inputs B, B + 1, B + 4 and B + 5 are rewritten. B + 2, B + 3
				// and every value below B or above B + 5 match no case and are returned as given.
				// For example, B + 4 returns AllocateDockingPane(133947), while B + 3 comes back
				// as B + 3.
				switch (activeUri - LineTableEditorAttribute.AllocateDockingPane(133935))
				{
				case 0:
					activeUri = LineTableEditorAttribute.AllocateDockingPane(133939);
					break;
				case 1:
					activeUri = LineTableEditorAttribute.AllocateDockingPane(133943);
					break;
				case 4:
					activeUri = LineTableEditorAttribute.AllocateDockingPane(133947);
					break;
				case 5:
					activeUri = LineTableEditorAttribute.AllocateDockingPane(133951);
					break;
				}
			}
			// activeUri holds either the remapped code or the original argument, so a code
			// matching no case is returned as it came in.
			return activeUri;
		}

		/// <summary>
		/// Creates the client through a DeviceType bound to this instance. Only activeUri and
		/// sessionToken are passed on; firstNames does not affect the result here.
		/// </summary>
		protected override Client RebuildStore(int activeUri, double firstNames, StreamService sessionToken)
		{
			// A new DeviceType is built on each call, so nothing it holds carries over between
			// calls through this method.
			DeviceType deviceType = new DeviceType(this);
			// The result comes straight from DeviceType.ListImage, which is the DeviceType
			// instance method, not the static ToolboxStream.ListImage used for keys above.
			Client result = deviceType.ListImage(activeUri, sessionToken);
			return result;
		}

		/// <summary>
		/// Resolves an integer code to a byte array in three hops: firstMessage turns the code into
		/// a name, activeKeywords turns the name into an index, and nodeLength turns the index into
		/// bytes. The result depends on which table pair GenerateLine selected last.
		/// </summary>
		internal byte[] OpenStream(int activeUri)
		{
			// null is the answer for every failure case: a code at or above the bound, an empty
			// slot in firstMessage, or a name missing from activeKeywords.
			byte[] result = null;
			// The code is checked only against an upper limit before it is used to index
			// firstMessage.
			if (activeUri < LineTableEditorAttribute.AllocateDockingPane(133959))
			{
				string text = null;
				// A null slot here means the code has no name, and the method returns null without
				// consulting the dictionaries.
				text = firstMessage[activeUri];
				if (text != null)
				{
					// TryGetValue always assigns its out argument, setting it to default(int) on a
					// miss. The starting value is therefore replaced either way and only the
					// return flag decides the outcome.
					int value = LineTableEditorAttribute.AllocateDockingPane(133963);
					// activeKeywords must already have been set, normally by GenerateLine. The
					// lookup is exact and case-sensitive, matching the comparer the dictionaries
					// were created with.
					if (activeKeywords.TryGetValue(text, out value))
					{
						// The index from activeKeywords is applied to the nodeLength table paired
						// with it in GenerateLine, so both must come from the same branch for the
						// bytes to match the name.
						result = nodeLength[value];
					}
				}
			}
			// The result is the table's own element, not a copy, so a caller that modifies it also
			// modifies what later calls return for the same code.
			return result;
		}
	}
}
