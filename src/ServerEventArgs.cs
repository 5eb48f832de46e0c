/*
 * Fills a char-keyed table of StreamDictionary entries and a jagged character grid during setup,
 * then uses them to pick one character from the contents of timerCount. GenerateLine has to run
 * before QuoteConnection, which reads lastCaption and wrapperList, and wrapperList stays null
 * until then. Each timerCount character is looked up in lastCaption. Two running totals built from
 * the entry's BuildAssembly value are reduced by remainders and then select a row and a column of
 * wrapperList. The static helpers build the grid rows and the byte arrays for StreamDictionary,
 * fetching every size, index and value through AllocateDockingPane.
 */
namespace IXVAVIK.Applications.PDFXplorer {
public class ServerEventArgs : VectorManager {
  /// <summary>
  /// Rows are indexed by the source total and columns by the i1 total in QuoteConnection. The field
  /// is null until GenerateLine assigns it, so QuoteConnection with captionToken set fails before
  /// that.
  /// </summary>
  private char[][] wrapperList=null;

  public ServerEventArgs() {}
  public ServerEventArgs(string text): base(text) {}

  /// <summary>
  /// Allocates a char array whose length comes from lengthKey, then has AllocateSymbol fill it from
  /// symbolKey; this gives the rows of wrapperList.
  /// </summary>
  private static char[] LoadChars(int lengthKey,int symbolKey) {
    char[] chars=new char[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
    LineTableEditorAttribute.AllocateSymbol(chars,symbolKey);
    return chars;
  }
  /// <summary>
  /// Byte counterpart of LoadChars, supplying the payload of most StreamDictionary entries.
  /// </summary>
  private static byte[] LoadSymbolBytes(int lengthKey,int symbolKey) {
    byte[] bytes=new byte[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
    LineTableEditorAttribute.AllocateSymbol(bytes,symbolKey);
    return bytes;
  }
  /// <summary>
  /// Makes a byte array of looked-up length with only one looked-up position set; the rest stay
  /// zero, since new C# arrays start zeroed. A looked-up index outside the length throws
  /// IndexOutOfRangeException.
  /// </summary>
  private static byte[] LoadBytes(int lengthKey,int indexKey,int valueKey) {
    byte[] bytes=new byte[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
    bytes[LineTableEditorAttribute.AllocateDockingPane(indexKey)]=(byte)LineTableEditorAttribute.AllocateDockingPane(valueKey);
    return bytes;
  }
  /// <summary>
  /// Like the three-key overload but sets two positions; if both indices look up to the same slot,
  /// the second value overwrites the first.
  /// </summary>
  private static byte[] LoadBytes(int lengthKey,int firstIndexKey,int firstValueKey,int secondIndexKey,int secondValueKey) {
    byte[] bytes=new byte[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
    bytes[LineTableEditorAttribute.AllocateDockingPane(firstIndexKey)]=(byte)LineTableEditorAttribute.AllocateDockingPane(firstValueKey);
    bytes[LineTableEditorAttribute.AllocateDockingPane(secondIndexKey)]=(byte)LineTableEditorAttribute.AllocateDockingPane(secondValueKey);
    return bytes;
  }

  /// <summary>
  /// Runs the base setup first, then overwrites uriID, urlList, captionToken and captionAvailable
  /// with this class's values and builds both tables. ConfigQueue inherits this setup unchanged.
  /// </summary>
  protected override void GenerateLine() {
    base.GenerateLine();
    // The char casts keep only the low 16 bits of the looked-up int, so a value above 65535 wraps.
    uriID=(char)LineTableEditorAttribute.AllocateDockingPane(1350558);
    urlList=(char)LineTableEditorAttribute.AllocateDockingPane(1350562);
    captionToken=LineTableEditorAttribute.AllocateDockingPane(1350566)!=0;
    captionAvailable=ToolboxStream.ListImage(394796);
    // The outer array is sized first, and each row then gets its own looked-up length, so rows can
    // differ in size and the column chosen later must fit the row chosen.
    wrapperList=new char[LineTableEditorAttribute.AllocateDockingPane(1350570)][];
    // The row index, the row length and the row contents are each looked up separately; if two row
    // indices came out equal, the later row would replace the earlier one.
    wrapperList[LineTableEditorAttribute.AllocateDockingPane(1350574)]=LoadChars(1350578,1350582);
    wrapperList[LineTableEditorAttribute.AllocateDockingPane(1350595)]=LoadChars(1350599,1350603);
    wrapperList[LineTableEditorAttribute.AllocateDockingPane(1350616)]=LoadChars(1350620,1350624);
    wrapperList[LineTableEditorAttribute.AllocateDockingPane(1350637)]=LoadChars(1350641,1350645);
    wrapperList[LineTableEditorAttribute.AllocateDockingPane(1350658)]=LoadChars(1350662,1350666);
    wrapperList[LineTableEditorAttribute.AllocateDockingPane(1350679)]=LoadChars(1350683,1350687);
    // Each entry is stored under a char key and holds a char, an int and a byte array;
    // QuoteConnection reads the int back through BuildAssembly. Entries use either LoadBytes, with
    // one or two set positions, or LoadSymbolBytes, with a filled array, and the choice varies
    // from line to line.
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350700)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350704),LineTableEditorAttribute.AllocateDockingPane(1350708),LoadBytes(1350712,1350716,1350720,1350724,1350728));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350732)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350736),LineTableEditorAttribute.AllocateDockingPane(1350740),LoadSymbolBytes(1350744,1350748));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350753)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350757),LineTableEditorAttribute.AllocateDockingPane(1350761),LoadSymbolBytes(1350765,1350769));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350774)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350778),LineTableEditorAttribute.AllocateDockingPane(1350782),LoadSymbolBytes(1350786,1350790));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350795)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350799),LineTableEditorAttribute.AllocateDockingPane(1350803),LoadSymbolBytes(1350807,1350811));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350816)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350820),LineTableEditorAttribute.AllocateDockingPane(1350824),LoadSymbolBytes(1350828,1350832));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350837)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350841),LineTableEditorAttribute.AllocateDockingPane(1350845),LoadSymbolBytes(1350849,1350853));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350858)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350862),LineTableEditorAttribute.AllocateDockingPane(1350866),LoadBytes(1350870,1350874,1350878,1350882,1350886));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350890)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350894),LineTableEditorAttribute.AllocateDockingPane(1350898),LoadSymbolBytes(1350902,1350906));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350911)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350915),LineTableEditorAttribute.AllocateDockingPane(1350919),LoadSymbolBytes(1350923,1350927));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350932)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350936),LineTableEditorAttribute.AllocateDockingPane(1350940),LoadSymbolBytes(1350944,1350948));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350953)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350957),LineTableEditorAttribute.AllocateDockingPane(1350961),LoadSymbolBytes(1350965,1350969));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350974)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350978),LineTableEditorAttribute.AllocateDockingPane(1350982),LoadSymbolBytes(1350986,1350990));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350995)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350999),LineTableEditorAttribute.AllocateDockingPane(1351003),LoadSymbolBytes(1351007,1351011));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351016)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351020),LineTableEditorAttribute.AllocateDockingPane(1351024),LoadBytes(1351028,1351032,1351036,1351040,1351044));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351048)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351052),LineTableEditorAttribute.AllocateDockingPane(1351056),LoadSymbolBytes(1351060,1351064));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351069)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351073),LineTableEditorAttribute.AllocateDockingPane(1351077),LoadSymbolBytes(1351081,1351085));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351090)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351094),LineTableEditorAttribute.AllocateDockingPane(1351098),LoadSymbolBytes(1351102,1351106));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351111)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351115),LineTableEditorAttribute.AllocateDockingPane(1351119),LoadSymbolBytes(1351123,1351127));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351132)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351136),LineTableEditorAttribute.AllocateDockingPane(1351140),LoadSymbolBytes(1351144,1351148));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351153)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351157),LineTableEditorAttribute.AllocateDockingPane(1351161),LoadSymbolBytes(1351165,1351169));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351174)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351178),LineTableEditorAttribute.AllocateDockingPane(1351182),LoadBytes(1351186,1351190,1351194,1351198,1351202));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351206)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351210),LineTableEditorAttribute.AllocateDockingPane(1351214),LoadSymbolBytes(1351218,1351222));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351227)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351231),LineTableEditorAttribute.AllocateDockingPane(1351235),LoadSymbolBytes(1351239,1351243));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351248)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351252),LineTableEditorAttribute.AllocateDockingPane(1351256),LoadSymbolBytes(1351260,1351264));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351269)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351273),LineTableEditorAttribute.AllocateDockingPane(1351277),LoadSymbolBytes(1351281,1351285));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351290)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351294),LineTableEditorAttribute.AllocateDockingPane(1351298),LoadSymbolBytes(1351302,1351306));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351311)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351315),LineTableEditorAttribute.AllocateDockingPane(1351319),LoadSymbolBytes(1351323,1351327));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351332)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351336),LineTableEditorAttribute.AllocateDockingPane(1351340),LoadBytes(1351344,1351348,1351352,1351356,1351360));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351364)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351368),LineTableEditorAttribute.AllocateDockingPane(1351372),LoadSymbolBytes(1351376,1351380));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351385)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351389),LineTableEditorAttribute.AllocateDockingPane(1351393),LoadSymbolBytes(1351397,1351401));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351406)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351410),LineTableEditorAttribute.AllocateDockingPane(1351414),LoadSymbolBytes(1351418,1351422));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351427)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351431),LineTableEditorAttribute.AllocateDockingPane(1351435),LoadSymbolBytes(1351439,1351443));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351448)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351452),LineTableEditorAttribute.AllocateDockingPane(1351456),LoadSymbolBytes(1351460,1351464));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351469)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351473),LineTableEditorAttribute.AllocateDockingPane(1351477),LoadSymbolBytes(1351481,1351485));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351490)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351494),LineTableEditorAttribute.AllocateDockingPane(1351498),LoadBytes(1351502,1351506,1351510,1351514,1351518));
    // The last two entries use the single-position LoadBytes overload.
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351522)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351526),LineTableEditorAttribute.AllocateDockingPane(1351530),LoadBytes(1351534,1351538,1351542));
    lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1351546)]=new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1351550),LineTableEditorAttribute.AllocateDockingPane(1351554),LoadBytes(1351558,1351562,1351566));
  }
  /// <summary>
  /// Returns null when captionToken is false. Otherwise every character of timerCount needs a
  /// StreamDictionary entry in lastCaption, because the loop casts the looked-up entry and reads
  /// BuildAssembly from it, and a character with no usable entry makes that read fail.
  /// </summary>
  protected internal override char[] QuoteConnection() {
    if(captionToken) {char[] nameList=new char[LineTableEditorAttribute.AllocateDockingPane(1351570)];
                      int source=LineTableEditorAttribute.AllocateDockingPane(1351574);
                      int i1=LineTableEditorAttribute.AllocateDockingPane(1351578);
                      // Start and step are looked-up numbers while the stop test uses
                      // timerCount.Length directly, so an empty timerCount, with a start that is
                      // not negative, skips the loop and leaves both totals at their looked-up
                      // starting values.
                      for(int i=LineTableEditorAttribute.AllocateDockingPane(1351582); i<timerCount.Length; i+=LineTableEditorAttribute.AllocateDockingPane(1351594)) {
                        // The cast throws InvalidCastException if the stored value is not a
                        // StreamDictionary.
                        StreamDictionary delayContent=(StreamDictionary)lastCaption[timerCount[i]];
                        // The right shift takes the high part of BuildAssembly for source, and the
                        // mask on the next line takes the low part for i1; e.g. if the shift were
                        // 4 and the mask 15, a BuildAssembly of 0x53 would add 5 to source and 3
                        // to i1.
                        source+=delayContent.BuildAssembly>>LineTableEditorAttribute.AllocateDockingPane(1351586);
                        i1+=delayContent.BuildAssembly&LineTableEditorAttribute.AllocateDockingPane(1351590);
                      }
                      // The remainders fold the totals into index range. After that, source has to
                      // be a valid row of wrapperList and i1 a valid position in that row, or the
                      // read throws IndexOutOfRangeException. A negative total gives a negative
                      // remainder in C#.
                      source%=LineTableEditorAttribute.AllocateDockingPane(1351598);
                      i1%=LineTableEditorAttribute.AllocateDockingPane(1351602);
                      // Only one slot of the returned array is filled; all other slots hold '\0'.
                      nameList[LineTableEditorAttribute.AllocateDockingPane(1351606)]=wrapperList[source][i1];
                      return nameList;}
    else return null;
  }
}

}
