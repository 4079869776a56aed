/*
 * A form with three buttons, a text box, three labels and a link label, plus a PhotoInfo, host,
 * user-name and folder strings and a changed flag, with only Host exposed.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal class SettingsForm : Form
{
    #region Constants and Fields

    private PhotoInfo m_photoInfo;

    private string m_host,
                   m_userName,
                   m_folder;

    private bool m_isChanged;

    private IContainer components;

    private Button button1,
                   button2;
    private TextBox textBox1;
    private Label label1,
                  label2;
    private LinkLabel linkLabel1;
    private Label label3;
    private Button button3;

    #endregion


    #region Properties

    internal string Host { get; }

    #endregion
}
