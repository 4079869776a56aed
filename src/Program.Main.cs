/*
 * Starts the program as a single instance. The first start creates the named mutex, loads the
 * language texts, opens the log, prepares the settings, file queue and folder watcher, and runs
 * the main window. A later start finds the mutex and only hands its arguments on through a
 * temporary file. In the first start, an error from any step is logged and shown in a message
 * window, and the exit line, log closing and text unloading run however the run ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

internal static partial class Program
{
    private static readonly int valueA;

    // Localized Data
    private static readonly Dictionary<StringKey, string> localizedTable1;
    private static readonly Dictionary<StringKey, string> localizedTable2;

    // Icon Fields
    private static readonly Icon appIcon;

    // String Fields
    private static readonly string instanceName;
    private static readonly string configPath;
    private static readonly string stringD;
    private static readonly string appName;
    private static readonly string stringF;
    private static readonly string stringG;
    private static readonly string appVersion;
    private static readonly string logFileName;
    private static readonly string updateUrl;
    private static readonly string languageFile;
    private static readonly string stringL;
    private static readonly string stringM;
    private static readonly string startupMessageFormat;
    private static readonly string exitMessage;
    private static readonly string stringP;

    // Integer Fields
    private static readonly int retryCount;
    private static readonly int retryDelay;
    private static readonly int maxRetries;
    private static readonly int valueB;
    private static MainForm mainForm;
    private static DResizer.Properties.Settings settings;
    private static FileSystemWatcher watcher;
    private static Mutex mutex;
    private static List<string> fileQueue;
    private static BackgroundWorker backgroundWorker;
    private static System.Threading.Timer startupTimer;
    private static object syncRoot;
    private static string lastText;
    private static bool flag;

    [STAThread()]
    private static void Main(string[] args)
    {
        // The timer made by the static constructor is held still here, so it ticks only after the
        // Change that follows the creation of the window.
        startupTimer.Change(Timeout.Infinite, Timeout.Infinite);
        // Keeping the mutex open for the whole run is what makes a later start see createdNew as
        // false. Disposing it when the using block ends lets the next start become the first
        // again.
        using (mutex = new Mutex(true, instanceName, out bool createdNew))
        {
            if (createdNew)
            {
                // Both cultures come from the same looked-up name and are set before any text is
                // loaded or formatted.
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(DynamicLoader.LookupValue(32577));
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(DynamicLoader.LookupValue(32577));

                try
                {
                    // Ownership is given up at once. Only the open handle matters for spotting
                    // another start, and releasing on this thread means the mutex is not left
                    // abandoned when the thread ends.
                    mutex.ReleaseMutex();
                    // Texts load before the log opens, so a bad language file throws while the log
                    // is still closed. StartTests expects the log's length to stay unchanged in
                    // that case.
                    Strings.Load(ResourceCache.GetFolder(ResourceKind.Languages) + languageFile, localizedTable1, localizedTable2);
                    ReportState.Open(ResourceCache.GetFolder(ResourceKind.Logs), logFileName);
                    // The language name from the loaded texts becomes the log's token, which the
                    // detail line below writes again.
                    ReportState.Token = Strings.Lookup(StringKey.Language);
                    ReportState.Write(ReportStatus.Info, string.Format(startupMessageFormat, Application.ProductVersion, Environment.OSVersion.VersionString));
                    ReportState.BeginSession();
                    ReportState.Write(ReportStatus.Detail, string.Format(DynamicLoader.LookupValue(10504), AppConfig.StartTime));
                    ReportState.Write(ReportStatus.Detail, DynamicLoader.LookupValue(10535) + ReportState.Token);
                    LoadSettings();
                    CreateFileQueue();
                    CreateWatcher();
                    StartWatcher();

                    if (CanStart())
                    {
                        Application.EnableVisualStyles();

                        Application.SetCompatibleTextRenderingDefault(false);

                        Application.ApplicationExit += new EventHandler(OnApplicationExit);

                        // The first tick comes after two seconds, then one every retryDelay
                        // milliseconds (1000, from the static constructor). Each tick moves queued
                        // hand-off paths to the window.
                        startupTimer.Change(2000, retryDelay);

                        mainForm = new MainForm(args);

                        // Blocks until the window closes. The ApplicationExit handler then stops
                        // the timer and disposes the watcher.
                        Application.Run(mainForm);
                    }
                }
                catch (Exception ex)
                {
                    string errorText = string.Format(DynamicLoader.LookupValue(10581), ex.Message, ex.StackTrace);

                    ReportState.Write(ReportStatus.Error, errorText);
                    MessageForm.ShowMessage(null, errorText, DynamicLoader.LookupValue(10608));
                }
                finally
                {
                    ReportState.Write(ReportStatus.Info, exitMessage);
                    // After this, further writes add nothing to the log, as LanguageAndLogTests
                    // checks.
                    ReportState.Current = ReportStatus.Closed;

                    Strings.Unload();
                }
            }
            else
            {
                // The running instance's watcher picks up the written list, and its timer passes
                // the paths to that window.
                HandOnFiles(args);
            }
        }
    }

    // Properties
    internal static MainForm MainFormInstance => mainForm;
    internal static string AppName => appName;
    internal static string AppVersion => appVersion;
    internal static Icon AppIcon => appIcon;
    internal static string ConfigPath => configPath;
    internal static string LogPath => instanceName;

    internal static DResizer.Properties.Settings Settings
    {
        set => settings = value;
    }

    internal static bool IsDebug { get; }
    internal static bool IsPortable { get; }
    internal static bool IsFirstRun { get; }
    internal static int RetryCount => retryCount;
    internal static int RetryDelay => retryDelay;
    internal static int MaxRetries => maxRetries;
    internal static string UpdateUrl => updateUrl;
}
