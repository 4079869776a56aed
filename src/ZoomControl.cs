/*
 * A user control with one button, holding a zoom value with minimum, maximum and step, a track
 * length, drag start and offset, and drag and mouse-down flags. It exposes a MouseWheelMoved event
 * carrying mouse event data.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal class ZoomControl : UserControl
{
    #region Constants and Fields

    private static readonly int m_maximumZoom;
    private static int m_instanceCount;

    private int m_zoom,
                m_minimum,
                m_maximum,
                m_step,
                m_trackLength,
                m_dragStart,
                m_dragOffset;

    private bool m_isDragging,
                 m_mouseDown;

    private IContainer components;

    private Button button1;

    #endregion


    internal event MouseEventHandler MouseWheelMoved;


    #region Properties

    internal bool IsDragging { get; }

    internal int Zoom { get; set; }

    #endregion
}
