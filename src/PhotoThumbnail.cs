/*
 * A user control for one photo, made of a picture box, a caption label and four buttons. It also
 * keeps an action-button array, the pressed mouse button, a click handler, an index, a size and
 * selected, hovered and loaded flags. m_isDragging is static, so every thumbnail shares one drag
 * flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class PhotoThumbnail : UserControl
{
    #region Constants and Fields

    private static readonly int m_thumbSize,
                                m_borderWidth,
                                m_captionHeight,
                                m_buttonSize,
                                m_buttonSpacing,
                                m_margin;
    private static bool m_isDragging;

    private PhotoBrowser m_browser;
    private PhotoItem m_photo;
    private Button[] m_actionButtons;
    private MouseButtons m_pressedButton;
    private EventHandler m_clickHandler;
    private int m_index;
    private short m_size;

    private bool m_isSelected,
                 m_isHovered,
                 m_isLoaded;

    private IContainer components;

    private PictureBox pictureBox1;
    private Button button1,
                   button2,
                   button3;
    private Label label1;
    private Button button4;

    #endregion


    #region Properties

    internal Album Album { get; }

    internal static int ThumbSize { get; }

    internal Control Panel { get; }

    internal string Caption { get; }

    internal bool IsSelected { get; set; }

    internal PhotoItem Photo { get; set; }

    /// <summary>
    /// new hides Control.Location, so a thumbnail reached as a Control reports the base position
    /// instead.
    /// </summary>
    internal new Point Location { get; }

    #endregion


    /// <summary>
    /// Values 0 to 4, so View is the default.
    /// </summary>
    private enum PhotoAction
    {
        View = 0,
        Edit = 1,
        Rotate = 2,
        Delete = 3,
        Share = 4
    }

    private delegate void PhotoRemovedHandler(PhotoThumbnail photoToRemove);
}
