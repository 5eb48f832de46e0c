/*
 * Builds ready-made PaneInfo values, one per static property, and constructs a new one on every
 * read instead of caching it. A getter creates a FormTree whose constructor flag is whether
 * AllocateDockingPane returns nonzero. It sizes a double array from a second AllocateDockingPane
 * call and fills it in one of two ways: by writing one or two slots with BuildAssembly results, or
 * by handing the whole array to AllocateSymbol. The array is stored on the FormTree through
 * AttachToolbar, and that same FormTree becomes the SaveBuilder of an ImageType whose
 * ToggleReference comes from ToolboxStream.ListImage. The getter then returns a PaneInfo built
 * from that ImageType; properties differ only in their integer arguments and in which fill path
 * they use.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
 public partial class PaneInfo : AssemblyList
 {
  /// <summary>
  /// Each read runs the whole build again and returns a new PaneInfo, so two reads are never the
  /// same object by reference. This getter uses the two-slot fill path, writing two indexed
  /// elements.
  /// </summary>
  public static PaneInfo RegisterMenuItem
  {
   get
   {
    // The flag is true for any nonzero result, negatives included, and false only for zero; for
    // example, a result of -1 still passes true to FormTree.
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377346) != 0);
    // _manageItem is just a second reference to the same FormTree, so the array attached through
    // it is the one the ImageType later receives via SaveBuilder.
    var _manageItem = _formTree;

    // The length is computed at run time. A negative result makes the allocation throw
    // OverflowException, and zero gives an empty array on which both writes below throw.
    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377350)];
    // Index and value come from separate calls. If the length call returned 2, only indices 0 and
    // 1 are valid, and an index of 2 throws IndexOutOfRangeException before AttachToolbar is ever
    // set.
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1377354)] = LineTableEditorAttribute.BuildAssembly(1377358);
    // Slots that are not written keep the default 0.0: with a length of 3 and indices 0 and 1,
    // element 2 stays 0.0. If both index calls return the same number, this write replaces the
    // first one.
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1377366)] = LineTableEditorAttribute.BuildAssembly(1377370);
    // This runs only after both writes succeed, so a failure while filling leaves the getter
    // throwing with no PaneInfo returned.
    _manageItem.AttachToolbar = _lTest;

    // The FormTree already carries its toolbar array here, and nothing later in the getter changes
    // it, so the ImageType receives it fully prepared.
    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412509),
     SaveBuilder = _formTree
    };
    // Construction is the last step, so a PaneInfo exists only when every earlier call in the
    // getter has completed without throwing.
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Same two-slot build as RegisterMenuItem. Only the integer arguments and the ListImage argument
  /// 412536 differ, so any change to the shape must be made in both places.
  /// </summary>
  public static PaneInfo SortStore
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377378) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377382)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1377386)] = LineTableEditorAttribute.BuildAssembly(1377390);
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1377398)] = LineTableEditorAttribute.BuildAssembly(1377402);
    // As in every getter here, AttachToolbar is assigned exactly once, after the array is fully
    // filled.
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412536),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// A third two-slot getter. Reading it repeatedly repeats every AllocateDockingPane,
  /// BuildAssembly and ListImage call, so callers that need one stable value should keep the result
  /// in a variable.
  /// </summary>
  public static PaneInfo DeleteFile
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377410) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377414)];
    // The index arguments 1377418 and 1377430 are separate calls, so the two writes can land on
    // the same slot or on different ones, depending only on what those calls return.
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1377418)] = LineTableEditorAttribute.BuildAssembly(1377422);
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1377430)] = LineTableEditorAttribute.BuildAssembly(1377434);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412563),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Starts the group that fills the array through AllocateSymbol instead of indexed writes. The
  /// array object itself is passed, so any elements AllocateSymbol changes are visible in _lTest
  /// when it returns.
  /// </summary>
  public static PaneInfo PublishVector
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377442) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377446)];
    // Elements that AllocateSymbol does not set stay 0.0. Unlike the indexed path, no index here
    // comes from AllocateDockingPane, so this line cannot throw IndexOutOfRangeException from this
    // getter's own code.
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377450);
    // The same filled array reaches the ImageType through the shared FormTree reference.
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412590),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path. A later read builds a separate FormTree and array, so
  /// changes made to this result's toolbar array do not carry into the next read's array.
  /// </summary>
  public static PaneInfo ReplaceSelection
  {
   get
   {
    // A zero result means the FormTree is built with false; any other value means true.
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377483) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377487)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377491);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412617),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path with the argument 1377532, and ListImage receives 412644 for
  /// ToggleReference.
  /// </summary>
  public static PaneInfo TestComponent
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377524) != 0);
    var _manageItem = _formTree;

    // A length of zero is not rejected here; AllocateSymbol then receives an empty array, and
    // AttachToolbar stores it as is.
    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377528)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377532);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412644),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Follows the same order as the other AllocateSymbol getters: flag, array length, fill, attach,
  /// ImageType, PaneInfo. The fill has to come before the attach, because AttachToolbar is never
  /// assigned again.
  /// </summary>
  public static PaneInfo CleanComponent
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377565) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377569)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377573);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412671),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path, and every call is made fresh on each read of the property.
  /// </summary>
  public static PaneInfo AttachForm
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377606) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377610)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377614);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412698),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; the FormTree flag comes from AllocateDockingPane(1377647)
  /// compared with zero.
  /// </summary>
  public static PaneInfo UncheckDockingPane
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377647) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377651)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377655);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412725),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path. If any call throws, the exception leaves this getter and no
  /// partial PaneInfo is returned.
  /// </summary>
  public static PaneInfo PrintClient
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377688) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377692)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377696);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412752),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; the ListImage argument 412779 sets ToggleReference on this
  /// property's ImageType.
  /// </summary>
  public static PaneInfo ChangeConnection
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377729) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377733)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377737);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412779),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path. Two reads produce two distinct PaneInfo objects, each with
  /// its own FormTree and array.
  /// </summary>
  public static PaneInfo HideAction
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377770) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377774)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377778);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412806),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path, with the length from AllocateDockingPane(1377815) and the
  /// fill from AllocateSymbol(_lTest, 1377819).
  /// </summary>
  public static PaneInfo AllocateWindow
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377811) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377815)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377819);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412833),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; _manageItem and _formTree again name one object.
  /// </summary>
  public static PaneInfo JoinWindow
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377852) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377856)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377860);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412860),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 412887.
  /// </summary>
  public static PaneInfo ExitLine
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377893) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377897)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377901);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412887),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path. A negative length result throws OverflowException at the
  /// array allocation, before AllocateSymbol is reached.
  /// </summary>
  public static PaneInfo TestBookmark
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377934) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377938)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377942);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412914),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 412941.
  /// </summary>
  public static PaneInfo CleanAssistant
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377975) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1377979)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1377983);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412941),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path, rebuilt on each access like every other property in this
  /// class part.
  /// </summary>
  public static PaneInfo UpdateMenu
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378016) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378020)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378024);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412968),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; the flag, length and fill arguments are 1378057, 1378061
  /// and 1378065.
  /// </summary>
  public static PaneInfo OpenPane
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378057) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378061)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378065);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(412995),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 413022.
  /// </summary>
  public static PaneInfo OpenForm
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378098) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378102)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378106);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413022),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path, and the array handed to AttachToolbar is the same instance
  /// AllocateSymbol worked on.
  /// </summary>
  public static PaneInfo DisableOptions
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378139) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378143)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378147);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413049),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 413092.
  /// </summary>
  public static PaneInfo PrintControl
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378180) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378184)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378188);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413092),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path. Each read makes new FormTree, ImageType and PaneInfo
  /// instances.
  /// </summary>
  public static PaneInfo CloseQueue
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378221) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378225)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378229);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413135),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 413178.
  /// </summary>
  public static PaneInfo OpenOutline
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378262) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378266)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378270);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413178),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; a zero flag result yields a FormTree constructed with
  /// false.
  /// </summary>
  public static PaneInfo EnableContext
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378303) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378307)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378311);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413221),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 413264.
  /// </summary>
  public static PaneInfo SearchPlugin
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378344) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378348)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378352);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413264),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path, with fill argument 1378393.
  /// </summary>
  public static PaneInfo LoadRegistry
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378385) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378389)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378393);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413307),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 413350.
  /// </summary>
  public static PaneInfo OpenRegistry
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378426) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378430)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378434);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413350),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; the array is attached only after AllocateSymbol returns.
  /// </summary>
  public static PaneInfo ClearCondition
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378467) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378471)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378475);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413393),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 413436.
  /// </summary>
  public static PaneInfo DisableNetwork
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378508) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378512)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378516);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413436),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path and ends that run of getters; the next properties switch to
  /// indexed writes.
  /// </summary>
  public static PaneInfo ListLine
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378549) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378553)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378557);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413481),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Starts the one-slot group. Exactly one element is written, so for a length of 4 the other
  /// three stay 0.0.
  /// </summary>
  public static PaneInfo ChangeToolbar
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378590) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378594)];
    // The length must be greater than the returned index. A length of 1 allows only index 0, and
    // an index of 1 would throw IndexOutOfRangeException.
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378598)] = LineTableEditorAttribute.BuildAssembly(1378602);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413526),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the one-slot path, like ChangeToolbar, with its own arguments and the ListImage argument
  /// 413569.
  /// </summary>
  public static PaneInfo ConnectDevice
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378610) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378614)];
    // The single written value comes from BuildAssembly(1378622); every other element keeps 0.0.
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378618)] = LineTableEditorAttribute.BuildAssembly(1378622);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413569),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the one-slot path; ListImage receives 413612.
  /// </summary>
  public static PaneInfo CheckSymbol
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378630) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378634)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378638)] = LineTableEditorAttribute.BuildAssembly(1378642);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413612),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the one-slot path. A zero-length array makes the write below throw before AttachToolbar
  /// runs.
  /// </summary>
  public static PaneInfo BuildDeployment
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378650) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378654)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378658)] = LineTableEditorAttribute.BuildAssembly(1378662);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413655),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the one-slot path; ListImage receives 413698.
  /// </summary>
  public static PaneInfo AttachMenu
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378670) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378674)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378678)] = LineTableEditorAttribute.BuildAssembly(1378682);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413698),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the one-slot path, rebuilt on every read.
  /// </summary>
  public static PaneInfo DisposeBuilder
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378690) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378694)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378698)] = LineTableEditorAttribute.BuildAssembly(1378702);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413741),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the one-slot path and ends that group; ListImage receives 413784.
  /// </summary>
  public static PaneInfo SearchForm
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378710) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378714)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378718)] = LineTableEditorAttribute.BuildAssembly(1378722);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413784),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Returns to the two-slot path used by RegisterMenuItem, writing two indexed elements before
  /// attaching the array.
  /// </summary>
  public static PaneInfo CopyXmlFile
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378730) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378734)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378738)] = LineTableEditorAttribute.BuildAssembly(1378742);
    // The second write runs after the first, so if both index calls return the same number,
    // BuildAssembly(1378754) is the value that remains.
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378750)] = LineTableEditorAttribute.BuildAssembly(1378754);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413827),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the two-slot path; ListImage receives 413870.
  /// </summary>
  public static PaneInfo ResolveDatabase
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378762) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378766)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378770)] = LineTableEditorAttribute.BuildAssembly(1378774);
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378782)] = LineTableEditorAttribute.BuildAssembly(1378786);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413870),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the two-slot path. Either index being outside the length throws, and no PaneInfo is
  /// produced.
  /// </summary>
  public static PaneInfo InsertServer
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378794) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378798)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378802)] = LineTableEditorAttribute.BuildAssembly(1378806);
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378814)] = LineTableEditorAttribute.BuildAssembly(1378818);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413913),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the two-slot path; ListImage receives 413958.
  /// </summary>
  public static PaneInfo CleanDisk
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378826) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378830)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378834)] = LineTableEditorAttribute.BuildAssembly(1378838);
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1378846)] = LineTableEditorAttribute.BuildAssembly(1378850);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(413958),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Returns to the AllocateSymbol fill path, with fill argument 1378866.
  /// </summary>
  public static PaneInfo ShowPciture
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378858) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378862)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378866);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414003),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 414038.
  /// </summary>
  public static PaneInfo UncheckWindow
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378899) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378903)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378907);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414038),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path, and each read repeats every call.
  /// </summary>
  public static PaneInfo AddBuilder
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378940) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378944)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378948);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414073),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 414108.
  /// </summary>
  public static PaneInfo JoinComponent
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1378981) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1378985)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1378989);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414108),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; the array is allocated with the length from
  /// AllocateDockingPane(1379026).
  /// </summary>
  public static PaneInfo ClearPackage
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379022) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1379026)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1379030);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414143),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// A two-slot getter placed among the AllocateSymbol ones, so its array holds two BuildAssembly
  /// results and zeros everywhere else.
  /// </summary>
  public static PaneInfo ReplaceDirectory
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379063) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1379067)];
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1379071)] = LineTableEditorAttribute.BuildAssembly(1379075);
    // Runs only if the write above did not throw, and may overwrite it when both index calls
    // return the same number.
    _lTest[LineTableEditorAttribute.AllocateDockingPane(1379083)] = LineTableEditorAttribute.BuildAssembly(1379087);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414178),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Back to the AllocateSymbol fill path; ListImage receives 414213.
  /// </summary>
  public static PaneInfo RegisterForm
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379095) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1379099)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1379103);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414213),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path, with flag argument 1379136.
  /// </summary>
  public static PaneInfo DetachControl
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379136) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1379140)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1379144);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414240),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path; ListImage receives 414267.
  /// </summary>
  public static PaneInfo RegisterTemplate
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379177) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1379181)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1379185);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414267),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Uses the AllocateSymbol fill path, and the shared FormTree reference carries the filled array
  /// into the ImageType.
  /// </summary>
  public static PaneInfo ConnectVector
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379218) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1379222)];
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1379226);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414294),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }

  /// <summary>
  /// Last getter, using the AllocateSymbol fill path. Like all the others, it returns a new
  /// PaneInfo whose ImageType holds this read's FormTree and array.
  /// </summary>
  public static PaneInfo EnableDirectory
  {
   get
   {
    var _formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379259) != 0);
    var _manageItem = _formTree;

    var _lTest = new double[LineTableEditorAttribute.AllocateDockingPane(1379263)];
    // Elements AllocateSymbol leaves unset remain 0.0 when the array is attached on the next line.
    LineTableEditorAttribute.AllocateSymbol(_lTest, 1379267);
    _manageItem.AttachToolbar = _lTest;

    var _imageType = new ImageType
    {
     ToggleReference = ToolboxStream.ListImage(414321),
     SaveBuilder = _formTree
    };
    return new PaneInfo(_imageType);
   }
  }
 }
}
