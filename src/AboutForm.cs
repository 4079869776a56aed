/*
 * Holds the about dialog's state in fields: static color tables keyed by a four-value ColorScheme,
 * version and instance counters shared by all instances, per-instance size, step and timer
 * counters, and designer controls that include a GalriLix DProgressBar. Width is declared with
 * new, so it hides Form.Width only when the form is reached through an AboutForm reference. Code
 * holding the same object as a Form still gets the base width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalriLix;

internal class AboutForm : Form
{
    #region Constants and Fields

    private static readonly Dictionary<ColorScheme, Color> m_foreColors,
                                                           m_backColors;
    /// <summary>
    /// Two-level lookup: a Color selects a table, and that table maps each ColorScheme to a color.
    /// </summary>
    private static readonly Dictionary<Color, Dictionary<ColorScheme, Color>> m_schemesByColor;
    private static readonly int m_fadeSteps;
    private static string m_buildDate;
    private static int m_version,
                       m_instanceCount;

    private object m_owner;
    private Form m_callingForm;
    private string m_captionFormat;

    private int m_width,
                m_height,
                m_step,
                m_tick,
                m_opacityStep;

    private bool m_isRunning,
                 m_isClosing;

    private IContainer components;

    private Label label1,
                  label2,
                  label3,
                  label4;
    private DProgressBar progressBar1;
    internal Button okButton;

    #endregion


    #region Properties

    internal static int Version { get; }

    internal static string BuildDate { get; }

    internal new int Width { get; }

    internal bool IsRunning { get; }

    #endregion


    private delegate bool Validator();

    private delegate void CaptionFormatter(string captionFormat);

    /// <summary>
    /// Values are explicit from 0 to 3, so Light is the default, and casting any other int still
    /// compiles and yields an unnamed value.
    /// </summary>
    private enum ColorScheme
    {
        Light = 0,
        Dark = 1,
        Sepia = 2,
        HighContrast = 3
    }
}
