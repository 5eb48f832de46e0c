/*
 * Stores lookup tables and settings used to map integer codes, and answers range lookups over flat
 * int tables. SaveBuilder is the shared search. ReplaceOptions searches orderEditor and falls back
 * to reduceVector. SearchToolbox searches reduceMenuItem, falls back to enableActivity, and also
 * reads one value from orderEditor. DisableFunction passes a code through closeXmlFile, then the
 * FormLoader held by exitMemory, then freeSolution. Tables are assigned through properties after
 * construction, and a null table makes every lookup return the defaults.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer;

internal class DeviceContext
{
    private int copyIcon;

    private double insertActivator;

    private double showContext;

    private double enableVector;

    private double enableNetwork;

    private double splitDrive;

    private double deleteConfig;

    private XmlFileEditor exitMemory;

    private bool freeOutline;

    private bool rebuildBuilder;

    private DiskSet resolveSelection;

    private DiskSet extractActivator;

    private DiskSet closeXmlFile;

    private ushort[] freeSolution;

    private ushort[] testRegistry;

    /// <summary>
    /// Three-entry fallback record for ReplaceOptions; its length also fixes the record width used
    /// when searching orderEditor.
    /// </summary>
    private int[] reduceVector = new int[3] { 0, 1, 9 };

    private int[] orderEditor;

    /// <summary>
    /// Nine-entry fallback record for SearchToolbox; its length sets the record width used when
    /// searching reduceMenuItem.
    /// </summary>
    private int[] enableActivity = new int[9] { 6, 7, 10, 0, 3, 6, 8, 11, 0 };

    private int[] reduceMenuItem;

    internal DeviceContext()
    {
        // The registry array length and the rebuild flag both come from AllocateDockingPane
        // lookups; every other field keeps its default or its initializer.
        testRegistry = new ushort[LineTableEditorAttribute.AllocateDockingPane(122747)];
        rebuildBuilder = LineTableEditorAttribute.AllocateDockingPane(122751) != 0;
    }

    internal int CopyIcon
    {
        get
        {
            return copyIcon;
        }
        set
        {
            copyIcon = value;
        }
    }

    internal double InsertActivator
    {
        get
        {
            return insertActivator;
        }
        set
        {
            insertActivator = value;
        }
    }

    internal double ShowContext
    {
        get
        {
            return showContext;
        }
        set
        {
            showContext = value;
        }
    }

    internal double EnableVector
    {
        get
        {
            return enableVector;
        }
        set
        {
            enableVector = value;
        }
    }

    internal double EnableNetwork
    {
        get
        {
            return enableNetwork;
        }
        set
        {
            enableNetwork = value;
        }
    }

    internal double SplitDrive
    {
        get
        {
            return splitDrive;
        }
        set
        {
            splitDrive = value;
        }
    }

    internal double DeleteConfig
    {
        get
        {
            return deleteConfig;
        }
        set
        {
            deleteConfig = value;
        }
    }

    internal XmlFileEditor ExitMemory
    {
        get
        {
            return exitMemory;
        }
        set
        {
            exitMemory = value;
        }
    }

    internal bool FreeOutline
    {
        get
        {
            return freeOutline;
        }
        set
        {
            freeOutline = value;
        }
    }

    internal bool RebuildBuilder
    {
        get
        {
            return rebuildBuilder;
        }
        set
        {
            rebuildBuilder = value;
        }
    }

    internal DiskSet ResolveSelection
    {
        get
        {
            return resolveSelection;
        }
        set
        {
            resolveSelection = value;
        }
    }

    internal DiskSet ExtractActivator
    {
        get
        {
            return extractActivator;
        }
        set
        {
            extractActivator = value;
        }
    }

    internal DiskSet CloseXmlFile
    {
        get
        {
            return closeXmlFile;
        }
        set
        {
            closeXmlFile = value;
        }
    }

    internal ushort[] FreeSolution
    {
        get
        {
            return freeSolution;
        }
        set
        {
            freeSolution = value;
        }
    }

    internal ushort[] TestRegistry
    {
        get
        {
            return testRegistry;
        }
        set
        {
            testRegistry = value;
        }
    }

    internal int[] ReduceVector
    {
        get
        {
            return reduceVector;
        }
        set
        {
            reduceVector = value;
        }
    }

    internal int[] OrderEditor
    {
        get
        {
            return orderEditor;
        }
        set
        {
            orderEditor = value;
        }
    }

    internal int[] EnableActivity
    {
        get
        {
            return enableActivity;
        }
        set
        {
            enableActivity = value;
        }
    }

    internal int[] ReduceMenuItem
    {
        get
        {
            return reduceMenuItem;
        }
        set
        {
            reduceMenuItem = value;
        }
    }

    /// <summary>
    /// Searches orderEditor in records of three ints; values needs room for three entries and
    /// receives either the matching record or reduceVector.
    /// </summary>
    internal bool ReplaceOptions(int code, double[] values)
    {
        return SaveBuilder(code, values, orderEditor, reduceVector);
    }

    /// <summary>
    /// values must hold at least nine entries. Only a match in reduceMenuItem overwrites values[2],
    /// replacing it with the first code of the orderEditor record covering code divided by 409;
    /// with no such record the fallback start 0 gives 0. Without a match, values keeps
    /// enableActivity, so values[2] is 10.
    /// </summary>
    internal void SearchToolbox(int code, double[] values)
    {
        if (SaveBuilder(code, values, reduceMenuItem, enableActivity) == true)
        {
            double[] rangeValues = new double[3];
            SaveBuilder(code, rangeValues, orderEditor, reduceVector);
            values[2] = rangeValues[0] / 409.0;
        }
    }

    /// <summary>
    /// Binary search over ranges, read as consecutive records of defaults.Length ints. In each
    /// record, record[0] is the first code and record[1] counts the further codes covered, so
    /// records must be sorted and must not overlap. Example with width 3 and ranges {10,5,7,
    /// 20,3,8}: code 12 copies 10,5,7, while code 25 misses both records and copies defaults. The
    /// ints widen to doubles during the copy.
    /// </summary>
    internal bool SaveBuilder(int code, double[] values, int[] ranges, int[] defaults)
    {
        int width = defaults.Length;
        bool result = false;
        if (ranges == null)
        {
            Array.Copy(defaults, values, width);
        }
        else
        {
            int low = 0;
            // Integer division drops a trailing partial record; an empty table gives high -1 and
            // skips the loop.
            int high = ranges.Length / width - 1;
            while (low <= high)
            {
                // Addition binds tighter than the shift, so this is (low + high) / 2.
                int middle = low + high >> 1;
                int offset = code - ranges[width * middle];
                if (offset < 0)
                {
                    high = middle - 1;
                    continue;
                }
                if (offset > ranges[width * middle + 1])
                {
                    low = middle + 1;
                    continue;
                }
                Array.Copy(ranges, width * middle, values, 0, width);
                result = true;
                break;
            }
            if (result == false)
            {
                Array.Copy(defaults, values, width);
            }
        }
        return result;
    }

    /// <summary>
    /// exitMemory is read without a null check, so it has to be assigned first. If its FormLoader
    /// is null, as after a failed XmlFileEditor.DeleteIcon, code comes back unchanged. Otherwise
    /// the optional closeXmlFile mapping runs before FormatServer, and the result indexes
    /// freeSolution only when it lies inside the array.
    /// </summary>
    internal int DisableFunction(int code)
    {
        if (exitMemory.PublishTreeNode != null)
        {
            if (closeXmlFile != null)
            {
                code = closeXmlFile.DeleteIcon(code);
            }
            code = exitMemory.PublishTreeNode.FormatServer(code);
            if (freeSolution != null && code < freeSolution.Length && code >= 0)
            {
                return freeSolution[code];
            }
            return code;
        }
        return code;
    }
}
