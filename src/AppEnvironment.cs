/*
 * Holds static environment values: an app-data path, a WshShell COM object, a culture, a shortcut
 * name, a path-length limit and a lock object, with only Culture exposed.
 */
using System.Globalization;

internal static class AppEnvironment
{
    #region Constants and Fields

    private static readonly string m_appDataPath;
    private static IWshRuntimeLibrary.WshShell m_shell;
    private static readonly CultureInfo m_culture;
    private static readonly string m_shortcutName;
    private static readonly int m_maxPathLength;
    private static object m_syncRoot;

    #endregion


    #region Properties

    internal static CultureInfo Culture { get; }

    #endregion
}
