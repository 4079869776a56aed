/*
 * Keeps application-wide settings in static fields: a string settings table, a ConfigKey state
 * map, an encoding, home and update URIs, language and region, and portable and debug flags. The
 * static constructor sets only the start time, and the properties are all read-only.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal static class AppConfig
{
    #region Constants and Fields

    private static readonly Dictionary<string, string> m_settings;
    private static readonly Dictionary<ConfigKey, string> m_stateMap;
    private static readonly Encoding m_encoding;
    private static readonly DateTime m_startTime;
    private static readonly string m_configFileName;
    private static readonly int m_defaultMaxRetries,
                                m_timeout;

    private static string m_installPath;
    private static Uri m_homeUri,
                       m_updateUri;
    private static object m_cache,
                          m_syncRoot;
    private static string m_language,
                          m_region;
    private static bool m_isPortable,
                        m_isDebug;
    private static string m_version;
    private static bool m_isLoaded;

    #endregion


    /// <summary>
    /// Runs once, before the first access to any AppConfig member, so StartTime records when the
    /// class was first used, not when the process started.
    /// </summary>
    static AppConfig()
    {
        // DateTime.Now gives local time, so the value follows the machine's time zone.
        m_startTime = DateTime.Now;
    }


    #region Properties

    internal static Uri HomeUri { get; }

    internal static string InstallPath { get; }

    internal static DateTime StartTime => m_startTime;

    internal static Uri UpdateUri { get; }

    internal static int MaxRetries { get; }

    internal static bool IsPortable { get; }

    internal static object Cache { get; }

    internal static Dictionary<ConfigKey, string> StateMap { get; }

    internal static bool IsDebug { get; }

    internal static string Language { get; }

    internal static string Region { get; }

    #endregion
}

/// <summary>
/// Declares no named values, so StateMap keys can only come from cast integers.
/// </summary>
internal enum ConfigKey
{
}
