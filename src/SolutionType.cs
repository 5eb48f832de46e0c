using System;


namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Named reference entry identified by two numbers. Lookups accept a candidate pair when both
  /// numbers lie within a given tolerance of the entry's pair.
  /// </summary>
  public class SolutionType
  {
    private string activeUri;

    private double firstNames;

    private double sessionToken;

    /// <summary>
    /// The name is only used for display. Equality and matching depend only on the two numbers.
    /// </summary>
    public SolutionType(string activeUri, double firstNames, double sessionToken)
    {
      this.activeUri = activeUri;
      this.firstNames = firstNames;
      this.sessionToken = sessionToken;
    }

    /// <summary>
    /// Predefined entries. ViewContext tests them in declaration order, so where tolerances
    /// overlap, the earlier entry wins.
    /// </summary>
    public static SolutionType outputAvailable = new SolutionType(ToolboxStream.ListImage(25735), LineTableEditorAttribute.BuildAssembly(22256), LineTableEditorAttribute.BuildAssembly(22264));

    public static SolutionType categoryAvailable = new SolutionType(ToolboxStream.ListImage(25740), LineTableEditorAttribute.BuildAssembly(22272), LineTableEditorAttribute.BuildAssembly(22280));

    public static SolutionType lastSyncObject = new SolutionType(ToolboxStream.ListImage(25745), LineTableEditorAttribute.BuildAssembly(22288), LineTableEditorAttribute.BuildAssembly(22296));

    public static SolutionType userDataSet = new SolutionType(ToolboxStream.ListImage(25750), LineTableEditorAttribute.BuildAssembly(22304), LineTableEditorAttribute.BuildAssembly(22312));

    public static SolutionType parentColor = new SolutionType(ToolboxStream.ListImage(25755), LineTableEditorAttribute.BuildAssembly(22320), LineTableEditorAttribute.BuildAssembly(22328));

    public static SolutionType urlAvailable = new SolutionType(ToolboxStream.ListImage(25760), LineTableEditorAttribute.BuildAssembly(22336), LineTableEditorAttribute.BuildAssembly(22344));

    public static SolutionType childContainer = new SolutionType(ToolboxStream.ListImage(25765), LineTableEditorAttribute.BuildAssembly(22352), LineTableEditorAttribute.BuildAssembly(22360));

    public static SolutionType addressHandle = new SolutionType(ToolboxStream.ListImage(25770), LineTableEditorAttribute.BuildAssembly(22368), LineTableEditorAttribute.BuildAssembly(22376));

    public static SolutionType namesAvailable = new SolutionType(ToolboxStream.ListImage(25775), LineTableEditorAttribute.BuildAssembly(22384), LineTableEditorAttribute.BuildAssembly(22392));

    public static SolutionType fontCollection = new SolutionType(ToolboxStream.ListImage(25780), LineTableEditorAttribute.BuildAssembly(22400), LineTableEditorAttribute.BuildAssembly(22408));

    public static SolutionType messageID = new SolutionType(ToolboxStream.ListImage(25785), LineTableEditorAttribute.BuildAssembly(22416), LineTableEditorAttribute.BuildAssembly(22424));

    public static SolutionType generatorMap = new SolutionType(ToolboxStream.ListImage(25792), LineTableEditorAttribute.BuildAssembly(22432), LineTableEditorAttribute.BuildAssembly(22440));

    public static SolutionType activeFilter = new SolutionType(ToolboxStream.ListImage(25797), LineTableEditorAttribute.BuildAssembly(22448), LineTableEditorAttribute.BuildAssembly(22456));

    public static SolutionType nodeToken = new SolutionType(ToolboxStream.ListImage(25802), LineTableEditorAttribute.BuildAssembly(22464), LineTableEditorAttribute.BuildAssembly(22472));

    public static SolutionType valuesEnabled = new SolutionType(ToolboxStream.ListImage(25807), LineTableEditorAttribute.BuildAssembly(22480), LineTableEditorAttribute.BuildAssembly(22488));

    public static SolutionType namesID = new SolutionType(ToolboxStream.ListImage(25812), LineTableEditorAttribute.BuildAssembly(22496), LineTableEditorAttribute.BuildAssembly(22504));

    public static SolutionType containerCollection = new SolutionType(ToolboxStream.ListImage(25817), LineTableEditorAttribute.BuildAssembly(22512), LineTableEditorAttribute.BuildAssembly(22520));

    public static SolutionType rootPath = new SolutionType(ToolboxStream.ListImage(25822), LineTableEditorAttribute.BuildAssembly(22528), LineTableEditorAttribute.BuildAssembly(22536));

    public static SolutionType queryDisposed = new SolutionType(ToolboxStream.ListImage(25827), LineTableEditorAttribute.BuildAssembly(22544), LineTableEditorAttribute.BuildAssembly(22552));

    public static SolutionType uriInstance = new SolutionType(ToolboxStream.ListImage(25832), LineTableEditorAttribute.BuildAssembly(22560), LineTableEditorAttribute.BuildAssembly(22568));

    public static SolutionType categoryInstance = new SolutionType(ToolboxStream.ListImage(25837), LineTableEditorAttribute.BuildAssembly(22576), LineTableEditorAttribute.BuildAssembly(22584));

    public static SolutionType uriDisposed = new SolutionType(ToolboxStream.ListImage(25842), LineTableEditorAttribute.BuildAssembly(22592), LineTableEditorAttribute.BuildAssembly(22600));

    /// <summary>
    /// Shared tolerance used by ViewContext for every predefined entry. Widening it can make
    /// neighbouring entries overlap, and then the declaration order decides the result.
    /// </summary>
    public static double messageCollection = LineTableEditorAttribute.BuildAssembly(22912);

    public static SolutionType activeColor = new SolutionType(ToolboxStream.ListImage(25849), LineTableEditorAttribute.BuildAssembly(22608), LineTableEditorAttribute.BuildAssembly(22616));

    public static SolutionType childValues = new SolutionType(ToolboxStream.ListImage(25854), LineTableEditorAttribute.BuildAssembly(22624), LineTableEditorAttribute.BuildAssembly(22632));

    public static SolutionType childLog = new SolutionType(ToolboxStream.ListImage(25859), LineTableEditorAttribute.BuildAssembly(22640), LineTableEditorAttribute.BuildAssembly(22648));

    public static SolutionType firstMessage = new SolutionType(ToolboxStream.ListImage(25864), LineTableEditorAttribute.BuildAssembly(22656), LineTableEditorAttribute.BuildAssembly(22664));

    public static SolutionType previousOptions = new SolutionType(ToolboxStream.ListImage(25869), LineTableEditorAttribute.BuildAssembly(22672), LineTableEditorAttribute.BuildAssembly(22680));

    public static SolutionType lastValues = new SolutionType(ToolboxStream.ListImage(25874), LineTableEditorAttribute.BuildAssembly(22688), LineTableEditorAttribute.BuildAssembly(22696));

    public static SolutionType lineSet = new SolutionType(ToolboxStream.ListImage(25879), LineTableEditorAttribute.BuildAssembly(22704), LineTableEditorAttribute.BuildAssembly(22712));

    public static SolutionType sessionMap = new SolutionType(ToolboxStream.ListImage(25884), LineTableEditorAttribute.BuildAssembly(22720), LineTableEditorAttribute.BuildAssembly(22728));

    public static SolutionType propStoreHandle = new SolutionType(ToolboxStream.ListImage(25889), LineTableEditorAttribute.BuildAssembly(22736), LineTableEditorAttribute.BuildAssembly(22744));

    public static SolutionType lastKeywords = new SolutionType(ToolboxStream.ListImage(25894), LineTableEditorAttribute.BuildAssembly(22752), LineTableEditorAttribute.BuildAssembly(22760));

    public static SolutionType captionCount = new SolutionType(ToolboxStream.ListImage(25899), LineTableEditorAttribute.BuildAssembly(22768), LineTableEditorAttribute.BuildAssembly(22776));

    public static SolutionType cancelToken = new SolutionType(ToolboxStream.ListImage(25906), LineTableEditorAttribute.BuildAssembly(22784), LineTableEditorAttribute.BuildAssembly(22792));

    public static SolutionType urlHandle = new SolutionType(ToolboxStream.ListImage(25919), LineTableEditorAttribute.BuildAssembly(22800), LineTableEditorAttribute.BuildAssembly(22808));

    public static SolutionType messageEnabled = new SolutionType(ToolboxStream.ListImage(25930), LineTableEditorAttribute.BuildAssembly(22816), LineTableEditorAttribute.BuildAssembly(22824));

    public static SolutionType lastUrl = new SolutionType(ToolboxStream.ListImage(25945), LineTableEditorAttribute.BuildAssembly(22832), LineTableEditorAttribute.BuildAssembly(22840));

    public static SolutionType previousGenerator = new SolutionType(ToolboxStream.ListImage(25958), LineTableEditorAttribute.BuildAssembly(22848), LineTableEditorAttribute.BuildAssembly(22856));

    public static SolutionType idEnabled = new SolutionType(ToolboxStream.ListImage(25977), LineTableEditorAttribute.BuildAssembly(22864), LineTableEditorAttribute.BuildAssembly(22872));

    public static SolutionType colorCount = new SolutionType(ToolboxStream.ListImage(25988), LineTableEditorAttribute.BuildAssembly(22880), LineTableEditorAttribute.BuildAssembly(22888));

    public static SolutionType lockInstance = new SolutionType(ToolboxStream.ListImage(26007), LineTableEditorAttribute.BuildAssembly(22896), LineTableEditorAttribute.BuildAssembly(22904));

    public string ListPciture
    {
      get
      {
        return activeUri;
      }
    }

    public double SortFile
    {
      get
      {
        return firstNames;
      }
    }

    public double RegisterToolbar
    {
      get
      {
        return sessionToken;
      }
    }

    public override string ToString()
    {
      return string.Format(ToolboxStream.ListImage(25689),
          activeUri, firstNames, sessionToken);
    }

    public override bool Equals(object obj)
    {
      SolutionType type = obj as SolutionType;

      if (type == null)
      {
        return false;
      }

      // Equality compares only the two numbers and ignores the name, so an entry built by
      // ViewContext for unmatched values equals any entry with the same exact pair.
      return (firstNames != type.firstNames || sessionToken != type.sessionToken) ? false : true;
    }

    public override int GetHashCode()
    {
      // Each number is scaled by 100000 and truncated before adding, so values equal under Equals
      // always give the same hash. For example, 0.5 and 1.25 give 50000 + 125000 = 175000.
      return (int)(firstNames * 100000.0d) + (int)(sessionToken * 100000.0d);
    }

    /// <summary>
    /// Compares this entry with another entry's pair using firstNames as the tolerance. A null
    /// entry never matches.
    /// </summary>
    public bool OpenConnection(SolutionType activeUri, double firstNames)
    {
      if (activeUri == null)
      {
        return false;
      }

      return OpenConnection(activeUri.firstNames, activeUri.sessionToken, firstNames);
    }

    /// <summary>
    /// True only when both differences are within the tolerance, inclusive. For example, with a
    /// stored pair (10.0, 20.0) and tolerance 0.5, the pair (10.4, 19.5) matches and (10.6, 20.0)
    /// does not. A NaN on either side makes the comparison false, so it never matches.
    /// </summary>
    public bool OpenConnection(double activeUri, double firstNames, double sessionToken)
    {
      return (!(Math.Abs(this.firstNames - activeUri) <= sessionToken)
          || !(Math.Abs(this.sessionToken - firstNames) <= sessionToken))
              ? false
              : true;
    }

    /// <summary>
    /// Returns the first predefined entry whose pair matches within messageCollection. The order of
    /// the checks below is significant when ranges overlap.
    /// </summary>
    public static SolutionType ViewContext(double activeUri, double firstNames)
    {
      if (outputAvailable.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return outputAvailable;
      }
      else if (categoryAvailable.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return categoryAvailable;
      }
      else if (lastSyncObject.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return lastSyncObject;
      }
      else if (userDataSet.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return userDataSet;
      }
      else if (parentColor.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return parentColor;
      }
      else if (urlAvailable.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return urlAvailable;
      }
      else if (childContainer.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return childContainer;
      }
      else if (addressHandle.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return addressHandle;
      }
      else if (namesAvailable.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return namesAvailable;
      }
      else if (fontCollection.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return fontCollection;
      }
      else if (messageID.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return messageID;
      }
      else if (generatorMap.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return generatorMap;
      }
      else if (activeFilter.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return activeFilter;
      }
      else if (nodeToken.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return nodeToken;
      }
      else if (valuesEnabled.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return valuesEnabled;
      }
      else if (namesID.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return namesID;
      }
      else if (containerCollection.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return containerCollection;
      }
      else if (rootPath.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return rootPath;
      }
      else if (queryDisposed.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return queryDisposed;
      }
      else if (uriInstance.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return uriInstance;
      }
      else if (categoryInstance.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return categoryInstance;
      }
      else if (uriDisposed.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return uriDisposed;
      }
      else if (activeColor.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return activeColor;
      }
      else if (childValues.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return childValues;
      }
      else if (childLog.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return childLog;
      }
      else if (firstMessage.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return firstMessage;
      }
      else if (previousOptions.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return previousOptions;
      }
      else if (lastValues.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return lastValues;
      }
      else if (lineSet.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return lineSet;
      }
      else if (sessionMap.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return sessionMap;
      }
      else if (propStoreHandle.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return propStoreHandle;
      }
      else if (lastKeywords.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return lastKeywords;
      }
      else if (captionCount.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return captionCount;
      }
      else if (cancelToken.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return cancelToken;
      }
      else if (urlHandle.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return urlHandle;
      }
      else if (messageEnabled.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return messageEnabled;
      }
      else if (lastUrl.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return lastUrl;
      }
      else if (previousGenerator.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return previousGenerator;
      }
      else if (idEnabled.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return idEnabled;
      }
      else if (colorCount.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return colorCount;
      }
      else if (lockInstance.OpenConnection(activeUri, firstNames, messageCollection))
      {
        return lockInstance;
      }
      else
      {
        // With no match, a fresh entry carrying the caller's numbers is returned instead of null,
        // so callers always get an object. It is never one of the shared instances.
        return new SolutionType("Unknown datum type", activeUri, firstNames);
      }
    }
  }
}
