using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

internal class MainForm : Form
{
    private static readonly string constText1;
    private static readonly string constText2;
    private static readonly string constText3;
    private static readonly string constText4;
    private static readonly double constRatio;
    private static readonly int constNumber;
    private Dictionary<Keys, MethodInvoker> keyActions;
    private Dictionary<Keys, MethodInvoker> extraKeyActions;
    private Stack<UndoAction> undoStack;
    private Stack<UndoAction> redoStack;
    private PhotoBrowser helper;
    private MainForm2.StatusKind state;
    private FormWindowState windowState;
    private FormWindowState previousWindowState;
    private string[] fileArgs;
    private int valueA;
    private int valueB;
    private int valueC;
    private int valueD;
    private bool flagA;
    private bool flagB;
    private bool flagC;
    private bool flagD;
    private bool flagE;
    private bool flagF;
    private bool flagG;
    private bool flagH;
    private bool flagI;
    private bool flagJ;
    private bool flagK;
    private IContainer components;
    private OpenFileDialog openFileDialog;
    private Panel panel1;
    private ToolStripMenuItem menuItem1;
    private FolderBrowserDialog folderBrowserDialog;
    private Panel panel2;
    internal ToolTip toolTip;
    private Button button1;
    private ContextMenuStrip contextMenu;
    private Label label1;
    private Label label2;
    private Button button2;
    private Button button3;
    private Panel panel3;
    private ToolStripMenuItem menuItem2;
    private ToolStripSeparator menuSeparator;
    private Panel panel4;
    private Label label3;
    private Label label4;
    private Panel panel5;
    private Button button4;

    internal bool IsBusy { get; }

    internal bool IsLoaded { get; }

    internal bool CanUndo { get; }

    internal bool CanRedo { get; }

    internal delegate void PhotoFilesHandler(string[] photoFiles);

    internal delegate void PhotoCollectionHandler(StringCollection photoFiles);

    internal delegate void MessageHandler(string text, string caption);

    internal MainForm(string[] args)
    {
        fileArgs = args;
        InitializeComponent();
    }

    internal void AddPhotoFiles(string[] photoFiles)
    {
        string[] files = new string[fileArgs.Length + photoFiles.Length];
        fileArgs.CopyTo(files, 0);
        photoFiles.CopyTo(files, fileArgs.Length);
        fileArgs = files;
        Activate();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        openFileDialog = new OpenFileDialog();
        folderBrowserDialog = new FolderBrowserDialog();
        toolTip = new ToolTip(components);
        contextMenu = new ContextMenuStrip(components);
        menuItem1 = new ToolStripMenuItem();
        menuSeparator = new ToolStripSeparator();
        menuItem2 = new ToolStripMenuItem();
        panel1 = new Panel();
        button1 = new Button();
        button2 = new Button();
        button3 = new Button();
        panel2 = new Panel();
        panel3 = new Panel();
        label1 = new Label();
        label2 = new Label();
        panel4 = new Panel();
        label3 = new Label();
        label4 = new Label();
        panel5 = new Panel();
        button4 = new Button();
        contextMenu.SuspendLayout();
        panel1.SuspendLayout();
        panel2.SuspendLayout();
        SuspendLayout();

        contextMenu.Items.AddRange(new ToolStripItem[] { menuItem1, menuSeparator, menuItem2 });

        button1.Dock = DockStyle.Left;
        button2.Dock = DockStyle.Left;
        button3.Dock = DockStyle.Left;
        panel1.Controls.AddRange(new Control[] { button3, button2, button1 });
        panel1.Dock = DockStyle.Top;
        panel1.Height = 32;

        label1.Dock = DockStyle.Top;
        label2.Dock = DockStyle.Top;
        panel3.Controls.AddRange(new Control[] { label2, label1 });
        panel3.Dock = DockStyle.Left;
        label3.Dock = DockStyle.Top;
        label4.Dock = DockStyle.Top;
        panel4.Controls.AddRange(new Control[] { label4, label3 });
        panel4.Dock = DockStyle.Fill;
        panel2.Controls.AddRange(new Control[] { panel4, panel3 });
        panel2.Dock = DockStyle.Fill;

        button4.Dock = DockStyle.Right;
        panel5.Controls.Add(button4);
        panel5.Dock = DockStyle.Bottom;
        panel5.Height = 32;

        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(800, 600);
        ContextMenuStrip = contextMenu;
        Controls.AddRange(new Control[] { panel2, panel5, panel1 });
        Text = Application.ProductName;
        contextMenu.ResumeLayout(false);
        panel1.ResumeLayout(false);
        panel2.ResumeLayout(false);
        ResumeLayout(false);
    }
}

internal sealed partial class PhotoItem : IDisposable
{
    // Non-Volatile Data

    private static readonly int thumbnailSize;
    private static readonly int limitA;
    private static readonly int limitB;
    private static readonly int limitC;
    private static readonly int limitD;
    private static readonly int[] table;

    // Volatile Data

    private static byte[] buffer;
    private static int counter;

    // Fields

    private Album owner;
    private Image sourceImage;
    private Image thumbnail;
    private Size thumbnailDimensions;
    private Size imageDimensions;
    private PropertyItem[] propertyItems;
    private string filePath;
    private string fileName;
    private string extension;
    private double width;
    private double height;
    private double ratio;
    private short orientationCode;
    private int flags;
    private int rotation;
    private bool flagA;
    private bool flagB;
    private bool flagC;

    internal bool IsModified
    {
        get
        {
            int j = 0;
            j |= flags & 256;
            return j != 0;
        }
    }

    internal bool IsLoadedFromDisk { get; }

    internal Image Thumbnail
    {
        get => thumbnail;
        set
        {
            if (!ReferenceEquals(value, thumbnail))
            {
                if (thumbnail is not null && !ReferenceEquals(thumbnail, sourceImage))
                {
                    thumbnail.Dispose();
                }

                thumbnail = (value ?? sourceImage);
                thumbnailDimensions = new Size(thumbnail.Width, thumbnail.Height);

                flags &= ~1325;
            }
        }
    }

    internal static int ThumbnailSize => thumbnailSize;

    internal bool IsSelected { get; set; }

    internal int Index { get; }

    internal int Rotation
    {
        get => rotation;
        set
        {
            if (rotation != value)
            {
                rotation = value;
                flags &= ~780;
            }
        }
    }

    internal short Orientation { get; set; }

    internal double AspectRatio { get; }

    internal Album Owner
    {
        get => owner;
    }

    internal string FilePath => filePath;
    internal string FileName => fileName;

    internal string Directory { get; }

    internal string Extension => extension;
    internal double Width => width;
    internal double Height => height;
    internal int ByteSize => flags;
    internal static int DefaultQuality { get; }
    internal Image Preview => thumbnail;
    internal string Description => filePath;

    public void Dispose()
    {
        sourceImage?.Dispose();
        thumbnail?.Dispose();
    }
}

internal class ImageJob
{
    private static readonly Dictionary<double, int> qualityTable;
    private MainForm mainForm;
    private PhotoItem item;
    private string textA;
    private string textB;
    private double numberA;
    private double numberB;
    private int option1;
    private int option2;
    private int option3;
    private int option4;
    private int option5;
    private bool flagA;
    private bool flagB;

    internal int Progress { get; }
}

internal abstract class UndoAction
{
    private int position;

    internal virtual bool CanUndoAction => false;

    internal int Position
    {
        get
        {
            return position;
        }
        set
        {
            position = value;
        }
    }

    internal virtual bool IsReversible => false;

    internal virtual string Label => "";
}

internal class RenameUndoAction : UndoAction
{
    private int valueA;
    private int valueB;

    internal override bool CanUndoAction => false;

    internal override bool IsReversible => false;

    internal override string Label => base.Label;
}

internal class ResizeUndoAction : UndoAction
{
    private PhotoBrowser helper;

    private PhotoItem[] photos;

    private DResizer.DUndoType undoType;

    internal override bool CanUndoAction => helper.CurrentAlbum is not null;

    internal override bool IsReversible => false;

    internal override string Label { get; }
}

internal enum ScaleMode
{
}

internal class ScaleUndoAction : UndoAction
{
    private ScaleMode mode;

    private bool flag;

    internal override bool CanUndoAction { get; }

    internal override string Label { get; }
}

internal class RotateUndoAction : UndoAction
{
    private PhotoBrowser helper;

    private int valueA;
    private int valueB;

    internal override bool CanUndoAction { get; }

    internal override bool IsReversible => false;

    internal override string Label
    {
        get
        {
            return base.Label;
        }
    }
}

[DesignerAttribute("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
internal class SkinnedScrollBar : UserControl
{
    private static Image skinImage1;
    private static Image skinImage2;
    private static Image skinImage3;
    private static Image skinImage4;
    private static Image skinImage5;
    private static Image skinImage6;
    private static Image skinImage7;
    private static Image skinImage8;
    private static Image skinImage9;
    private static Image skinImage10;
    private static Image[] skinImages1;
    private static Image[] skinImages2;
    private SkinnedScrollBar.ScrollArea pressedArea;
    private SkinnedScrollBar.ScrollArea hoverArea;
    private Color channelColor;
    private Brush brush1;
    private Brush brush2;
    private int metric1;
    private int metric2;
    private int metric3;
    private int metric4;
    private int metric5;
    private int metric6;
    private int metric7;
    private int metric8;
    private int metric9;
    private int metric10;
    private int metric11;
    private int metric12;
    private int metric13;
    private int metric14;
    private int metric15;
    private bool flag1;
    private bool flag2;
    private ScrollEventHandler scrollHandler;
    private EventHandler valueChangedHandler;
    private System.ComponentModel.IContainer components;

    private enum ScrollArea
    {
        Up,
        Down,
        Thumb
    }

    public event ScrollEventHandler Scroll
    {
        add { scrollHandler = (ScrollEventHandler)Delegate.Combine(scrollHandler, value); }
        remove { scrollHandler = (ScrollEventHandler)Delegate.Remove(scrollHandler, value); }
    }

    public event EventHandler ValueChanged
    {
        add { valueChangedHandler = (EventHandler)Delegate.Combine(valueChangedHandler, value); }
        remove { valueChangedHandler = (EventHandler)Delegate.Remove(valueChangedHandler, value); }
    }

    [Category("Behavior")]
    [DefaultValue(false)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Description("LargeChange")]
    public int LargeChange { get; set; }

    [Description("SmallChange")]
    [Category("Behavior")]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(false)]
    public int SmallChange { get; set; }

    [DefaultValue(false)]
    [Category("Behavior")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Description("Minimum")]
    [Browsable(true)]
    public int Minimum { get; set; }

    [Category("Behavior")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(false)]
    [Browsable(true)]
    [Description("Maximum")]
    public int Maximum { get; set; }

    [Category("Behavior")]
    [DefaultValue(false)]
    [Browsable(true)]
    [Description("Value")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public int Value { get; set; }

    [Description("Channel Color")]
    [Category("Skin")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Browsable(true)]
    [DefaultValue(false)]
    public override Color BackColor { get; set; }

    public override bool AutoSize { get; set; }
}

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
    private static System.Threading.Mutex mutex;
    private static List<string> fileQueue;
    private static BackgroundWorker backgroundWorker;
    private static System.Threading.Timer startupTimer;
    private static object syncRoot;
    private static string lastText;
    private static bool flag;

    [STAThread()]
    private static void Main(string[] args)
    {
        startupTimer.Change(Timeout.Infinite, Timeout.Infinite);
        System.Threading.Mutex m = mutex = new System.Threading.Mutex(true, instanceName, out bool createdNew);
        try
        {
            if (createdNew)
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(DynamicLoader.LookupValue(32577));
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(DynamicLoader.LookupValue(32577));

                try
                {
                    string es = Strings.Lookup(StringKey.Language);

                    mutex.ReleaseMutex();
                    Strings.Load(ResourceCache.GetFolder(ResourceKind.Languages) + languageFile, localizedTable1, localizedTable2);
                    es = Strings.Lookup(StringKey.Language);
                    ReportState.Open(ResourceCache.GetFolder(ResourceKind.Logs), logFileName);
                    ReportState.Token = es;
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

                        startupTimer.Change(2000, retryDelay);

                        mainForm = new MainForm(args);

                        Application.Run(mainForm);
                    }
                }
                catch (Exception ex)
                {
                    string st = string.Format(DynamicLoader.LookupValue(10581), ex.Message, ex.StackTrace);

                    ReportState.Write(ReportStatus.Error, st);
                    MessageForm.ShowMessage(null, st, DynamicLoader.LookupValue(10608));
                }
                finally
                {
                    ReportState.Write(ReportStatus.Info, exitMessage);
                    ReportState.Current = 0;

                    Strings.Unload();
                }
            }
            else
            {
                HandOnFiles(args);
            }
        }
        finally
        {
            if (!(m == null))
            {
                m.Dispose();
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

namespace DResizer
{
    internal enum DUndoType
    {
    }
}

namespace DResizer.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // This class was auto-generated by the StronglyTypedResourceBuilder
    // class via a tool like ResGen or Visual Studio.
    // To add or remove a member, edit your .ResX file then rerun ResGen
    // with the /str option, or rebuild your VS project.
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get { return resourceMan = resourceMan ?? new global::System.Resources.ResourceManager("DResizer.Properties.Resources", typeof(Resources).Assembly); }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap ToolbarIcon01
        {
            get { return (Bitmap)ResourceManager.GetObject("pgPreview_Image", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon02
        {
            get { return (Bitmap)ResourceManager.GetObject("palette24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon03
        {
            get { return (Bitmap)ResourceManager.GetObject("context_move_back", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon04
        {
            get { return (Bitmap)ResourceManager.GetObject("context_move_foward", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon05
        {
            get { return (Bitmap)ResourceManager.GetObject("page_dictionary_128x128x32", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon06
        {
            get { return (Bitmap)ResourceManager.GetObject("dragndrop24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon07
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_logout_rounded_up_50", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon08
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_delete_64", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon09
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_redo_squared_48", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon10
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_redo_30__1_", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon11
        {
            get { return (Bitmap)ResourceManager.GetObject("link24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon12
        {
            get { return (Bitmap)ResourceManager.GetObject("context_find", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon13
        {
            get { return (Bitmap)ResourceManager.GetObject("image_file_add24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon14
        {
            get { return (Bitmap)ResourceManager.GetObject("context_bookmarks", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon15
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_add_group_50", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon16
        {
            get { return (Bitmap)ResourceManager.GetObject("image_file_add24_ub", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon17
        {
            get { return (Bitmap)ResourceManager.GetObject("folder_image24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon18
        {
            get { return (Bitmap)ResourceManager.GetObject("folder_hires24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon19
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_print_50", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon20
        {
            get { return (Bitmap)ResourceManager.GetObject("context_hand24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon21
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_c_shape_100", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon22
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_c_shape_100_1", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon23
        {
            get { return (Bitmap)ResourceManager.GetObject("enlarge28px", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon24
        {
            get { return (Bitmap)ResourceManager.GetObject("resize24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon25
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_exit_100", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon26
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_full_screen_64__1_", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon27
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_external_link_50", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon28
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_share_squared_64", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon29
        {
            get { return (Bitmap)ResourceManager.GetObject("minimize_window", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon30
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_exit_sign_100", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon31
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_cropped_image_frame_64__1_", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon32
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_done_50__1_", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon33
        {
            get { return (Bitmap)ResourceManager.GetObject("file_image_icon48_ub", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon34
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_find_100", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon35
        {
            get { return (Bitmap)ResourceManager.GetObject("minimize_window_64", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon36
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_close_window_64", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon37
        {
            get { return (Bitmap)ResourceManager.GetObject("dresizer32", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon38
        {
            get { return (Bitmap)ResourceManager.GetObject("outline_fullscreen_black_24", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon39
        {
            get { return (Bitmap)ResourceManager.GetObject("mixed_image_icon28px", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon40
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_find_100_1", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon41
        {
            get { return (Bitmap)ResourceManager.GetObject("outline_done_all_black_48", resourceCulture); }
        }

        internal static Bitmap ToolbarIcon42
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_file_128", resourceCulture); }
        }
    }
}
namespace DResizer.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        internal static Settings Default
        {
            get
            {
                return defaultInstance = defaultInstance ?? (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());
            }
        }
    }
}
