using System.Collections.Generic;

internal static class ReportState
{
    #region Constants and Fields

    private static readonly int m_maxLength,
                                m_timeout;
    private static readonly Dictionary<ReportStatus, string> m_statusTexts;
    private static readonly string m_reportFormat,
                                   m_headerFormat,
                                   m_footerFormat;
    private static readonly object m_syncRoot;

    private static string m_token,
                          m_sessionId,
                          m_userText,
                          m_lastReport;

    private static ReportStatus m_current;
    private static int m_reportCount;

    #endregion


    #region Properties

    /// <summary>
    /// Set-only: code can assign the current status, but only this class can read m_current.
    /// </summary>
    internal static ReportStatus Current
    {
        set { m_current = value; }
    }

    /// <summary>
    /// Settable from anywhere in the assembly, unlike SessionId, which is read-only.
    /// </summary>
    internal static string Token { get; set; }

    internal static string SessionId { get; }

    #endregion
}
