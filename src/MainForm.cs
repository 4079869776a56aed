/*
 * A window that keeps the file paths it was started with and adds to them when more arrive.
 * Program.OnStartupTimer calls AddPhotoFiles through BeginInvoke, so the append runs on the
 * window's own thread. InitializeComponent builds a docked layout: a button strip at the top, a
 * label area filling the middle, a button bar at the bottom, and a context menu for the whole
 * form.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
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
    private PhotoBrowser browser;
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
        // These arguments become the start of the list that AddPhotoFiles extends, so they must
        // not be null, since AddPhotoFiles reads their length.
        fileArgs = args;
        InitializeComponent();
    }

    internal void AddPhotoFiles(string[] photoFiles)
    {
        // The old paths come first and the new ones after, in a fresh array. With ["a.jpg"] held
        // and ["b.jpg","c.jpg"] arriving, the result is ["a.jpg","b.jpg","c.jpg"], the order
        // StartTests checks.
        string[] files = new string[fileArgs.Length + photoFiles.Length];
        fileArgs.CopyTo(files, 0);
        photoFiles.CopyTo(files, fileArgs.Length);
        fileArgs = files;
        // Activates the window, so files handed on from a second start bring it forward.
        Activate();
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the tool tip and the context menu, so disposing it frees both along with
        // the form.
        if (disposing && components is not null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Docked controls are laid out from the last in each Controls collection back to the first, so
    /// each Fill control is added first. panel1 takes the top 32 pixels, panel5 the bottom 32, and
    /// panel2 fills the rest. In the same way, button1 ends up leftmost and panel3 sits to the left
    /// of panel4.
    /// </summary>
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
