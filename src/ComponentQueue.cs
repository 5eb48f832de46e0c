/*
 * Static helpers with no shared state; every constant they compare against or start from comes
 * from LineTableEditorAttribute lookups. ConnectPage classifies a string by testing its characters
 * against ranges, and ListImage picks a SolutionFactory by which of two inputs carry data.
 * AllocateDockingPane turns two selector enums into offsets that DisconnectFile applies to a pair
 * of ref values through ClientEventArgs.ConnectPage. FormatNetwork cuts a string into pieces whose
 * lengths PluginTable.RebuildBuilder decides, BuildAssembly chooses which PcitureOptions items fit
 * a limit in one of three orders, and AllocateSymbol counts a character.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ComponentQueue
    {
        #region Method
        /// <summary>
        /// Starts from a looked-up code and updates it for each character, with later tests in one
        /// pass overwriting earlier ones. The two checks that break end the scan, so the result
        /// comes from the first character matching one of them, or else from the last change made.
        /// An empty string returns the starting code, and a null string throws at text.Length.
        /// </summary>
        internal static int ConnectPage(string text)
        {
            int imageRotationDegree = LineTableEditorAttribute.AllocateDockingPane(85658);
            for (int i = 0; i < text.Length; i++)
            {
                // For characters at or below the bound, the test depends only on whether a
                // looked-up value is nonzero. Above the bound, the code is replaced only if it
                // still equals one particular value.
                if (text[i] <= LineTableEditorAttribute.AllocateDockingPane(85666)
                    ? LineTableEditorAttribute.AllocateDockingPane(85674) != 0
                    : imageRotationDegree == LineTableEditorAttribute.AllocateDockingPane(85670))
                {
                    imageRotationDegree = LineTableEditorAttribute.AllocateDockingPane(85678);
                }
                if (((text[i] >= LineTableEditorAttribute.AllocateDockingPane(85682)) && (text[i] <= LineTableEditorAttribute.AllocateDockingPane(85686)))
                    || ((text[i] >= LineTableEditorAttribute.AllocateDockingPane(85690)) && (text[i] <= LineTableEditorAttribute.AllocateDockingPane(85694)))
                    || ((text[i] >= LineTableEditorAttribute.AllocateDockingPane(85698)) && (text[i] <= LineTableEditorAttribute.AllocateDockingPane(85702))))
                {
                    imageRotationDegree = LineTableEditorAttribute.AllocateDockingPane(85718);
                    break;
                }
                // This range changes the code without stopping, so a later character can still
                // change it again.
                if ((text[i] >= LineTableEditorAttribute.AllocateDockingPane(85722)) && (text[i] <= LineTableEditorAttribute.AllocateDockingPane(85726)))
                {
                    imageRotationDegree = LineTableEditorAttribute.AllocateDockingPane(85738);
                }
                if ((text[i] >= LineTableEditorAttribute.AllocateDockingPane(85742)) && (text[i] <= LineTableEditorAttribute.AllocateDockingPane(85746)))
                {
                    imageRotationDegree = LineTableEditorAttribute.AllocateDockingPane(85758);
                    break;
                }
            }
            return imageRotationDegree;
        }

        /// <summary>
        /// Returns one of four looked-up values: both inputs present, only activeUri with
        /// ShowToolbox, only firstNames with AllocateDockingPane, or neither. Null inputs are
        /// allowed and count as absent.
        /// </summary>
        internal static SolutionFactory ListImage(ProcessTree activeUri, ViewStream firstNames)
        {
            SolutionFactory profile = (SolutionFactory)LineTableEditorAttribute.AllocateDockingPane(85766);

            if ((activeUri != null && activeUri.ShowToolbox != null) && ((firstNames != null) && (firstNames.AllocateDockingPane != null)))
            {
                profile = (SolutionFactory)LineTableEditorAttribute.AllocateDockingPane(85778);
            }
            else if ((activeUri != null) && (activeUri.ShowToolbox != null))
            {
                profile = (SolutionFactory)LineTableEditorAttribute.AllocateDockingPane(85786);
            }
            else if ((firstNames != null) && (firstNames.AllocateDockingPane != null))
            {
                profile = (SolutionFactory)LineTableEditorAttribute.AllocateDockingPane(85794);
            }
            return profile;

        }

        /// <summary>
        /// outputAvailable picks the amount later added to lastSyncObject: firstNames.DeleteConfig,
        /// a fraction of it, or a constant. sessionToken picks the amount subtracted from
        /// categoryAvailable: a constant, a fraction of activeUri, or activeUri itself. The tests
        /// are independent ifs, so an unmatched selector keeps the looked-up default, and
        /// firstNames is read only by the two branches using DeleteConfig.
        /// </summary>
        internal static void AllocateDockingPane(double activeUri, PluginTable firstNames, TemplateStream sessionToken, IconDictionary outputAvailable, ref double categoryAvailable, ref double lastSyncObject, double userDataSet)
        {
            double num = LineTableEditorAttribute.BuildAssembly(85798);
            double num2 = LineTableEditorAttribute.BuildAssembly(85806);
            if (((int)outputAvailable) == LineTableEditorAttribute.AllocateDockingPane(85814))
            {
                num2 = firstNames.DeleteConfig;
            }
            if (((int)outputAvailable) == LineTableEditorAttribute.AllocateDockingPane(85818))
            {
                num2 = firstNames.DeleteConfig / LineTableEditorAttribute.BuildAssembly(85822);
            }
            if (((int)outputAvailable) == LineTableEditorAttribute.AllocateDockingPane(85830))
            {
                num2 = LineTableEditorAttribute.BuildAssembly(85834);
            }
            if (((int)sessionToken) == LineTableEditorAttribute.AllocateDockingPane(85842))
            {
                num = LineTableEditorAttribute.BuildAssembly(85846);
            }
            if (((int)sessionToken) == LineTableEditorAttribute.AllocateDockingPane(85854))
            {
                num = activeUri / LineTableEditorAttribute.BuildAssembly(85858);
            }
            if (((int)sessionToken) == LineTableEditorAttribute.AllocateDockingPane(85866))
            {
                num = activeUri;
            }
            DisconnectFile(ref categoryAvailable, ref lastSyncObject, num, num2, userDataSet);
        }

        /// <summary>
        /// Shifts the pair: with activeUri 100, sessionToken 10, firstNames 50 and outputAvailable
        /// 5, l1 is 90 and l2 is 55. The original values are read as arguments before
        /// ClientEventArgs.ConnectPage writes its results back into the same ref variables through
        /// out.
        /// </summary>
        internal static void DisconnectFile(ref double activeUri, ref double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
        {
            double l1 = activeUri - sessionToken;
            double l2 = firstNames + outputAvailable;
            ClientEventArgs.ConnectPage(activeUri, firstNames, l1, l2, categoryAvailable, out activeUri, out firstNames);
        }

        /// <summary>
        /// Splits text into pieces whose lengths RebuildBuilder reports for the remaining text,
        /// passing sessionToken.EnablePage plus a looked-up amount.
        /// </summary>
        internal static List<string> FormatNetwork(string activeUri, PluginTable firstNames, CommandType sessionToken)
        {
            List<string> list = new List<string>();
            int num = 0;
            System.Text.StringBuilder builder = new StringBuilder(activeUri);
            // The substitution is made on a copy, so activeUri itself is unchanged and every later
            // length refers to the rewritten text.
            builder.Replace(ToolboxStream.ListImage(372403), ToolboxStream.ListImage(1317));
            string str = builder.ToString();
            while (true)
            {
                num = firstNames.RebuildBuilder(str, sessionToken.EnablePage + LineTableEditorAttribute.BuildAssembly(85874), sessionToken);
                // A looked-up sentinel stops the split. A negative length counts by its absolute
                // value, so -8 takes a piece of 8 characters.
                if (num == LineTableEditorAttribute.AllocateDockingPane(85882))
                {
                    break;
                }
                if (num < LineTableEditorAttribute.AllocateDockingPane(85886))
                {
                    num = -num;
                }
                // The returned length must fit the remaining text or Substring throws. When it
                // equals the whole remainder the loop ends; otherwise the rest is split on the
                // next pass.
                string item = str.Substring(LineTableEditorAttribute.AllocateDockingPane(85890), num);
                list.Add(item);
                if (num == str.Length)
                {
                    break;
                }
                str = str.Substring(num);
            }
            return list;

        }

        /// <summary>
        /// Builds a new PcitureOptions from the items of activeUri that fit a limit set by
        /// sessionToken.DeleteIcon, with firstNames.DisconnectFile.ExitMemory as the per-item step.
        /// sessionToken.OrderStream picks one of three independent modes. If it matches none, the
        /// result is empty and outputAvailable keeps its looked-up start value.
        /// </summary>
        internal static PcitureOptions BuildAssembly(PcitureOptions activeUri, StubDesigner firstNames, CommandType sessionToken, out double outputAvailable)
        {
            outputAvailable = LineTableEditorAttribute.BuildAssembly(85906);
            double num = firstNames.DisconnectFile.ExitMemory;
            // flag compares whether DeleteIcon exceeds a looked-up threshold against a looked-up
            // value. When it holds, every mode takes all items without testing the limit.
            bool flag = (!(sessionToken.DeleteIcon <= LineTableEditorAttribute.BuildAssembly(85914)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85922);
            List<SolutionAttribute> list = new List<SolutionAttribute>();
            if (((int)sessionToken.OrderStream) == LineTableEditorAttribute.AllocateDockingPane(85926))
            {
                outputAvailable = firstNames.DisconnectFile.DeleteConfig;
                double num2 = LineTableEditorAttribute.BuildAssembly(85930);
                for (int i = 0; i < activeUri.Count; i++)
                {
                    if (flag)
                    {
                        list.Add(activeUri[i]);
                    }
                    else
                    {
                        if ((num2 + num) - sessionToken.DeleteIcon > LineTableEditorAttribute.BuildAssembly(85942))
                        {
                            // Setting the index to Count before continue ends the loop once the
                            // header increments it, so no later item is taken.
                            i = activeUri.Count;
                            continue;
                        }
                        list.Add(activeUri[i]);
                        num2 += num;
                        // Past a looked-up index the step becomes ExitMemory plus
                        // sessionToken.CopyIcon for the remaining items; the other two modes do
                        // the same.
                        if (i > LineTableEditorAttribute.AllocateDockingPane(85950))
                        {
                            num = firstNames.DisconnectFile.ExitMemory + sessionToken.CopyIcon;
                        }
                    }
                }
            }
            if (((int)sessionToken.OrderStream) == LineTableEditorAttribute.AllocateDockingPane(85958))
            {
                // num3 totals DeleteConfig for the first item plus step and CopyIcon for each of
                // Count minus a looked-up number of others. num4 starts as DeleteIcon minus that
                // total, divided by a looked-up amount, and then advances item by item.
                double num3 = firstNames.DisconnectFile.DeleteConfig + ((activeUri.Count - LineTableEditorAttribute.AllocateDockingPane(85962)) * (num + sessionToken.CopyIcon));
                double num4 = (sessionToken.DeleteIcon - num3) / LineTableEditorAttribute.BuildAssembly(85966);
                double num5 = num;
                for (int j = 0; j < activeUri.Count; j++)
                {
                    num5 = (j == 0) ? firstNames.DisconnectFile.DeleteConfig : num;
                    if (flag)
                    {
                        // outputAvailable is set only while it is still NaN, so the first accepted
                        // item records num4 plus DeleteConfig and later items leave it unchanged.
                        if (double.IsNaN(outputAvailable))
                        {
                            outputAvailable = num4 + firstNames.DisconnectFile.DeleteConfig;
                        }
                        list.Add(activeUri[j]);
                        continue;
                    }
                    if ((num4 + num) > firstNames.DisconnectFile.DeleteConfig)
                    {
                        if (double.IsNaN(outputAvailable))
                        {
                            outputAvailable = num4 + firstNames.DisconnectFile.DeleteConfig;
                        }
                        if ((num4 + num5) > sessionToken.DeleteIcon)
                        {
                            j = activeUri.Count;
                            continue;
                        }
                        list.Add(activeUri[j]);
                    }
                    num4 += num5;
                    if (j > LineTableEditorAttribute.AllocateDockingPane(85978))
                    {
                        num = firstNames.DisconnectFile.ExitMemory + sessionToken.CopyIcon;
                    }
                }
            }
            if (((int)sessionToken.OrderStream) == LineTableEditorAttribute.AllocateDockingPane(85986))
            {
                double num6 = sessionToken.DeleteIcon;
                // Walks from the last item back, inserting each at a looked-up index and counting
                // num6 down from DeleteIcon by the step.
                for (int j = activeUri.Count - 1; j >= 0; j--)
                {
                    if (flag)
                    {
                        if (j == LineTableEditorAttribute.AllocateDockingPane(85994))
                        {
                            outputAvailable = num6;
                        }
                        list.Insert(LineTableEditorAttribute.AllocateDockingPane(85998), activeUri[j]);
                        num6 -= num;
                        continue;
                    }
                    else if ((num6 - firstNames.DisconnectFile.DeleteConfig) > LineTableEditorAttribute.BuildAssembly(86002))
                    {
                        list.Insert(LineTableEditorAttribute.AllocateDockingPane(86010), activeUri[j]);
                        num6 -= num;
                        if (j == LineTableEditorAttribute.AllocateDockingPane(86014))
                        {
                            outputAvailable = num6 + num;
                        }
                    }
                    else
                    {
                        // When the remaining room runs out, the position is recorded and j is set
                        // to a looked-up value. The header then decrements it, which decides
                        // whether scanning goes on.
                        outputAvailable = num6 + num;
                        j = LineTableEditorAttribute.AllocateDockingPane(86018);
                        continue;
                    }
                    if (j > LineTableEditorAttribute.AllocateDockingPane(86022))
                    {
                        num = firstNames.DisconnectFile.ExitMemory + sessionToken.CopyIcon;
                    }
                }
            }
            return new PcitureOptions(list);
        }

        /// <summary>
        /// Counts occurrences of a character: "a,b,c" with ',' gives 2, and null or empty text
        /// gives 0.
        /// </summary>
        internal static int AllocateSymbol(string activeUri, char firstNames)
        {
            int num = 0;
            if (activeUri != null)
            {
                for (int i = 0; i < activeUri.Length; i++)
                {
                    if (activeUri[i] == firstNames)
                    {
                        num++;
                    }
                }
            }
            return num;
        }
        #endregion
    }
}
