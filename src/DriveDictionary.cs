/*
 * Wraps a DatabaseOptions object and exposes its nested AssistantSite and PackageType values as
 * flat properties, along with a SelectionResolver that receives a copy of one string. The public
 * constructor builds the whole DatabaseOptions, AssistantSite, PackageType chain, but the internal
 * one only wraps a PaneScope. The chain getters therefore return null or DateTime.MinValue when a
 * link is missing, and the chain setters create missing links on demand. Several setters also
 * stamp the two PackageType timestamps with the current time, so the order of writes decides which
 * dates are recorded.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
  public class DriveDictionary
  {
    /// <summary>
    /// Root object; almost every property reads and writes through it.
    /// </summary>
    private DatabaseOptions activeUri;
    /// <summary>
    /// Gets a copy of each changed AllocateSymbol value.
    /// </summary>
    private SelectionResolver firstNames;

    /// <summary>
    /// Builds the full chain up front, so every chain getter finds its links on a fresh instance.
    /// </summary>
    public DriveDictionary()
    {
      PackageType pt = new PackageType();
      AssistantSite csd = new AssistantSite();
      csd.DisconnectFile = pt;

      activeUri = new DatabaseOptions();
      activeUri.BuildAssembly = csd;
      // Writes the "CSP-KEY-TYPE" entry explicitly rather than leaving it to the getter's fallback
      // of "3".
      FormatNetwork = DirectoryFactory.StoreLicense;

      firstNames = new SelectionResolver();
      // The chained assignment reads DateTime.Now once, so both timestamps get the same value.
      AttachToolbar = CloseReference = DateTime.Now;
    }

    /// <summary>
    /// No AssistantSite or PackageType is built here, so the chain properties take their null-safe
    /// paths until a setter creates the links.
    /// </summary>
    internal DriveDictionary(PaneScope activeUri)
    {
      this.activeUri = new DatabaseOptions(activeUri);
      firstNames = new SelectionResolver();
    }

    /// <summary>
    /// Runs the default constructor first so the chain exists, then stores the bytes, which also
    /// refreshes both timestamps.
    /// </summary>
    public DriveDictionary(byte[] activeUri) : this()
    {
      this.BuildAssembly = activeUri;
    }

    internal DatabaseOptions AllocateDockingPane
    {
      get
      {
        return activeUri;
      }
      set
      {
        activeUri = value;
      }
    }

    internal SelectionResolver DisconnectFile
    {
      get
      {
        return firstNames;
      }
      set
      {
        firstNames = value;
      }
    }

    public DirectoryFactory FormatNetwork
    {
      get
      {
        DirectoryFactory result = DirectoryFactory.StoreLicense;

        // A missing entry falls back to "3" and so maps to OrderImplementation; text other than
        // "0" to "3" keeps the StoreLicense result set above.
        string keyType = (string)activeUri.AllocateDockingPane.RebuildXmlFile("CSP-KEY-TYPE", "3");

        if (keyType == "0")
        {
          result = DirectoryFactory.StoreLicense;
        }
        else if (keyType == "1")
        {
          result = DirectoryFactory.RateAvailable;
        }
        else if (keyType == "2")
        {
          result = DirectoryFactory.FullAvailable;
        }
        else if (keyType == "3")
        {
          result = DirectoryFactory.OrderImplementation;
        }

        return result;
      }
      set
      {
        // Stores "0x" followed by the decimal integer form of the value; an integer value of 2 is
        // stored as "0x2".
        activeUri.AllocateDockingPane["CSP-KEY-TYPE"] = new StubToken("0x" + ((int)value).ToString());
      }
    }

    public byte[] BuildAssembly
    {
      get
      {
        byte[] result = null;
        // Each link is checked in turn, so an instance built from a PaneScope returns null instead
        // of throwing.
        if (activeUri != null && activeUri.BuildAssembly != null && activeUri.BuildAssembly.DisconnectFile != null)
        {
          result = activeUri.BuildAssembly.DisconnectFile.AllocateDockingPane;
        }

        return result;
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException("MSSP-CS must contain data");
        }

        // Missing links are created from the outside in, so the bytes always have a PackageType to
        // land in.
        if (activeUri == null)
        {
          activeUri = new DatabaseOptions();
        }

        if (activeUri.BuildAssembly == null)
        {
          activeUri.BuildAssembly = new AssistantSite();
        }

        if (activeUri.BuildAssembly.DisconnectFile == null)
        {
          activeUri.BuildAssembly.DisconnectFile = new PackageType();
        }

        activeUri.BuildAssembly.DisconnectFile.AllocateDockingPane = value;
        // Stamps both the AttachToolbar and CloseReference dates with one shared current time.
        activeUri.BuildAssembly.DisconnectFile.FormatNetwork = activeUri.BuildAssembly.DisconnectFile.BuildAssembly = DateTime.Now;
      }
    }

    public string AllocateSymbol
    {
      get
      {
        return activeUri.DisconnectFile;
      }
      set
      {
        // Unchanged values are skipped, so the SelectionResolver is written only when the text
        // differs.
        if (value != AllocateSymbol)
        {
          activeUri.DisconnectFile = value;
          firstNames.ExitPciture = value;
        }
      }
    }

    public string ShowToolbox
    {
      get
      {
        string result = null;
        if (activeUri != null && activeUri.BuildAssembly != null && activeUri.BuildAssembly.DisconnectFile != null)
        {
          result = activeUri.BuildAssembly.DisconnectFile.DisconnectFile;
        }

        return result;
      }
      set
      {
        if (activeUri == null)
        {
          activeUri = new DatabaseOptions();
        }

        if (activeUri.BuildAssembly == null)
        {
          activeUri.BuildAssembly = new AssistantSite();
        }

        if (activeUri.BuildAssembly.DisconnectFile == null)
        {
          activeUri.BuildAssembly.DisconnectFile = new PackageType();
        }

        activeUri.BuildAssembly.DisconnectFile.DisconnectFile = value;
        // Only the CloseReference date is refreshed here, unlike the byte setter.
        activeUri.BuildAssembly.DisconnectFile.BuildAssembly = DateTime.Now;
      }
    }

    public string PublishTreeNode
    {
      get
      {
        return activeUri.FormatNetwork;
      }
      set
      {
        activeUri.FormatNetwork = value;
        // Goes through the CloseReference setter, which builds any missing links.
        CloseReference = DateTime.Now;
      }
    }

    public DateTime AttachToolbar
    {
      get
      {
        // DateTime.MinValue means no PackageType exists yet.
        DateTime result = DateTime.MinValue;
        if (activeUri != null && activeUri.BuildAssembly != null && activeUri.BuildAssembly.DisconnectFile != null)
        {
          result = activeUri.BuildAssembly.DisconnectFile.FormatNetwork;
        }

        return result;
      }
      set
      {
        if (activeUri == null)
        {
          activeUri = new DatabaseOptions();
        }

        if (activeUri.BuildAssembly == null)
        {
          activeUri.BuildAssembly = new AssistantSite();
        }

        if (activeUri.BuildAssembly.DisconnectFile == null)
        {
          activeUri.BuildAssembly.DisconnectFile = new PackageType();
        }

        activeUri.BuildAssembly.DisconnectFile.FormatNetwork = value;
      }
    }

    public DateTime CloseReference
    {
      get
      {
        DateTime result = DateTime.MinValue;
        if (activeUri != null && activeUri.BuildAssembly != null && activeUri.BuildAssembly.DisconnectFile != null)
        {
          result = activeUri.BuildAssembly.DisconnectFile.BuildAssembly;
        }

        return result;
      }
      set
      {
        if (activeUri == null)
        {
          activeUri = new DatabaseOptions();
        }

        if (activeUri.BuildAssembly == null)
        {
          activeUri.BuildAssembly = new AssistantSite();
        }

        if (activeUri.BuildAssembly.DisconnectFile == null)
        {
          activeUri.BuildAssembly.DisconnectFile = new PackageType();
        }

        activeUri.BuildAssembly.DisconnectFile.BuildAssembly = value;
      }
    }
  }
}
