/*
 * Pairs a strip of buttons (LineHelper) with a tools area chosen by panel type. The constructor
 * stores the strip, picks the tools-area class for the type in a switch and keeps both; two
 * read-only properties expose the type and the tools area. ConnectPage builds one of these per
 * dock, passing the type of the last classified tab and an empty header.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// содержимое специальной панели для дока:
    /// overlayButtonsPanel (полоска с кнопками нажимаемых ранее операций) и toolsContainer (область для работы с выбранным в данный момент режимом)
    /// </summary>
    class ServerEditor
    {
        private SolutionSettings brewerType;
        internal LineHelper overlayButtonsPanelContent;
        /// <summary>
        /// Set only in the constructor and never replaced, so BuildAssembly returns the same
        /// instance for the object's lifetime.
        /// </summary>
        private WindowDictionary toolsContainerContent;
        internal string headers;

        internal ServerEditor(LineHelper renderSurface, SolutionSettings brewerType, string headers)
        {
            overlayButtonsPanelContent = renderSurface;
            this.brewerType = brewerType;

            //разбор в зависимости от вкладки
            switch (brewerType)
            {
                case SolutionSettings.former:
                    toolsContainerContent = new Where(true, DatabaseSettings.former);
                    break;
                case SolutionSettings.canvas_0:
                    toolsContainerContent = new Where(true, DatabaseSettings.nonFormer);
                    break;
                case SolutionSettings.edit_007:
                    toolsContainerContent = new maybe();
                    break;
                case SolutionSettings.where_006:
                    toolsContainerContent = new DivideStampType();
                    break;
                case SolutionSettings.optimize_03:
                    toolsContainerContent = new decode();
                    break;
                case SolutionSettings.crypt_04:
                    toolsContainerContent = new ComparerType();
                    break;
                case SolutionSettings.pass_0C:
                    toolsContainerContent = new length();
                    break;
                case SolutionSettings.former_08:
                    toolsContainerContent = new saves();
                    break;
                case SolutionSettings.divide_09:
                    toolsContainerContent = new PatternConfigurator();
                    break;
                // compare is the only case that hands its own type into the tools-area
                // constructor.
                case SolutionSettings.compare:
                    toolsContainerContent = new TopConfigurator(brewerType);
                    break;
                case SolutionSettings.crypt_01:
                    toolsContainerContent = new requires(ImpactType.discover);
                    break;
                case SolutionSettings.crypt_02:
                    toolsContainerContent = new requires(ImpactType.instrument);
                    break;
                case SolutionSettings.protect_0A:
                    toolsContainerContent = new requires(ImpactType.strike);
                    break;
                case SolutionSettings.redact_0B:
                    toolsContainerContent = new requires(ImpactType.integrity);
                    break;
                // Reached for SolutionSettings.none, which ConnectPage passes when no tab on a
                // page was classified, and for crypt_05, which ListImage returns for tabs 31 and
                // 32 but which has no case here.
                default:
                    toolsContainerContent = new _DevelopmentIssues();
                    break;
            }
            this.headers = headers;
        }

        internal SolutionSettings FormatNetwork
        {
            get { return brewerType; }
        }

        internal WindowDictionary BuildAssembly
        {
            get
            {
                return toolsContainerContent;
            }
        }
    }
}
