/*
 * Derives one extra character from the characters of timerCount and appends its text to the
 * strings this class builds. GenerateLine sets the fields after the base setup, QuoteConnection
 * computes the character, and EnableAssistant and GenerateEmulator add its text to their output.
 */
namespace IXVAVIK.Applications.PDFXplorer {
public class ContextInfo : DiskManager {
  public ContextInfo() {}
  public ContextInfo(string text): base(text) {}

  /// <summary>
  /// Runs after the base setup so these values replace any that the base stored in the same fields.
  /// </summary>
  protected override void GenerateLine() {
    base.GenerateLine();
    captionAvailable=ToolboxStream.ListImage(393994);
    int[] messages=new int[LineTableEditorAttribute.AllocateDockingPane(1351610)];
    messages[LineTableEditorAttribute.AllocateDockingPane(1351614)]=LineTableEditorAttribute.AllocateDockingPane(1351618);
    messageDisposed=messages;
    optionsCount=LineTableEditorAttribute.AllocateDockingPane(1351622)!=0;
    captionToken=LineTableEditorAttribute.AllocateDockingPane(1351626)!=0;
  }
  protected internal override char[] QuoteConnection() {
    // With captionToken false the method returns null; EnableAssistant and GenerateEmulator
    // check for that.
    if(captionToken) {char[] nameList=new char[LineTableEditorAttribute.AllocateDockingPane(1351630)];
    int source=LineTableEditorAttribute.AllocateDockingPane(1351634);
    bool i1=LineTableEditorAttribute.AllocateDockingPane(1351638)!=0;
    // Walks timerCount from the end toward the start; the stop test compares (i < bound), taken as
    // 0 or 1, with a looked-up value.
    for(int i=timerCount.Length-LineTableEditorAttribute.AllocateDockingPane(1351642); (i<LineTableEditorAttribute.AllocateDockingPane(1351666)?1:0)==LineTableEditorAttribute.AllocateDockingPane(1351670); i-=LineTableEditorAttribute.AllocateDockingPane(1351662)) {
      // Each character becomes a number by subtracting a fixed offset, and is weighted by one of
      // two values chosen by i1.
      int delayContent=i1?LineTableEditorAttribute.AllocateDockingPane(1351650):LineTableEditorAttribute.AllocateDockingPane(1351646),distributionDependency=timerCount[i]-LineTableEditorAttribute.AllocateDockingPane(1351654);
      source+=distributionDependency*delayContent;
      // i1 is recomputed on each pass, which decides whether the weight changes from one character
      // to the next.
      i1=(i1?1:0)==LineTableEditorAttribute.AllocateDockingPane(1351658);
    }
    // If the remainder of the total matches a looked-up value, a fixed code is stored; otherwise
    // the code is a base plus the gap to a constant, e.g. a constant of 7 and a remainder of 3
    // give the base plus 4.
    if(source%LineTableEditorAttribute.AllocateDockingPane(1351674)==LineTableEditorAttribute.AllocateDockingPane(1351678)) nameList[LineTableEditorAttribute.AllocateDockingPane(1351682)]=(char)LineTableEditorAttribute.AllocateDockingPane(1351686);
    else {nameList[LineTableEditorAttribute.AllocateDockingPane(1351690)]=(char)(LineTableEditorAttribute.AllocateDockingPane(1351694)+(LineTableEditorAttribute.AllocateDockingPane(1351698)-source%LineTableEditorAttribute.AllocateDockingPane(1351702)));}
    return nameList;}
    else return null;
  }

  /// <summary>
  /// The character text is added only when optionsCount is set and QuoteConnection returns an
  /// array.
  /// </summary>
  protected override string EnableAssistant() {
    string messagesCount="";
    if(optionsCount) {
      char[] nameList=QuoteConnection();
      if(nameList!=null) {
        messagesCount=new string(nameList[LineTableEditorAttribute.AllocateDockingPane(1351706)],LineTableEditorAttribute.AllocateDockingPane(1351710));
      }
    }
    return ToolboxStream.ListImage(394869)+timerCount+messagesCount;
  }

  /// <summary>
  /// Pieces land in the order of their looked-up slot indices, not in the order they are assigned;
  /// string.Concat treats any slot left null as empty.
  /// </summary>
  protected override string GenerateEmulator() {string displayClasses=uriID!='\0' && nameSet?new string(uriID,LineTableEditorAttribute.AllocateDockingPane(1351714)):"";string monitoringNode=urlList!='\0' && nameSet?new string(urlList,LineTableEditorAttribute.AllocateDockingPane(1351718)):"";string assertionSizes=new string((char)LineTableEditorAttribute.AllocateDockingPane(1351722),LineTableEditorAttribute.AllocateDockingPane(1351726));
    char[] nameList=QuoteConnection();
    string valueExtension=nameList!=null?new string(nameList[LineTableEditorAttribute.AllocateDockingPane(1351730)],LineTableEditorAttribute.AllocateDockingPane(1351734)):"";
    string[] parts=new string[LineTableEditorAttribute.AllocateDockingPane(1351738)];
    parts[LineTableEditorAttribute.AllocateDockingPane(1351742)]=displayClasses;
    parts[LineTableEditorAttribute.AllocateDockingPane(1351746)]=assertionSizes;
    parts[LineTableEditorAttribute.AllocateDockingPane(1351750)]=ToolboxStream.ListImage(394878);
    parts[LineTableEditorAttribute.AllocateDockingPane(1351754)]=timerCount;
    parts[LineTableEditorAttribute.AllocateDockingPane(1351758)]=valueExtension;
    parts[LineTableEditorAttribute.AllocateDockingPane(1351762)]=monitoringNode;
    string modes=string.Concat(parts);
    return modes;
  }
}
}
