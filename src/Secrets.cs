/*
 * Holds a static byte array and a string, and Version returns m_firstSequenceFilename.
 */
using System;

internal static class Secrets
{
    #region Constants and Fields

    private static readonly byte[] m_enterprise;
    private static string m_firstSequenceFilename;

    #endregion


    public static string Version => m_firstSequenceFilename;
}
