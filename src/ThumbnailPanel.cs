/*
 * A user control with a panel, two buttons, thirty-two labels and an image list. It also holds
 * background and highlight colors and width, height, column, row and spacing values. It exposes a
 * Changed event, and its read-only Width and Height hide the Control members.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class ThumbnailPanel : UserControl
{
    #region Constants and Fields

    private Color m_backColor,
                  m_highlightColor;

    private int m_width,
                m_height,
                m_columns,
                m_rows,
                m_spacing;

    private IContainer components;

    private Panel panel1;
    private Button button1;
    private Label label1, label2, label3, label4, label5,
                  label6, label7, label8, label9, label10,
                  label11, label12, label13, label14, label15,
                  label16, label17, label18, label19, label20,
                  label21, label22, label23, label24, label25,
                  label26, label27, label28, label29, label30;
    private Button button2;
    private ImageList imageList1;
    private Label label31,
                  label32;

    #endregion


    /// <summary>
    /// A field-like event that stays null until a handler is attached.
    /// </summary>
    internal event EventHandler Changed;


    #region Properties

    internal new int Width { get; }

    internal new int Height { get; }

    #endregion
}
