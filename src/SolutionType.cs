/*
 * Holds a fixed table of named width and height pairs as static instances and resolves an
 * arbitrary size to the first listed entry within a shared tolerance. Each entry's name comes from
 * ToolboxStream.ListImage and both dimensions from LineTableEditorAttribute.BuildAssembly,
 * evaluated once during type initialization. ViewContext tries the entries one after another
 * through the size overload of OpenConnection and returns the first that fits, or otherwise a new
 * entry named "Unknown datum type" carrying the requested size. Equality, hashing and the
 * tolerance checks look only at the two dimensions and never at the name.
 */
using System;


namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Instances do not change after construction: the three fields are assigned only in the
  /// constructor and exposed through get-only properties.
  /// </summary>
  public class SolutionType
  {
    /// <summary>
    /// Display text only; it takes no part in Equals, GetHashCode or either OpenConnection
    /// overload.
    /// </summary>
    private string name;

    private double width;

    private double height;

    /// <summary>
    /// Stores its arguments without checks, so a null name or a negative or NaN dimension is kept
    /// as given.
    /// </summary>
    public SolutionType(string name, double width, double height)
    {
      this.name = name;
      this.width = width;
      this.height = height;
    }

    /// <summary>
    /// Static field initializers run in textual order the first time the type is used; an exception
    /// thrown by either lookup here surfaces to callers wrapped in a TypeInitializationException,
    /// and the type stays unusable afterwards.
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
    /// Tolerance used by every comparison in ViewContext. It sits between table entries in
    /// declaration order, but that placement is harmless because it is read only inside
    /// ViewContext, which cannot run before all static fields are initialized.
    /// </summary>
    public static double messageCollection = LineTableEditorAttribute.BuildAssembly(22912);

    /// <summary>
    /// The entries from here on are tried after uriDisposed, in the same order they are declared.
    /// </summary>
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

    /// <summary>
    /// For table entries this is the text returned by the ToolboxStream lookup; for the ViewContext
    /// fallback it is "Unknown datum type".
    /// </summary>
    public string ListPciture
    {
      get
      {
        return name;
      }
    }

    /// <summary>
    /// The width exactly as passed to the constructor.
    /// </summary>
    public double SortFile
    {
      get
      {
        return width;
      }
    }

    /// <summary>
    /// The height exactly as passed to the constructor.
    /// </summary>
    public double RegisterToolbar
    {
      get
      {
        return height;
      }
    }

    /// <summary>
    /// The format string comes from a ToolboxStream lookup and receives name, width and height as
    /// arguments 0, 1 and 2 in that order.
    /// </summary>
    public override string ToString()
    {
      return string.Format(ToolboxStream.ListImage(25689),
          name, width, height);
    }

    /// <summary>
    /// The as cast yields null for a null argument and for any object that is not a SolutionType,
    /// and both cases return false.
    /// </summary>
    public override bool Equals(object obj)
    {
      SolutionType type = obj as SolutionType;

      if (type == null)
      {
        return false;
      }

      // Both dimensions are compared exactly, with no tolerance, and the names are ignored; an
      // entry named "a" at 10 by 20 equals one named "b" at 10 by 20.
      return (width != type.width || height != type.height) ? false : true;
    }

    public override int GetHashCode()
    {
      // Each dimension is scaled by 100000 and truncated before adding, so sizes that Equals
      // treats as equal always hash alike; width 2.5 with height 3 gives 250000 + 300000 = 550000,
      // and the swapped pair 3 by 2.5 gives the same sum.
      return (int)(width * 100000.0d) + (int)(height * 100000.0d);
    }

    /// <summary>
    /// Compares this entry with another entry's pair within the given tolerance. A null
    /// entry never matches.
    /// </summary>
    public bool OpenConnection(SolutionType other, double tolerance)
    {
      if (other == null)
      {
        return false;
      }

      // Delegates to the size overload with the other entry's dimensions, so names play no part
      // here either.
      return OpenConnection(other.width, other.height, tolerance);
    }

    /// <summary>
    /// Both bounds are inclusive, and a negative tolerance can never be met because an absolute
    /// difference is never below zero.
    /// </summary>
    public bool OpenConnection(double width, double height, double tolerance)
    {
      // Each test is written as a negated <= check, so a NaN difference, for which every
      // comparison is false, makes the whole method return false. Example: an entry of 10 by 20
      // probed with 10.4 by 19.7 at tolerance 0.5 gives differences 0.4 and 0.3, both within
      // bounds, so it returns true; a probe of 10.6 by 20 fails on width alone.
      return (!(Math.Abs(this.width - width) <= tolerance)
          || !(Math.Abs(this.height - height) <= tolerance))
              ? false
              : true;
    }

    /// <summary>
    /// Returns the shared static instance on a match, so callers can compare the result by
    /// reference against the table fields. If the tolerance windows of two entries overlap, the
    /// entry declared earlier is returned whenever a size falls in both windows.
    /// </summary>
    public static SolutionType ViewContext(double width, double height)
    {
      // Width is compared only with width and height only with height, so a size given with its
      // two values swapped matches only an entry that lists them in that order.
      if (outputAvailable.OpenConnection(width, height, messageCollection))
      {
        return outputAvailable;
      }
      else if (categoryAvailable.OpenConnection(width, height, messageCollection))
      {
        return categoryAvailable;
      }
      else if (lastSyncObject.OpenConnection(width, height, messageCollection))
      {
        return lastSyncObject;
      }
      else if (userDataSet.OpenConnection(width, height, messageCollection))
      {
        return userDataSet;
      }
      else if (parentColor.OpenConnection(width, height, messageCollection))
      {
        return parentColor;
      }
      else if (urlAvailable.OpenConnection(width, height, messageCollection))
      {
        return urlAvailable;
      }
      else if (childContainer.OpenConnection(width, height, messageCollection))
      {
        return childContainer;
      }
      else if (addressHandle.OpenConnection(width, height, messageCollection))
      {
        return addressHandle;
      }
      else if (namesAvailable.OpenConnection(width, height, messageCollection))
      {
        return namesAvailable;
      }
      else if (fontCollection.OpenConnection(width, height, messageCollection))
      {
        return fontCollection;
      }
      else if (messageID.OpenConnection(width, height, messageCollection))
      {
        return messageID;
      }
      else if (generatorMap.OpenConnection(width, height, messageCollection))
      {
        return generatorMap;
      }
      else if (activeFilter.OpenConnection(width, height, messageCollection))
      {
        return activeFilter;
      }
      else if (nodeToken.OpenConnection(width, height, messageCollection))
      {
        return nodeToken;
      }
      else if (valuesEnabled.OpenConnection(width, height, messageCollection))
      {
        return valuesEnabled;
      }
      else if (namesID.OpenConnection(width, height, messageCollection))
      {
        return namesID;
      }
      else if (containerCollection.OpenConnection(width, height, messageCollection))
      {
        return containerCollection;
      }
      else if (rootPath.OpenConnection(width, height, messageCollection))
      {
        return rootPath;
      }
      else if (queryDisposed.OpenConnection(width, height, messageCollection))
      {
        return queryDisposed;
      }
      else if (uriInstance.OpenConnection(width, height, messageCollection))
      {
        return uriInstance;
      }
      else if (categoryInstance.OpenConnection(width, height, messageCollection))
      {
        return categoryInstance;
      }
      else if (uriDisposed.OpenConnection(width, height, messageCollection))
      {
        return uriDisposed;
      }
      else if (activeColor.OpenConnection(width, height, messageCollection))
      {
        return activeColor;
      }
      else if (childValues.OpenConnection(width, height, messageCollection))
      {
        return childValues;
      }
      else if (childLog.OpenConnection(width, height, messageCollection))
      {
        return childLog;
      }
      else if (firstMessage.OpenConnection(width, height, messageCollection))
      {
        return firstMessage;
      }
      else if (previousOptions.OpenConnection(width, height, messageCollection))
      {
        return previousOptions;
      }
      else if (lastValues.OpenConnection(width, height, messageCollection))
      {
        return lastValues;
      }
      else if (lineSet.OpenConnection(width, height, messageCollection))
      {
        return lineSet;
      }
      else if (sessionMap.OpenConnection(width, height, messageCollection))
      {
        return sessionMap;
      }
      else if (propStoreHandle.OpenConnection(width, height, messageCollection))
      {
        return propStoreHandle;
      }
      else if (lastKeywords.OpenConnection(width, height, messageCollection))
      {
        return lastKeywords;
      }
      else if (captionCount.OpenConnection(width, height, messageCollection))
      {
        return captionCount;
      }
      else if (cancelToken.OpenConnection(width, height, messageCollection))
      {
        return cancelToken;
      }
      else if (urlHandle.OpenConnection(width, height, messageCollection))
      {
        return urlHandle;
      }
      else if (messageEnabled.OpenConnection(width, height, messageCollection))
      {
        return messageEnabled;
      }
      else if (lastUrl.OpenConnection(width, height, messageCollection))
      {
        return lastUrl;
      }
      else if (previousGenerator.OpenConnection(width, height, messageCollection))
      {
        return previousGenerator;
      }
      else if (idEnabled.OpenConnection(width, height, messageCollection))
      {
        return idEnabled;
      }
      else if (colorCount.OpenConnection(width, height, messageCollection))
      {
        return colorCount;
      }
      else if (lockInstance.OpenConnection(width, height, messageCollection))
      {
        return lockInstance;
      }
      else
      {
        // A new instance is created on every call, so the fallback is never reference-equal to a
        // table entry or to an earlier fallback, though Equals still matches any object with
        // exactly the same two dimensions.
        return new SolutionType("Unknown datum type", width, height);
      }
    }
  }
}
