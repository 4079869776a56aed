/*
 * A form laid out with seven labels, two picture boxes, three text boxes, a link label, a button,
 * two panels, two combo boxes and a tooltip. It also holds title, path, caption and status
 * strings, loaded and dirty flags and an entries array. Two dictionaries map ItemKind values to
 * caption and description strings, and only Title is exposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

internal class MainForm2 : Form
{
    #region Constants and Fields

    private static readonly string m_titleFormat;

    private Dictionary<ItemKind, string> m_kindCaptions,
                                         m_kindDescriptions;

    private string[] m_entries;

    private string m_title,
                   m_path,
                   m_caption,
                   m_status;

    private bool m_isLoaded,
                 m_isDirty;

    private IContainer components;

    private Label label1;
    private PictureBox pictureBox1;
    private TextBox textBox1,
                    textBox2;
    private LinkLabel linkLabel1;
    private PictureBox pictureBox2;
    private Button button1;
    private Panel panel1,
                  panel2;
    private Label label2,
                  label3,
                  label4,
                  label5;
    private ComboBox comboBox1,
                     comboBox2;
    private TextBox textBox3;
    private Label label6,
                  label7;
    private ToolTip toolTip1;

    #endregion


    #region Properties

    internal string Title { get; }

    #endregion


    /// <summary>
    /// Explicit values 0 to 8 with None as 0, so an unassigned ItemKind reads as None.
    /// </summary>
    internal enum ItemKind
    {
        None = 0,
        File = 1,
        Folder = 2,
        Link = 3,
        Device = 4,
        Archive = 5,
        Image = 6,
        Document = 7,
        Other = 8
    }

    /// <summary>
    /// Idle is 0, so a StatusKind starts as Idle until something sets it.
    /// </summary>
    internal enum StatusKind
    {
        Idle = 0,
        Running = 1,
        Paused = 2,
        Completed = 3,
        Failed = 4,
        Cancelled = 5,
        Warning = 6,
        Unknown = 7
    }

    private delegate void ClickHandler(object sender, EventArgs e);
}
