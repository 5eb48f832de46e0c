/*
 * Declares a callback taking a PaneScope, a DialogService and a bool, an Addin enum of operations
 * and notifications, and two enums with two members each.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Any void method taking a PaneScope, a DialogService and a bool, in that order, can be
    /// assigned to this delegate.
    /// </summary>
    internal delegate void ContextLayout(PaneScope cosPattern, DialogService gs, bool isStroke);

    /// <summary>
    /// Members are contiguous from 0 to 23.
    /// </summary>
    internal enum Addin
    {
        None = 0,
        EditParseNum = 1,
        EditGoWeek = 2,
        EditAddFile = 3,
        EditFindRange = 4,
        EditInsertDateTime = 5,
        EditListItem = 6,
        EditQuoteCount = 7,
        EditEditText = 8,
        EditRunFile = 9,
        EditTestCount = 10,
        EditFormState = 11,
        EditDocument = 12,
        HandlePaneLocationChanged = 13,
        HandleSessionGrpClosed = 14,
        HandleSessionGrpInserted = 15,
        HandleSessionGrpRemoved = 16,
        /// <summary>
        /// Adding, Removing and Deleting sit next to each other, as do AddContext/RemoveContext and
        /// ToggleOn/ToggleOff, so the two values of each pair differ by one.
        /// </summary>
        Adding = 17,
        Removing = 18,
        Deleting = 19,
        AddContext = 20,
        RemoveContext = 21,
        ToggleOn = 22,
        ToggleOff = 23
    }

    public enum AddinLayout
    {
        activeUri = 0,
        firstNames = 1,
    }

    public enum AddinSite
    {
        Up = 0,
        Down = 1,
    }
}
