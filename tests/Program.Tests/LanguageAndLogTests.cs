/*
 * Tests the language loader and the log writer against files in a fresh temporary folder for each
 * test. Strings and ReportState hold static state, so Dispose unloads the texts, closes the log
 * and deletes the folder, keeping one test's state out of the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

public class LanguageAndLogTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public LanguageAndLogTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        Strings.Unload();
        ReportState.Current = ReportStatus.Closed;
        Directory.Delete(folder, true);
    }

    [Fact]
    public void Load_RefusesWhatIsNotTheLanguageFormat()
    {
        var texts = new Dictionary<StringKey, string>();
        // A line without "=" must give a FormatException, an unknown key an ArgumentException, and
        // a missing file a FileNotFoundException.
        Assert.Throws<FormatException>(() => Strings.Load(LanguageFile("Language"), texts, texts));
        Assert.Throws<ArgumentException>(() => Strings.Load(LanguageFile("Unknown=Text"), texts, texts));
        Assert.Throws<FileNotFoundException>(() => Strings.Load(Path.Combine(folder, "missing.lng"), texts, texts));
    }

    [Fact]
    public void Lookup_FallsBackToTheFirstLanguageUntilUnloaded()
    {
        var texts = new Dictionary<StringKey, string>();
        var fallbackTexts = new Dictionary<StringKey, string>();
        Strings.Load(LanguageFile("Language=English"), texts, fallbackTexts);
        // Loading an empty second file into the same tables leaves the first file's Language text
        // in place. Unload then makes Lookup answer empty text.
        Strings.Load(LanguageFile(""), texts, fallbackTexts);
        Assert.Equal("English", Strings.Lookup(StringKey.Language));

        Strings.Unload();
        Assert.Equal("", Strings.Lookup(StringKey.Language));
    }

    [Fact]
    public void Write_WritesNothingOnceTheLogIsClosed()
    {
        ReportState.Open(Path.Combine(folder, "Logs"), "test.log");
        ReportState.Write(ReportStatus.Error, "failed");
        ReportState.Current = ReportStatus.Closed;
        // The write after closing must add no line, so the file holds only the error line, which
        // ends "Error: failed" after its prefix.
        ReportState.Write(ReportStatus.Info, "after");

        Assert.EndsWith("Error: failed", File.ReadAllLines(Path.Combine(folder, "Logs", "test.log")).Single());
    }

    private string LanguageFile(string content)
    {
        string path = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".lng");
        File.WriteAllText(path, content);
        return path;
    }
}
