/*
 * Appends time-stamped lines to one log file through static state shared across the process. Open
 * creates the folder, sets the path and moves the state off Closed. Write formats each line under
 * a lock and skips it while the state is Closed. BeginSession makes a new session id and writes it
 * as a Detail line.
 */
using System;
using System.Collections.Generic;
using System.IO;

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
    private static string m_logPath;

    #endregion


    static ReportState()
    {
        // {1} prints the enum name, so an Error status writes the word Error, not 3.
        m_reportFormat = "{0:yyyy-MM-dd HH:mm:ss} {1}: {2}";
        m_syncRoot = new object();
    }


    #region Properties

    /// <summary>
    /// Write-only, so the state can be set but not read back. Set a value other than Closed only
    /// after Open, or the next Write passes a null path and throws.
    /// </summary>
    internal static ReportStatus Current
    {
        set { m_current = value; }
    }

    internal static string Token { get; set; }

    internal static string SessionId { get; }

    #endregion


    internal static void Open(string folder, string fileName)
    {
        Directory.CreateDirectory(folder);
        m_logPath = Path.Combine(folder, fileName);
        m_current = ReportStatus.Info;
    }

    /// <summary>
    /// Writes nothing while the log is closed: before Open, and after Current is set to Closed.
    /// </summary>
    internal static void Write(ReportStatus status, string text)
    {
        // The lock keeps the state check and the append together and stops concurrent writers in
        // this process from interleaving lines.
        lock (m_syncRoot)
        {
            if (m_current != ReportStatus.Closed)
            {
                File.AppendAllText(m_logPath, string.Format(m_reportFormat, DateTime.Now, status, text) + Environment.NewLine);
            }
        }
    }

    internal static void BeginSession()
    {
        // The N format gives 32 hex digits with no hyphens.
        m_sessionId = Guid.NewGuid().ToString("N");
        Write(ReportStatus.Detail, m_sessionId);
    }
}

internal enum ReportStatus
{
    Closed = 0,
    Info,
    Detail,
    Error
}
