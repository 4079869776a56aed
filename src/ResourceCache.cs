/*
 * Maps each ResourceKind to a folder under the application's base directory. The static
 * constructor builds one ItemEntry per enum value, and GetFolder returns that entry's path. Other
 * static names, paths, an icon and a PhotoInfo are declared alongside.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

internal static class ResourceCache
{
    #region Constants and Fields

    private static readonly string m_appFolderName,
                                   m_tempFolderName,
                                   m_cacheFolderName,
                                   m_logFileName,
                                   m_iconName,
                                   m_settingsFileName,
                                   m_resourcePrefix;

    private static readonly Dictionary<ResourceKind, ItemEntry> m_entries;

    private static Icon m_icon;
    private static PhotoInfo m_photoInfo;

    private static string m_basePath,
                          m_tempPath,
                          m_cachePath,
                          m_logPath;

    #endregion


    static ResourceCache()
    {
        m_basePath = AppDomain.CurrentDomain.BaseDirectory;
        m_entries = new Dictionary<ResourceKind, ItemEntry>();
        // Enum.GetValues makes the table cover every ResourceKind, so a new kind gets its folder
        // without changing this loop.
        foreach (ResourceKind kind in Enum.GetValues(typeof(ResourceKind)))
        {
            // Only path is set, and name and order keep null and 0. With base directory B, Logs
            // maps to B combined with Logs plus a trailing separator, so a file name can be
            // appended directly.
            m_entries[kind] = new ItemEntry { path = Path.Combine(m_basePath, kind.ToString()) + Path.DirectorySeparatorChar };
        }
    }


    #region Properties

    internal static string BasePath { get; set; }

    internal static string TempPath { get; set; }

    internal static string CachePath { get; }

    internal static bool IsLoaded { get; }

    internal static string LogPath { get; }

    #endregion


    /// <summary>
    /// Indexes the dictionary directly, so a cast int that is not a ResourceKind value throws
    /// KeyNotFoundException.
    /// </summary>
    internal static string GetFolder(ResourceKind kind)
    {
        return m_entries[kind].path;
    }


    private struct ItemEntry
    {
        internal string name;
        internal string path;
        internal int order;
    }
}

internal enum ResourceKind
{
    Languages,
    Logs
}
