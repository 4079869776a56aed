/*
 * A scroll bar user control whose skin images are kept in static fields, shared by every instance.
 * It tracks which part (Up, Down or the Thumb) is pressed and which is hovered, and keeps colour,
 * brush and size metrics. It exposes the range and step values of a standard scroll bar. Scroll
 * and ValueChanged keep their subscribers in private delegate fields.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// ParentControlDesigner lets the control hold child controls when it is edited in the Windows
/// Forms designer.
/// </summary>
[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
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
    /// <summary>
    /// Both fields use ScrollArea to tell apart the up button, the down button and the thumb.
    /// </summary>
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
    private IContainer components;

    private enum ScrollArea
    {
        Up,
        Down,
        Thumb
    }

    /// <summary>
    /// Subscribers are kept in scrollHandler, which stays null while there are none, so any code
    /// that raises the event must check for null first.
    /// </summary>
    public event ScrollEventHandler Scroll
    {
        add { scrollHandler += value; }
        remove { scrollHandler -= value; }
    }

    /// <summary>
    /// valueChangedHandler follows the same pattern as scrollHandler.
    /// </summary>
    public event EventHandler ValueChanged
    {
        add { valueChangedHandler += value; }
        remove { valueChangedHandler -= value; }
    }

    /// <summary>
    /// Browsable and Category list the value under Behavior in the property grid, and Description
    /// gives the grid's help text.
    /// </summary>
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

    /// <summary>
    /// Listed under Skin with the help text Channel Color. As an auto-property, it keeps its own
    /// value instead of Control's BackColor.
    /// </summary>
    [Description("Channel Color")]
    [Category("Skin")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Browsable(true)]
    [DefaultValue(false)]
    public override Color BackColor { get; set; }

    public override bool AutoSize { get; set; }
}
