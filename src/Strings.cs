/*
 * Loads texts from a language file and looks them up by StringKey. Load keeps the caller's two
 * dictionaries by reference, so Unload clears the caller's objects. Lookup tries the current
 * texts, then the fallbacks, and returns an empty string before Load or after Unload.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal static class Strings
{
    #region Constants and Fields

    private static readonly string m_titleFormat,
                                   m_messageFormat,
                                   m_defaultTitle,
                                   m_defaultMessage;

    private static readonly Dictionary<StringKey, string> m_strings;
    private static Dictionary<MessageKey, string> m_messages;
    private static bool m_isLoaded;
    private static Dictionary<StringKey, string> m_texts,
                                                 m_fallbackTexts;

    #endregion


    #region Properties

    internal static string Title { get; }

    internal static string Message { get; }

    #endregion


    /// <summary>
    /// Reads the language file's "Key=Text" lines into texts; fallbackTexts keeps the first text
    /// loaded for each key, for a later language that lacks it.
    /// </summary>
    internal static void Load(string path, Dictionary<StringKey, string> texts, Dictionary<StringKey, string> fallbackTexts)
    {
        // Keys missing from the new file drop out of texts but still resolve through
        // fallbackTexts, which is not cleared.
        texts.Clear();
        foreach (string line in File.ReadAllLines(path))
        {
            int separator = line.IndexOf('=');
            if (separator < 0)
            {
                // A blank line has no '=' either and fails the whole load. By then texts is
                // cleared and partly filled, and m_texts and m_isLoaded keep their previous
                // values.
                throw new FormatException(path);
            }

            // Enum.Parse throws ArgumentException for an unknown name. Only the first '=' splits
            // the line, so Language=a=b gives key Language and text a=b.
            StringKey key = (StringKey)Enum.Parse(typeof(StringKey), line.Substring(0, separator));
            texts[key] = line.Substring(separator + 1);
            if (!fallbackTexts.ContainsKey(key))
            {
                fallbackTexts[key] = texts[key];
            }
        }

        m_texts = texts;
        m_fallbackTexts = fallbackTexts;
        m_isLoaded = true;
    }

    internal static string Lookup(StringKey key)
    {
        if (m_isLoaded && (m_texts.TryGetValue(key, out string text) || m_fallbackTexts.TryGetValue(key, out text)))
        {
            return text;
        }

        return string.Empty;
    }

    internal static void Unload()
    {
        if (m_isLoaded)
        {
            m_texts.Clear();
            m_fallbackTexts.Clear();
            m_isLoaded = false;
        }
    }
}

internal enum StringKey
{
    Language
}

internal enum MessageKey
{
}
