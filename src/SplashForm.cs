/*
 * A form built from two panels, a table layout, six labels, two buttons and two link labels, with
 * a static version format string.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal class SplashForm : Form
{
    #region Constants and Fields

    private static readonly string m_versionFormat;

    private IContainer components;

    private Panel panel1;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label1,
                  label2,
                  label3,
                  label4;
    private Button button1;
    private LinkLabel linkLabel1;
    private Label label5,
                  label6;
    private Panel panel2;
    private Button button2;
    private LinkLabel linkLabel2;

    #endregion
}
