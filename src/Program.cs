/*
 * Supplies Program's startup values and moves file paths between starts. A second start writes its
 * arguments to a temporary file. The first start's watcher reads and deletes that file on a pool
 * thread and queues the paths under syncRoot. The startup timer later drains the queue into
 * MainForm.AddPhotoFiles on the window's thread. CreateFileQueue must run before StartWatcher,
 * because the handler locks syncRoot and fills fileQueue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

internal static partial class Program
{
    static Program()
    {
        // instanceName names the mutex and prefixes the hand-off files, so the filter
        // "Program.*.files" matches a name such as "Program.<32 hex digits>.files".
        instanceName = "Program";
        languageFile = "English.lng";
        logFileName = "Program.log";
        startupMessageFormat = "{0} {1}";
        exitMessage = string.Empty;
        retryDelay = 1000;
        localizedTable1 = new Dictionary<StringKey, string>();
        localizedTable2 = new Dictionary<StringKey, string>();
        // A timer made without a due time does not tick until Main calls Change.
        startupTimer = new System.Threading.Timer(OnStartupTimer);
    }

    private static void LoadSettings()
    {
        settings = DResizer.Properties.Settings.Default;
    }

    private static void CreateFileQueue()
    {
        syncRoot = new object();
        fileQueue = new List<string>();
    }

    /// <summary>
    /// Watches the temporary folder for the lists of files that a second start hands on.
    /// </summary>
    private static void CreateWatcher()
    {
        watcher = new FileSystemWatcher(Path.GetTempPath(), instanceName + ".*.files");
        watcher.Created += new FileSystemEventHandler(OnFilesHandedOn);
        watcher.Renamed += new RenamedEventHandler(OnFilesHandedOn);
    }

    private static void StartWatcher()
    {
        watcher.EnableRaisingEvents = true;
    }

    private static bool CanStart()
    {
        return settings is not null && fileQueue is not null && watcher.EnableRaisingEvents;
    }

    private static void OnApplicationExit(object sender, EventArgs e)
    {
        startupTimer.Change(Timeout.Infinite, Timeout.Infinite);
        watcher.Dispose();
    }

    /// <summary>
    /// The second start's hand-off: the list is written under another name and then renamed, so
    /// the running instance reads it whole (Mono reports that rename as Created).
    /// </summary>
    private static void HandOnFiles(string[] args)
    {
        string path = Path.Combine(Path.GetTempPath(), instanceName + "." + Guid.NewGuid().ToString("N"));
        File.WriteAllLines(path, args);
        File.Move(path, path + ".files");
    }

    private static void OnFilesHandedOn(object sender, FileSystemEventArgs e)
    {
        string[] files = File.ReadAllLines(e.FullPath);
        // The list is deleted as soon as it is read, so no hand-off file stays behind in the
        // temporary folder.
        File.Delete(e.FullPath);
        lock (syncRoot)
        {
            fileQueue.AddRange(files);
        }
    }

    private static void OnStartupTimer(object state)
    {
        string[] files;
        lock (syncRoot)
        {
            // Nothing is taken until the window has a handle, because BeginInvoke needs one, and
            // queued paths wait for a later tick. The null-conditional also covers ticks that come
            // before mainForm is assigned.
            if (fileQueue.Count == 0 || mainForm?.IsHandleCreated != true)
            {
                return;
            }

            files = fileQueue.ToArray();
            // Clearing under the same lock hands each path to the window once, even while the
            // watcher keeps adding.
            fileQueue.Clear();
        }

        // Posted after the lock is released, so the lock is not held while the window thread runs
        // the append.
        mainForm.BeginInvoke(new MainForm.PhotoFilesHandler(mainForm.AddPhotoFiles), new object[] { files });
    }
}
