/*
 * Runs Program.Main on its own STA thread and checks three things: the lines it logs, the hand-off
 * of files from a second start, and the message shown when startup fails. Main's static fields,
 * the mutex, the log and the language file are shared by every test. Parallel runs are therefore
 * disabled, and each test reads only the log lines its own start added.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    private static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "Program.log");
    private static readonly string LanguageFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages", "English.lng");

    [Fact]
    public void Start_LogsItsStartTheLanguageTextAndItsExit()
    {
        string[] lines = RunStart(new[] { "a.jpg" }, form => { });

        Assert.StartsWith("Info: ", Text(lines[0]));
        Assert.EndsWith(Environment.OSVersion.VersionString, lines[0]);
        // The second-last line must carry the text after "=" in the language file, so
        // "Language=English" gives "Detail: English". The last line is the exit line.
        Assert.Equal("Detail: " + File.ReadAllText(LanguageFile).Trim().Split('=')[1], Text(lines[lines.Length - 2]));
        Assert.Equal("Info: ", Text(lines[lines.Length - 1]));
    }

    [Fact]
    public void SecondStart_HandsItsFilesToTheRunningWindow()
    {
        string[] files = null;
        RunStart(new[] { "a.jpg" }, form =>
        {
            // Calling HandOnFiles in this process acts as the second start. The watcher and a
            // later timer tick must append both paths, making three.
            Call("HandOnFiles", (object)new[] { "b.jpg", "c.jpg" });
            FieldInfo fileArgs = typeof(MainForm).GetField("fileArgs", BindingFlags.NonPublic | BindingFlags.Instance);
            Wait(() => ((string[])fileArgs.GetValue(form)).Length == 3);
            files = (string[])fileArgs.GetValue(form);
        });

        Assert.Equal(new[] { "a.jpg", "b.jpg", "c.jpg" }, files);
    }

    [Fact]
    public void FailedStart_ShowsMessageFormAndLeavesTheLogAlone()
    {
        long logLength = new FileInfo(LogFile).Exists ? new FileInfo(LogFile).Length : 0;
        // The real language file is moved aside and restored in finally, so later tests find it
        // unchanged.
        File.Move(LanguageFile, LanguageFile + ".bak");
        try
        {
            File.WriteAllText(LanguageFile, "not a language file");
            Thread start = StartMain(new string[0]);
            MessageForm message = null;
            Wait(() => (message = Application.OpenForms.OfType<MessageForm>().FirstOrDefault()) is not null && message.IsHandleCreated);
            message.Invoke(new MethodInvoker(message.Close));
            Assert.True(start.Join(10000));
        }
        finally
        {
            File.Delete(LanguageFile);
            File.Move(LanguageFile + ".bak", LanguageFile);
        }

        // An unchanged length shows that the failed start wrote nothing, because the log was never
        // opened.
        Assert.Equal(logLength, new FileInfo(LogFile).Exists ? new FileInfo(LogFile).Length : 0);
    }

    /// <summary>
    /// Runs Program.Main as the program does, hands its window to whileShown, then closes it and
    /// answers the log lines that this start wrote.
    /// </summary>
    private static string[] RunStart(string[] args, Action<MainForm> whileShown)
    {
        // Counting the existing lines first lets the method answer only what this start appended.
        int logLines = File.Exists(LogFile) ? File.ReadAllLines(LogFile).Length : 0;
        MainForm previous = Program.MainFormInstance;
        Thread start = StartMain(args);
        // mainForm is static and still holds the previous run's window, so the wait requires a
        // different window that is shown.
        Wait(() => Program.MainFormInstance is MainForm form && form != previous && form.IsHandleCreated && form.Visible);
        MainForm shown = Program.MainFormInstance;
        whileShown(shown);
        // Close must run on the window's thread. Closing the main form ends Application.Run and
        // lets Main return.
        shown.Invoke(new MethodInvoker(shown.Close));
        Assert.True(start.Join(10000));
        return File.ReadAllLines(LogFile).Skip(logLines).ToArray();
    }

    private static Thread StartMain(string[] args)
    {
        Thread start = new Thread(() => Call("Main", (object)args));
        // Windows Forms needs a single-threaded apartment, and Main's STAThread attribute gives
        // one only when the process starts.
        start.SetApartmentState(ApartmentState.STA);
        start.Start();
        return start;
    }

    private static void Call(string method, params object[] args)
    {
        typeof(Program).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
    }

    private static void Wait(Func<bool> condition)
    {
        // Polls up to 300 times, 100 ms apart (about 30 seconds), then asserts, so a timeout fails
        // the test.
        for (int i = 0; i < 300 && !condition(); i++)
        {
            Thread.Sleep(100);
        }

        Assert.True(condition());
    }

    private static string Text(string logLine)
    {
        // Drops the 20-character timestamp that each log line is taken to start with.
        return logLine.Substring("yyyy-MM-dd HH:mm:ss ".Length);
    }
}
