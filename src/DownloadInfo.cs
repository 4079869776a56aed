/*
 * Describes one download: its URL as text and as a Uri, a local path, a received byte count, a
 * MIME type and an error text. Only MimeType and ErrorText can be set through properties, and a
 * static buffer size is shared by all instances.
 */
using System;

internal class DownloadInfo
{
    #region Constants and Fields

    private static readonly int m_bufferSize;

    private string m_url,
                   m_localPath;

    private Uri m_uri;

    private int m_bytesReceived;

    private string m_mimeType,
                   m_errorText;

    #endregion


    #region Properties

    internal string Url { get; }

    internal string LocalPath { get; }

    internal int BytesReceived { get; }

    internal Uri Uri { get; }

    internal string MimeType { get; set; }

    internal string ErrorText { get; set; }

    #endregion
}
