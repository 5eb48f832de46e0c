using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Base for loaded or saved data. SortFile chooses the concrete subclass from the parsed content,
  /// and SaveBuilder writes through the held MenuItemSet.
  /// </summary>
  public abstract class AddinDesigner
  {
    // regular members:

    //      Data members:

    protected int activeUri;
    protected MenuItemSet firstNames;
    protected byte[] sessionToken;
    protected byte[] outputAvailable;
    protected ImageList categoryAvailable;
    protected ProcessEventArgs lastSyncObject;

    //      Constructors:

    protected AddinDesigner()
    {
      // -1 marks the value as not yet assigned. The stream SaveBuilder replaces it with a random
      // number on the first save only, so later saves reuse the same value.
      activeUri = -1;
      firstNames = new MenuItemSet();
    }

    //      Internal data members access:

    internal int DisableFunction
    {
      set
      {
        activeUri = value;
      }
    }

    internal MenuItemSet ExitNetwork
    {
      get
      {
        return firstNames;
      }
    }

    //      Properties:

	/// <summary>
	/// Gets the dictionary containing the field data items.
	/// </summary>
    public PaneScope EditIcon
    {
      get
      {
        return firstNames.OrderEditor;
      }
    }

	/// <summary>
	/// Gets or sets the eight-byte value made of the two four-byte parts.
	/// </summary>
    public byte[] SelectServer
    {
      get
      {
        byte[] result = new byte[8];
        // The getter assumes each four-byte part is already set and holds exactly four bytes.
        // Bytes 0 to 3 come from the first part and bytes 4 to 7 from the second.
        Buffer.BlockCopy(sessionToken, 0, result, 0, sessionToken.Length);
        Buffer.BlockCopy(outputAvailable, 0, result, 4, outputAvailable.Length);

        return result;
      }
      set
      {
        // Only exactly eight bytes are accepted. The first half goes to sessionToken and the
        // second half to outputAvailable, mirroring the getter.
        if (value == null ||
            value.Length != 8)
        {
          throw new ArgumentException("The key value is invalid");
        }

        Buffer.BlockCopy(value, 0, sessionToken, 0, sessionToken.Length);
        Buffer.BlockCopy(value, 4, outputAvailable, 0, outputAvailable.Length);
      }
    }

    /// <summary>
    /// Gets the <see cref="ImageList"/> held by the instance.
    /// </summary>
    public ImageList DisposeProject
    {
      get
      {
        return categoryAvailable;
      }
    }

	/// <summary>
	/// Gets or sets the <see cref="ProcessEventArgs"/>; may be <b>null</b>.
	/// </summary>
    public ProcessEventArgs ListPciture
    {
      get
      {
        return lastSyncObject;
      }
      set
      {
        lastSyncObject = value;

        // Keeps the field dictionary in step with the property. A null value stores null under the
        // same entry rather than leaving a stale value behind.
        if (lastSyncObject == null)
        {
          firstNames.OrderEditor[DomainList.captionAvailable] = null;
        }
        else
        {
          firstNames.OrderEditor[DomainList.captionAvailable] = lastSyncObject.FormatNetwork;
        }
      }
    }

	/// <summary>
	/// Gets or sets the name value.
	/// </summary>
    public virtual string ReduceMenuItem
    {
      get
      {
        return (string)firstNames.OrderEditor.RebuildXmlFile(DomainList.nextName);
      }
      set
      {
        // A null name is stored as null rather than being wrapped, so the getter then returns
        // null.
        firstNames.OrderEditor[DomainList.nextName] = value != null ? new SelectionResolver(value) : null;
      }
    }

    //      Methods:

    protected virtual void ReplaceOptions(
      MenuItemSet document)
    {
      // Fills four random bytes and copies the same four bytes into the second part, so right
      // after this call both halves of SelectServer are identical.
      RandomNumberGenerator rng = RandomNumberGenerator.Create();
      sessionToken = new byte[4];
      rng.GetBytes(sessionToken);
      outputAvailable = new byte[4];
      Buffer.BlockCopy(sessionToken, 0, outputAvailable, 0, 4);
    }

    protected virtual void SearchToolbox() { }

	/// <summary>
	/// Loads a new instance of the <see cref="AddinDesigner"/> class contained in the specified file.
	/// </summary>
	/// <param name="path">The absolute path of the file.</param>
	/// <returns>A new instance of the <see cref="AddinDesigner"/> class.</returns>
	/// <remarks>This method can throw any of the exceptions that <see cref="FileStream"/> can throw.</remarks>
    public static AddinDesigner SortFile(
      string path)
    {
      return SortFile(path, null);
    }

	/// <summary>
	/// Loads a new instance of the <see cref="AddinDesigner"/> class contained in the specified file.
	/// </summary>
	/// <param name="path">The absolute path of the file.</param>
	/// <param name="password">The value passed on when reading the data (may be <b>null</b>).</param>
	/// <returns>A new instance of the <see cref="AddinDesigner"/> class.</returns>
	/// <remarks>This method can throw any of the exceptions that <see cref="FileStream"/> can throw.</remarks>
    public static AddinDesigner SortFile(
      string path,
      string password)
    {
      // FileShare.Read lets other readers open the file while it is parsed. The finally block
      // closes the stream even if parsing throws.
      FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);

      try
      {
        return SortFile(fs, password);
      }
      finally
      {
        fs.Close();
      }
    }

	/// <summary>
	/// Saves the <see cref="AddinDesigner"/> instance to the specified file.
	/// </summary>
	/// <param name="path">The file's absolute path.</param>
	/// <remarks>
	/// If <paramref name="path"/> exists, it will be overwritten.
	/// </remarks>
    public void SaveBuilder(string path)
    {
      SaveBuilder(path, null, false);
    }

	/// <summary>
	/// Saves the <see cref="AddinDesigner"/> instance to the specified file.
	/// </summary>
	/// <param name="path">The file's absolute path.</param>
	/// <param name="handler">
	/// The ImageList to save with; may be <b>null</b>.
	/// </param>
	/// <remarks>
	/// If <paramref name="path"/> exists, it will be overwritten.
	/// </remarks>
    public void SaveBuilder(string path, ImageList handler)
    {
      SaveBuilder(path, handler, false);
    }

	/// <summary>
	/// Saves the <see cref="AddinDesigner"/> instance to the specified file.
	/// </summary>
	/// <param name="path">The file's absolute path.</param>
	/// <param name="useXrefStream">The flag passed on when saving.</param>
	/// <remarks>
	/// If <paramref name="path"/> exists, it will be overwritten.
	/// </remarks>
    public void SaveBuilder(
      string path,
      bool useXrefStream)
    {
      SaveBuilder(path, null, useXrefStream);
    }

    // main method to save the data to a file:

	/// <summary>
	/// Saves the <see cref="AddinDesigner"/> instance to the specified file.
	/// </summary>
	/// <param name="path">The file's absolute path.</param>
	/// <param name="handler">
	/// The ImageList to save with; may be <b>null</b>.
	/// </param>
	/// <param name="useXrefStream">The flag passed on when saving.</param>
	/// <remarks>
	/// If <paramref name="path"/> exists, it will be overwritten.
	/// </remarks>
    public virtual void SaveBuilder(
      string path,
      ImageList handler,
      bool useXrefStream)
    {
      // FileMode.Create truncates an existing file. FileShare.None keeps other processes out until
      // the write finishes.
      FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.None);

      try
      {
        SaveBuilder(fs, handler, useXrefStream);
        // The flush and close run on the success path. The finally block closes again when the
        // stream write throws.
        fs.Flush();
        fs.Close();
      }
      finally
      {
        fs.Close();
      }
    }

    // Return the appropriate AddinDesigner instance type contained in the specified stream.

	/// <summary>
	/// Loads a new instance of the <see cref="AddinDesigner"/> class contained in the specified <see cref="Stream"/>.
	/// </summary>
	/// <param name="stream">
	/// The <see cref="Stream"/> from where to load the instance's data.
	/// </param>
	/// <returns>A new instance of the <see cref="AddinDesigner"/> class.</returns>
    public static AddinDesigner SortFile(
      Stream stream)
    {
      return SortFile(stream, null);
    }

	/// <summary>
	/// Loads a new instance of the <see cref="AddinDesigner"/> class contained in the specified <see cref="Stream"/>.
	/// </summary>
	/// <param name="stream">
	/// The <see cref="Stream"/> from where to load the instance's data.
	/// </param>
	/// <param name="password">The value passed on when reading the data (may be <b>null</b>).</param>
	/// <returns>A new instance of the <see cref="AddinDesigner"/> class.</returns>
    public static AddinDesigner SortFile(
      Stream stream,
      string password)
    {
      AddinDesigner result = null;

      // The parsed content decides the subclass. Without an entry under idAvailable, the result is
      // a MethodFactory; otherwise it is a ComponentOptions.
      MenuItemSet itemSet = new MenuItemSet(stream, password);

      if (itemSet.OrderEditor[DomainList.idAvailable] == null)
      {
        result = new MethodFactory(itemSet);
      }
      else
      {
        result = new ComponentOptions(itemSet);
      }

      return result;
    }

	/// <summary>
	/// Saves the <see cref="AddinDesigner"/> instance to the specified <see cref="Stream"/>.
	/// </summary>
	/// <param name="stream">The <see cref="Stream"/> where to save the data to.</param>
    public void SaveBuilder(Stream stream)
    {
      SaveBuilder(stream, null);
    }

	/// <summary>
	/// Saves the <see cref="AddinDesigner"/> instance to the specified <see cref="Stream"/>.
	/// </summary>
	/// <param name="stream">The <see cref="Stream"/> where to save the data to.</param>
	/// <param name="handler">
	/// The ImageList to save with; may be <b>null</b>.
	/// </param>
    public void SaveBuilder(
      Stream stream,
      ImageList handler)
    {
      SaveBuilder(stream, handler, false);
    }

	/// <summary>
	/// Saves the <see cref="AddinDesigner"/> instance to the specified <see cref="Stream"/>.
	/// </summary>
	/// <param name="stream">The <see cref="Stream"/> where to save the data to.</param>
	/// <param name="useXrefStream">The flag passed on when saving.</param>
    public void SaveBuilder(
      Stream stream,
      bool useXrefStream)
    {
      SaveBuilder(stream, null, useXrefStream);
    }

    // main method to save the data to a stream:

	/// <summary>
	/// Saves the <see cref="AddinDesigner"/> instance to the specified <see cref="Stream"/>.
	/// </summary>
	/// <param name="stream">The <see cref="Stream"/> where to save the data to.</param>
	/// <param name="handler">
	/// The ImageList to save with; may be <b>null</b>.
	/// </param>
	/// <param name="useXrefStream">The flag passed on when saving.</param>
    public virtual void SaveBuilder(
      Stream stream,
      ImageList handler,
      bool useXrefStream)
    {
      // The generator is obtained before the check below, so it is taken on every save even when
      // the value is already assigned.
      Random rnd = this.firstNames.SelectServer();
      if (this.activeUri == -1)
      {
        this.activeUri = rnd.Next();
      }

      // The two four-byte parts and the value assigned above are passed along with the caller's
      // ImageList and flag.
      this.firstNames.OpenConnection(stream, this.sessionToken, outputAvailable, handler, useXrefStream, this.activeUri);
    }
  }
}
