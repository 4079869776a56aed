/*
 * A modal error box with an error icon docked left, the message label filling the rest and a
 * button at the bottom. Clicking the button sets IsConfirmed and closes the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class MessageForm : Form
{
    #region Constants and Fields

    private bool m_isConfirmed;

    private IContainer components;

    private Button button1;
    private Label label1;
    private PictureBox pictureBox1;

    #endregion


    #region Properties

    internal bool IsConfirmed => m_isConfirmed;

    #endregion


    internal MessageForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Shows text under caption as a modal error message, over owner when one is given.
    /// </summary>
    internal static void ShowMessage(IWin32Window owner, string text, string caption)
    {
        using (MessageForm form = new MessageForm())
        {
            form.label1.Text = text;
            form.Text = caption;
            form.ShowDialog(owner);
        }
    }

    /// <summary>
    /// The flag is set before Close so it reads true afterward, and closing by other means leaves
    /// it false.
    /// </summary>
    private void button1_Click(object sender, System.EventArgs e)
    {
        m_isConfirmed = true;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// label1 comes first in AddRange because docking lays out controls from the end of the
    /// collection, so the button takes the bottom, the icon takes the left and the Fill label gets
    /// only what remains.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        pictureBox1 = new PictureBox();
        label1 = new Label();
        button1 = new Button();
        ((ISupportInitialize)pictureBox1).BeginInit();
        SuspendLayout();

        pictureBox1.Dock = DockStyle.Left;
        pictureBox1.Image = SystemIcons.Error.ToBitmap();
        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
        pictureBox1.Width = 64;
        label1.Dock = DockStyle.Fill;
        button1.Dock = DockStyle.Bottom;
        button1.Click += new System.EventHandler(button1_Click);

        AcceptButton = button1;
        ClientSize = new Size(400, 150);
        Controls.AddRange(new Control[] { label1, pictureBox1, button1 });
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        ((ISupportInitialize)pictureBox1).EndInit();
        ResumeLayout(false);
    }
}
