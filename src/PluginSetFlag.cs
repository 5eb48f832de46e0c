namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The flag byte (WindowTable.BuildSymbol) that marks an entry as the start of a linked
    /// series. Callers wrote it as PluginSet.firstNames, but PluginSet is the image wrapper class
    /// whose firstNames is a private bool; the flag is an enum of its own. In the program's enum
    /// list its name falls between PluginAttribute and PluginSettings, both of which number activeUri,
    /// firstNames, sessionToken from 0, so firstNames is 1 (bit 0 set, the bit at which
    /// DeviceSettings.CloseReference stops unwinding a chain).
    /// </summary>
    internal enum PluginSetFlag
    {
        firstNames = 1,
    }
}
