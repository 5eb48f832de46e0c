namespace IXVAVIK.Applications.PDFXplorer
{
    public class BuilderList : RegistryConverter
    {
        private static short[] containerCollection;
        private static short[] rootPath;
        private static OptionsSite[] queryDisposed;
        private static int[][] uriInstance;
        private AssemblyLoader categoryInstance;

        public BuilderList()
        {
            this.valuesEnabled = LineTableEditorAttribute.AllocateDockingPane(1307124) != 0;
        }

        static BuilderList()
        {
            short[] containerValues = new short[LineTableEditorAttribute.AllocateDockingPane(1307128)];
            LineTableEditorAttribute.AllocateSymbol(containerValues, 1307132);
            containerCollection = containerValues;
            
            short[] rootValues = new short[LineTableEditorAttribute.AllocateDockingPane(1307237)];
            LineTableEditorAttribute.AllocateSymbol(rootValues, 1307241);
            rootPath = rootValues;
            
            OptionsSite[] sizes = new OptionsSite[LineTableEditorAttribute.AllocateDockingPane(1307346)];
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307350)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307354),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307358),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307362),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307366),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307370),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307374),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307378),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307382));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307386)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307390),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307394),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307398),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307402),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307406),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307410),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307414),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307418));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307422)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307426),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307430),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307434),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307438),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307442),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307446),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307450),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307454));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307458)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307462),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307466),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307470),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307474),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307478),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307482),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307486),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307490));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307494)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307498),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307502),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307506),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307510),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307514),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307518),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307522),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307526));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307530)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307534),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307538),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307542),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307546),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307550),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307554),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307558),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307562));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307566)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307570),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307574),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307578),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307582),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307586),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307590),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307594),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307598));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307602)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307606),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307610),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307614),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307618),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307622),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307626),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307630),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307634));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307638)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307642),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307646),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307650),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307654),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307658),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307662),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307666),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307670));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307674)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307678),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307682),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307686),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307690),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307694),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307698),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307702),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307706));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307710)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307714),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307718),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307722),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307726),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307730),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307734),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307738),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307742));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307746)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307750),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307754),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307758),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307762),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307766),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307770),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307774),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307778));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307782)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307786),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307790),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307794),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307798),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307802),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307806),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307810),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307814));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307818)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307822),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307826),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307830),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307834),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307838),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307842),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307846),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307850));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307854)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307858),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307862),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307866),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307870),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307874),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307878),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307882),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307886));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307890)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307894),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307898),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307902),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307906),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307910),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307914),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307918),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307922));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307926)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307930),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307934),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307938),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307942),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307946),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307950),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307954),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307958));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307962)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307966),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307970),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307974),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307978),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307982),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307986),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307990),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1307994));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1307998)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308002),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308006),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308010),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308014),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308018),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308022),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308026),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308030));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308034)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308038),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308042),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308046),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308050),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308054),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308058),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308062),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308066));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308070)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308074),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308078),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308082),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308086),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308090),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308094),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308098),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308102));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308106)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308110),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308114),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308118),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308122),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308126),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308130),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308134),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308138));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308142)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308146),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308150),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308154),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308158),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308162),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308166),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308170),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308174));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308178)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308182),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308186),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308190),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308194),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308198),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308202),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308206),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308210));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308214)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308218),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308222),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308226),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308230),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308234),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308238),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308242),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308246));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308250)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308254),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308258),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308262),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308266),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308270),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308274),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308278),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308282));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308286)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308290),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308294),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308298),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308302),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308306),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308310),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308314),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308318));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308322)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308326),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308330),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308334),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308338),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308342),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308346),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308350),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308354));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308358)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308362),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308366),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308370),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308374),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308378),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308382),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308386),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308390));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308394)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308398),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308402),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308406),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308410),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308414),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308418),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308422),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308426));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308430)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308434),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308438),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308442),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308446),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308450),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308454),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308458),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308462));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308466)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308470),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308474),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308478),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308482),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308486),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308490),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308494),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308498));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308502)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308506),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308510),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308514),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308518),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308522),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308526),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308530),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308534));
            sizes[LineTableEditorAttribute.AllocateDockingPane(1308538)] = new OptionsSite(
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308542),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308546),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308550),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308554),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308558),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308562),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308566),
                (byte)LineTableEditorAttribute.AllocateDockingPane(1308570));
            queryDisposed = sizes;
            
            int[][] tables = new int[LineTableEditorAttribute.AllocateDockingPane(1308574)][];
            int[][] target1 = tables;
            int slot1 = LineTableEditorAttribute.AllocateDockingPane(1308578);
            int[] row1 = new int[LineTableEditorAttribute.AllocateDockingPane(1308582)];
            LineTableEditorAttribute.AllocateSymbol(row1, 1308586);
            target1[slot1] = row1;

            int[][] target2 = tables;
            int slot2 = LineTableEditorAttribute.AllocateDockingPane(1308599);
            int[] row2 = new int[LineTableEditorAttribute.AllocateDockingPane(1308603)];
            LineTableEditorAttribute.AllocateSymbol(row2, 1308607);
            target2[slot2] = row2;

            int[][] target3 = tables;
            int slot3 = LineTableEditorAttribute.AllocateDockingPane(1308624);
            int[] row3 = new int[LineTableEditorAttribute.AllocateDockingPane(1308628)];
            LineTableEditorAttribute.AllocateSymbol(row3, 1308632);
            target3[slot3] = row3;

            int[][] target4 = tables;
            int slot4 = LineTableEditorAttribute.AllocateDockingPane(1308653);
            int[] row4 = new int[LineTableEditorAttribute.AllocateDockingPane(1308657)];
            LineTableEditorAttribute.AllocateSymbol(row4, 1308661);
            target4[slot4] = row4;

            int[][] target5 = tables;
            int slot5 = LineTableEditorAttribute.AllocateDockingPane(1308686);
            int[] row5 = new int[LineTableEditorAttribute.AllocateDockingPane(1308690)];
            LineTableEditorAttribute.AllocateSymbol(row5, 1308694);
            target5[slot5] = row5;

            int[][] target6 = tables;
            int slot6 = LineTableEditorAttribute.AllocateDockingPane(1308723);
            int[] row6 = new int[LineTableEditorAttribute.AllocateDockingPane(1308727)];
            LineTableEditorAttribute.AllocateSymbol(row6, 1308731);
            target6[slot6] = row6;

            int[][] target7 = tables;
            int slot7 = LineTableEditorAttribute.AllocateDockingPane(1308764);
            int[] row7 = new int[LineTableEditorAttribute.AllocateDockingPane(1308768)];
            LineTableEditorAttribute.AllocateSymbol(row7, 1308772);
            target7[slot7] = row7;

            int[][] target8 = tables;
            int slot8 = LineTableEditorAttribute.AllocateDockingPane(1308809);
            int[] row8 = new int[LineTableEditorAttribute.AllocateDockingPane(1308813)];
            LineTableEditorAttribute.AllocateSymbol(row8, 1308817);
            target8[slot8] = row8;

            int[][] target9 = tables;
            int slot9 = LineTableEditorAttribute.AllocateDockingPane(1308858);
            int[] row9 = new int[LineTableEditorAttribute.AllocateDockingPane(1308862)];
            LineTableEditorAttribute.AllocateSymbol(row9, 1308866);
            target9[slot9] = row9;

            int[][] target10 = tables;
            int slot10 = LineTableEditorAttribute.AllocateDockingPane(1308911);
            int[] row10 = new int[LineTableEditorAttribute.AllocateDockingPane(1308915)];
            LineTableEditorAttribute.AllocateSymbol(row10, 1308919);
            target10[slot10] = row10;

            int[][] target11 = tables;
            int slot11 = LineTableEditorAttribute.AllocateDockingPane(1308968);
            int[] row11 = new int[LineTableEditorAttribute.AllocateDockingPane(1308972)];
            LineTableEditorAttribute.AllocateSymbol(row11, 1308976);
            target11[slot11] = row11;

            int[][] target12 = tables;
            int slot12 = LineTableEditorAttribute.AllocateDockingPane(1309029);
            int[] row12 = new int[LineTableEditorAttribute.AllocateDockingPane(1309033)];
            LineTableEditorAttribute.AllocateSymbol(row12, 1309037);
            target12[slot12] = row12;

            int[][] target13 = tables;
            int slot13 = LineTableEditorAttribute.AllocateDockingPane(1309094);
            int[] row13 = new int[LineTableEditorAttribute.AllocateDockingPane(1309098)];
            LineTableEditorAttribute.AllocateSymbol(row13, 1309102);
            target13[slot13] = row13;

            int[][] target14 = tables;
            int slot14 = LineTableEditorAttribute.AllocateDockingPane(1309163);
            int[] row14 = new int[LineTableEditorAttribute.AllocateDockingPane(1309167)];
            LineTableEditorAttribute.AllocateSymbol(row14, 1309171);
            target14[slot14] = row14;

            int[][] target15 = tables;
            int slot15 = LineTableEditorAttribute.AllocateDockingPane(1309236);
            int[] row15 = new int[LineTableEditorAttribute.AllocateDockingPane(1309240)];
            LineTableEditorAttribute.AllocateSymbol(row15, 1309244);
            target15[slot15] = row15;

            int[][] target16 = tables;
            int slot16 = LineTableEditorAttribute.AllocateDockingPane(1309317);
            int[] row16 = new int[LineTableEditorAttribute.AllocateDockingPane(1309321)];
            LineTableEditorAttribute.AllocateSymbol(row16, 1309325);
            target16[slot16] = row16;

            int[][] target17 = tables;
            int slot17 = LineTableEditorAttribute.AllocateDockingPane(1309410);
            int[] row17 = new int[LineTableEditorAttribute.AllocateDockingPane(1309414)];
            LineTableEditorAttribute.AllocateSymbol(row17, 1309418);
            target17[slot17] = row17;

            int[][] target18 = tables;
            int slot18 = LineTableEditorAttribute.AllocateDockingPane(1309523);
            int[] row18 = new int[LineTableEditorAttribute.AllocateDockingPane(1309527)];
            LineTableEditorAttribute.AllocateSymbol(row18, 1309531);
            target18[slot18] = row18;

            int[][] target19 = tables;
            int slot19 = LineTableEditorAttribute.AllocateDockingPane(1309661);
            int[] row19 = new int[LineTableEditorAttribute.AllocateDockingPane(1309665)];
            LineTableEditorAttribute.AllocateSymbol(row19, 1309669);
            target19[slot19] = row19;

            int[][] target20 = tables;
            int slot20 = LineTableEditorAttribute.AllocateDockingPane(1309823);
            int[] row20 = new int[LineTableEditorAttribute.AllocateDockingPane(1309827)];
            LineTableEditorAttribute.AllocateSymbol(row20, 1309831);
            target20[slot20] = row20;

            int[][] target21 = tables;
            int slot21 = LineTableEditorAttribute.AllocateDockingPane(1310009);
            int[] row21 = new int[LineTableEditorAttribute.AllocateDockingPane(1310013)];
            LineTableEditorAttribute.AllocateSymbol(row21, 1310017);
            target21[slot21] = row21;

            uriInstance = tables;
        }

        public AssemblyLoader DisableOutline
        {
            get { return categoryInstance; }
            set { categoryInstance = value; }
        }

        protected override double ClearRegistry()
        {
            double width = LineTableEditorAttribute.BuildAssembly(1306784);
            OptionsSite size = FreeDevice(null);
            if (size != null)
            {
                double extra = LineTableEditorAttribute.BuildAssembly(1306792);
                if ((size.BuildSymbol == LineTableEditorAttribute.AllocateDockingPane(1306800) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1306804))
                {
                    extra = LineTableEditorAttribute.BuildAssembly(1306808);
                }
                width = (LineTableEditorAttribute.AllocateDockingPane(1306816) * size.AttachToolbar + LineTableEditorAttribute.AllocateDockingPane(1306820) + LineTableEditorAttribute.AllocateDockingPane(1306824) + extra + this.OpenDialog + this.TestStream) * this.nameAvailable;
            }
            return width;
        }

        protected override double SortTextFile()
        {
            double height = LineTableEditorAttribute.BuildAssembly(1306828);
            OptionsSite size = FreeDevice(null);
            if (size != null)
            {
                height = size.PublishTreeNode * this.parentReason + (this.ExitToolbar + this.DisconnectDomain) * this.nameAvailable;
            }
            return height;
        }

        private OptionsSite FreeDevice(short[] codewords)
        {
            OptionsSite result = null;
            if (((int)this.categoryInstance == LineTableEditorAttribute.AllocateDockingPane(1306836) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1306840))
            {
                result = queryDisposed[(int)categoryInstance];
            }
            else
            {
                if (codewords == null)
                {
                    codewords = RegisterContext();
                }
                for (int index = LineTableEditorAttribute.AllocateDockingPane(1306844); index < queryDisposed.Length; index += LineTableEditorAttribute.AllocateDockingPane(1306852))
                {
                    if ((codewords.Length > queryDisposed[index].CloseReference ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1306848))
                    {
                        result = queryDisposed[index];
                        break;
                    }
                }
            }
            return result;
        }

        protected internal override short[] RegisterContext()
        {
            short[] codewords = base.RegisterContext();
            if ((int)base.namesID == LineTableEditorAttribute.AllocateDockingPane(1306856))
            {
                short[] extended = new short[(int)(codewords.Length + LineTableEditorAttribute.AllocateDockingPane(1306860))];
                extended[LineTableEditorAttribute.AllocateDockingPane(1306864)] = (short)LineTableEditorAttribute.AllocateDockingPane(1306868);
                System.Array.Copy((System.Array)codewords, LineTableEditorAttribute.AllocateDockingPane(1306872), (System.Array)extended, LineTableEditorAttribute.AllocateDockingPane(1306876), codewords.Length);
                codewords = null;
                codewords = extended;
                extended = null;
            }
            return codewords;
        }

        protected internal override int RegisterDisk(short[] activeUri)
        {
            OptionsSite size = FreeDevice(activeUri);
            if (size != null)
            {
                return size.PublishTreeNode;
            }
            else
            {
                return LineTableEditorAttribute.AllocateDockingPane(1306880);
            }
        }

        protected internal override int NavigatePlugin(short[] activeUri)
        {
            OptionsSite size = FreeDevice(activeUri);
            if (size != null)
            {
                return size.AttachToolbar;
            }
            else
            {
                return LineTableEditorAttribute.AllocateDockingPane(1306884);
            }
        }

        protected internal override int OpenPciture(short[] activeUri)
        {
            OptionsSite size = FreeDevice(activeUri);
            if (size != null)
            {
                return size.FormatTreeNode;
            }
            else
            {
                return LineTableEditorAttribute.AllocateDockingPane(1306888);
            }
        }

        protected internal override int[] EditVector(short[] activeUri)
        {
            OptionsSite size = FreeDevice(activeUri);
            if (size != null)
            {
                return uriInstance[(int)size.EnablePage];
            }
            else
            {
                return null;
            }
        }

        protected internal override int QuoteEmulator(short[] activeUri)
        {
            OptionsSite size = FreeDevice(activeUri);
            if (size != null)
            {
                return size.CloseReference;
            }
            else
            {
                return LineTableEditorAttribute.AllocateDockingPane(1306892);
            }
        }

        private byte[] FormatServer(short pattern, bool firstNames)
        {
            byte[] widths = new byte[firstNames ? LineTableEditorAttribute.AllocateDockingPane(1306900) : LineTableEditorAttribute.AllocateDockingPane(1306896)];
            int position = LineTableEditorAttribute.AllocateDockingPane(1306904);
            byte run = (byte)LineTableEditorAttribute.AllocateDockingPane(1306908);
            int previous = LineTableEditorAttribute.AllocateDockingPane(1306912);
            for (int bit = LineTableEditorAttribute.AllocateDockingPane(1306916); bit < LineTableEditorAttribute.AllocateDockingPane(1306944); bit += LineTableEditorAttribute.AllocateDockingPane(1306940))
            {
                int current = pattern >> (int)(bit & LineTableEditorAttribute.AllocateDockingPane(1306920)) & LineTableEditorAttribute.AllocateDockingPane(1306924);
                if (current == previous)
                {
                    run = (byte)(run + LineTableEditorAttribute.AllocateDockingPane(1306928));
                }
                else
                {
                    widths[position] = run;
                    position += LineTableEditorAttribute.AllocateDockingPane(1306932);
                    run = (byte)LineTableEditorAttribute.AllocateDockingPane(1306936);
                }
                previous = current;
            }
            widths[position] = run;
            if (firstNames)
            {
                widths[widths.Length - LineTableEditorAttribute.AllocateDockingPane(1306948)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1306952);
            }
            return widths;
        }

        protected internal override void TestStub()
        {
            short[] codewords = RegisterContext();
            if ((this.BatchBuildDevice(codewords, this.valuesEnabled) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1306956))
            {
                throw new TemplateManager(ToolboxStream.ListImage(391410));
            }
            int rows = RegisterDisk(codewords);
            int columns = NavigatePlugin(codewords);
            short[] data = this.BatchBuildPackage(codewords, rows, columns);
            OptionsSite size = FreeDevice(codewords);
            double offset = LineTableEditorAttribute.BuildAssembly(1306960);
            if ((size.BuildSymbol == LineTableEditorAttribute.AllocateDockingPane(1306968) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1306972))
            {
                offset = LineTableEditorAttribute.BuildAssembly(1306976);
            }
            double rowHeight = this.parentReason;
            if (this.categorySet != null)
            {
                this.activeKeywords.DisconnectFile(this.nodeLength, this.lastGenerator, GenerateAssistant, this.RemoveNode, this.categorySet);
            }
            double left = this.nodeLength + LineTableEditorAttribute.BuildAssembly(1306984) * this.nameAvailable;
            double top = this.lastGenerator + LineTableEditorAttribute.BuildAssembly(1306992) * this.nameAvailable;
            int cluster = size.Reduce;
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1307000); row < rows; row += LineTableEditorAttribute.AllocateDockingPane(1307120))
            {
                int[] patterns = RegistryConverter.nodeToken[cluster % LineTableEditorAttribute.AllocateDockingPane(1307004)];
                cluster += LineTableEditorAttribute.AllocateDockingPane(1307008);
                byte[] bars = this.FormatServer(containerCollection[(size.OrderStream + row) % LineTableEditorAttribute.AllocateDockingPane(1307012)], LineTableEditorAttribute.AllocateDockingPane(1307016) != 0);
                this.DisposeCommand(left, top + (double)row * rowHeight, this.nameAvailable, rowHeight, bars, this.nextNames);
                if ((size.BuildSymbol == LineTableEditorAttribute.AllocateDockingPane(1307020) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1307024))
                {
                    bars = this.FormatServer(rootPath[(size.BuildSymbol + row) % LineTableEditorAttribute.AllocateDockingPane(1307028)], LineTableEditorAttribute.AllocateDockingPane(1307032) != 0);
                    this.DisposeCommand(left + (LineTableEditorAttribute.AllocateDockingPane(1307036) + LineTableEditorAttribute.AllocateDockingPane(1307040) * (columns / LineTableEditorAttribute.AllocateDockingPane(1307044))) * this.nameAvailable, top + (double)row * rowHeight, this.nameAvailable, rowHeight, bars, this.nextNames);
                }
                bars = this.FormatServer(containerCollection[(size.DisablePage + row) % LineTableEditorAttribute.AllocateDockingPane(1307048)], LineTableEditorAttribute.AllocateDockingPane(1307052) != 0);
                this.DisposeCommand(left + (LineTableEditorAttribute.AllocateDockingPane(1307056) + LineTableEditorAttribute.AllocateDockingPane(1307060) * columns + offset) * this.nameAvailable, top + (double)row * rowHeight, this.nameAvailable, rowHeight, bars, this.nextNames);
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1307064); column < columns; column += LineTableEditorAttribute.AllocateDockingPane(1307116))
                {
                    double gap = LineTableEditorAttribute.BuildAssembly(1307068);
                    if ((byte)(size.BuildSymbol == LineTableEditorAttribute.AllocateDockingPane(1307076) ? (LineTableEditorAttribute.AllocateDockingPane(1307088)) : (column < columns / LineTableEditorAttribute.AllocateDockingPane(1307080) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1307084) ? 1 : 0) != 0)
                    {
                        gap = LineTableEditorAttribute.BuildAssembly(1307092) * this.nameAvailable;
                    }
                    int codeword = data[(int)row * columns + column];
                    this.DisposeCommand(left + (double)LineTableEditorAttribute.BuildAssembly(1307100) * this.nameAvailable * (double)column + (double)LineTableEditorAttribute.BuildAssembly(1307108) * this.nameAvailable + gap, top + (double)row * rowHeight, this.nameAvailable, rowHeight, this.ExitResource(patterns[codeword]), this.nextNames);
                }
            }
        }
    }
}
