namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds the WindowHelper detail rows test the colour space of its BookmarkSet
    /// against. No space in the program states which kind these report (the kinds come from the
    /// hidden tables), so they are declared without a value of their own.
    /// </summary>
    internal static class CalculationMode
    {
        internal static readonly DomainSet? 此账户已经被禁用;
        internal static readonly DomainSet? 启动失败;
        internal static readonly DomainSet? 匿名用户不能启动该软件;
    }
}
