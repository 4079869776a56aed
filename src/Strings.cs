using System.Collections.Generic;

internal static class Strings
{
    #region Constants and Fields

    private static readonly string m_titleFormat,
                                   m_messageFormat,
                                   m_defaultTitle,
                                   m_defaultMessage;

    private static readonly Dictionary<StringKey, string> m_strings;
    /// <summary>
    /// Unlike m_strings, this dictionary field is not readonly, so the whole map can be replaced.
    /// </summary>
    private static Dictionary<MessageKey, string> m_messages;
    private static bool m_isLoaded;

    #endregion


    #region Properties

    internal static string Title { get; }

    internal static string Message { get; }

    #endregion
}
