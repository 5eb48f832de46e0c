using System.Collections.Generic;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
    class ReferenceProvider
    {
        public ReferenceProvider()
        {
        }


        /// <summary>
        /// метод по обработке массива данных (ControlManager) с инфой об открытых вкладках
        /// и создания подходящих для их показа наборов сплиттеров по доку
        /// </summary>
        internal static List<Toolbox> ConnectPage(List<ControlManager> activeUri)
        {
            // One Toolbox is added per run of same-typed tabs within a page, plus one closing
            // Toolbox per page, so a page with no tabs still yields a Toolbox with an empty tab
            // array.
            List<Toolbox> dockPanels = new List<Toolbox>();         //список дочерних окон (сплиттерных наборов) главного дока

            LineHelper splitterDockPanelContent;          //объект-наполнитель для колонки дока
            ServerEditor splitterDockPanelContentControl;    //его оболочка

            Toolbox splitterDoc;                         //экземпляр сплиттерного дока
            SolutionSettings previousSplitterDockPanelType = SolutionSettings.none;     //для хранения инфы о том, вкладки какого типа на данный момент являются последними обработанными (анализ первой итерации ниже)
            List<int> splitterDockPanelSour = new List<int>();     //массив вкладок, "принадлежащих" любому из дочерни окон

            for (int i = 0; i < activeUri.Count; i++)
            {

                for (int j = 0; j < activeUri[i].outputAvailable.Length; j++)
                {
                    // A tab code outside every range in ListImage maps to none; such tabs join
                    // whatever run is open and never start a new one.
                    SolutionSettings tempType = ListImage(activeUri[i].outputAvailable[j], activeUri[i].sessionToken);

                    //если второй итерации для окна еще нет или второстепенная вкладка того же типа
                    if (tempType == SolutionSettings.none || previousSplitterDockPanelType == SolutionSettings.none || previousSplitterDockPanelType == tempType)
                    {
                        // The first typed tab of a page also lands here, because the previous type
                        // is reset to none at the end of each page.
                        splitterDockPanelSour.Add(activeUri[i].outputAvailable[j]);
                    }
                    else
                    {


                        // The panel flavour comes from the page, not the tab, so every Toolbox
                        // built for one page shares it.
                        LineTypes splitterDockPanelType = activeUri[i].sessionToken == DatabaseSettings.firstNames ? LineTypes.firstNames : LineTypes.firstRow;
                        splitterDockPanelContent = new LineHelper(splitterDockPanelType);
                        // The finished run is labelled with the previous type, not tempType,
                        // because tempType belongs to the tab that starts the next run.
                        splitterDockPanelContentControl = new ServerEditor(splitterDockPanelContent, previousSplitterDockPanelType, "");
                        splitterDoc = new Toolbox(splitterDockPanelSour.ToArray(), splitterDockPanelContentControl);     //создаем док

                        dockPanels.Add(splitterDoc);


                        //меняем массив вкладок на только 1-ю < и тип вкладки на тот, котоырй не совпал с типом предпредыдущей вкладки
                        splitterDockPanelSour.Clear();
                        // The tab that broke the run opens the new run and is not lost.
                        splitterDockPanelSour.Add(activeUri[i].outputAvailable[j]);
                    }


                    // Only typed tabs update the run type; untyped ones are skipped so a none tab
                    // between two tabs of the same type does not split them.
                    if (tempType != SolutionSettings.none) previousSplitterDockPanelType = tempType;

                }

                //создаем 1 док на страницу
                LineTypes splitterDockPanelType2 = activeUri[i].sessionToken == DatabaseSettings.firstNames ? LineTypes.firstNames : LineTypes.firstRow;
                splitterDockPanelContent = new LineHelper(splitterDockPanelType2);
                // If the page held only untyped tabs, the type is still none and ServerEditor
                // falls back to its default tools area.
                splitterDockPanelContentControl = new ServerEditor(splitterDockPanelContent, previousSplitterDockPanelType, "");

                //создаем док
                splitterDoc = new Toolbox(splitterDockPanelSour.ToArray(), splitterDockPanelContentControl);
                dockPanels.Add(splitterDoc);

                // Reset both so runs never span two pages; each page closes its own last run.
                splitterDockPanelSour.Clear();
                previousSplitterDockPanelType = SolutionSettings.none;
            }

            return dockPanels;
        }



        /// <summary>
        /// определение -  в какой доп. док вкладывать строку с кнопками определенной вкладки
        /// </summary>
        private static SolutionSettings ListImage(int activeUri, DatabaseSettings firstNames)
        {
            //тек.док
            SolutionSettings tempType = SolutionSettings.none;

            // Ranges are checked in order and the first match wins. For example 55 is tested in
            // the second branch before any later one, and codes 30, 43 to 45, 49 to 52 and
            // anything above 57 or below 0 match no branch and return none.
            if (activeUri >= 0 && activeUri <= 4)
            {
                // Only codes 0 to 4 depend on the page kind; every other code maps the same way
                // for both kinds.
                if (firstNames == DatabaseSettings.firstNames)
                {
                    tempType = SolutionSettings.former;
                }
                else
                {
                    tempType = SolutionSettings.canvas_0;
                }
            }
            else if ((activeUri >= 5 && activeUri <= 16) || activeUri == 55 || activeUri == 56)
            {
                tempType = SolutionSettings.where_006;
            }
            else if (activeUri >= 17 && activeUri <= 24)
            {
                tempType = SolutionSettings.crypt_01;
            }
            else if (activeUri >= 25 && activeUri <= 26 || activeUri >= 47 && activeUri <= 48)
            {
                tempType = SolutionSettings.crypt_02;
            }
            else if (activeUri == 33 || activeUri == 35)
            {
                tempType = SolutionSettings.edit_007;
            }
            else if (activeUri == 34)
            {
                tempType = SolutionSettings.optimize_03;
            }
            else if (activeUri == 36)
            {
                tempType = SolutionSettings.crypt_04;
            }
            else if (activeUri == 31 || activeUri == 32)
            {
                tempType = SolutionSettings.crypt_05;
            }
            else if (activeUri == 40)
            {
                tempType = SolutionSettings.former_08;
            }
            else if (activeUri == 39)
            {
                tempType = SolutionSettings.divide_09;
            }
           else if ((activeUri >= 53 && activeUri <= 54) || (activeUri >= 37 && activeUri <= 38) || activeUri == 41 || activeUri == 42)
            {
                tempType = SolutionSettings.compare;
            }
            else if (activeUri == 46)
            {
                tempType = SolutionSettings.protect_0A;
            }            
            else if (activeUri == 57)
            {
                tempType = SolutionSettings.redact_0B;
            }            
            else if (activeUri >= 27 && activeUri <= 29)
            {
                tempType = SolutionSettings.pass_0C;
            }

            return tempType;
        }

    }
}
