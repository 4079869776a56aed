using System.ComponentModel;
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

    /// <summary>
    /// Get-only: callers can read the confirmation but not set it.
    /// </summary>
    internal bool IsConfirmed { get; }

    #endregion
}
