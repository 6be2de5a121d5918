namespace Base
{
    /// <summary>
    /// Verweis auf eine Ini-Datei.
    /// </summary>
    public class IniFile
    {
    }
}
