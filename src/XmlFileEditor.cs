/*
 * Pairs a FormLoader with flags and arrays that other code reads through properties. DeleteIcon is
 * the factory: it tries to build the FormLoader from a stream and records the buildSymbol flag.
 * EnablePage passes a copy of orderStream to a MenuItemCollection to be filled.
 */
using IXVAVIK.Applications.PDFXplorer;
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer;

internal class XmlFileEditor
{
    private FormLoader publishTreeNode;

    private bool attachToolbar;

    private bool closeReference;

    private bool formatTreeNode;

    private double[] orderStream;

    private bool buildSymbol;

    private ToolbarLayout[] disablePage;

    private int[] reduce;

    internal FormLoader PublishTreeNode
    {
        get
        {
            return publishTreeNode;
        }
        set
        {
            publishTreeNode = value;
        }
    }

    internal bool AttachToolbar
    {
        get
        {
            return attachToolbar;
        }
        set
        {
            attachToolbar = value;
        }
    }

    internal bool CloseReference
    {
        get
        {
            return closeReference;
        }
        set
        {
            closeReference = value;
        }
    }

    internal bool FormatTreeNode
    {
        get
        {
            return formatTreeNode;
        }
        set
        {
            formatTreeNode = value;
        }
    }

    internal double[] OrderStream
    {
        get
        {
            return orderStream;
        }
        set
        {
            orderStream = value;
        }
    }

    internal bool BuildSymbol
    {
        get
        {
            return buildSymbol;
        }
        set
        {
            buildSymbol = value;
        }
    }

    internal ToolbarLayout[] DisablePage
    {
        get
        {
            return disablePage;
        }
        set
        {
            disablePage = value;
        }
    }

    internal int[] Reduce
    {
        get
        {
            return reduce;
        }
        set
        {
            reduce = value;
        }
    }

    /// <summary>
    /// The result is a fresh clone of orderStream, so EnableVector changes only the copy and the
    /// stored array keeps its contents; orderStream has to be set before calling.
    /// </summary>
    internal double[] EnablePage(int index, MenuItemCollection collection, double[] values)
    {
        values = (double[])orderStream.Clone();
        collection.EnableVector(values);
        return values;
    }

    internal static XmlFileEditor DeleteIcon(Stream stream, string firstText, string secondText, int index, bool buildSymbol, bool firstOption, bool secondOption)
    {
        XmlFileEditor xmlFileEditor = new XmlFileEditor();
        // Any exception from FreeDevice is caught and dropped, so the editor is still returned
        // with PublishTreeNode left null, and DeviceContext.DisableFunction then returns codes
        // unchanged.
        try
        {
            xmlFileEditor.PublishTreeNode = FormLoader.FreeDevice(stream, firstText, secondText, index, firstOption, secondOption);
        }
        catch (Exception)
        {
        }
        // The flag is stored whether or not loading succeeded.
        xmlFileEditor.BuildSymbol = buildSymbol;
        return xmlFileEditor;
    }
}
