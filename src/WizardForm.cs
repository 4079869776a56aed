/*
 * A wizard form with three buttons, two panels and an image list that tracks a WizardStep, a
 * photo, a PhotoBrowser and finished, cancelled and loaded flags. Static fade step and page size
 * values are shared by every instance.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal class WizardForm : Form
{
    #region Constants and Fields

    private static readonly double m_fadeStep;
    private static readonly int m_pageWidth,
                                m_pageHeight;

    private WizardStep m_step;
    private PhotoItem m_photo;
    private PhotoBrowser m_browser;

    private bool m_isFinished,
                 m_isCancelled,
                 m_isLoaded;

    private IContainer components;

    private ImageList imageList1;
    private Button button1,
                   button2;
    private Panel panel1;
    private Button button3;
    private Panel panel2;

    #endregion


    #region Properties

    internal bool IsFinished { get; }

    #endregion
}

/// <summary>
/// Declares no named values, so a WizardStep holds 0 unless a cast value is assigned.
/// </summary>
internal enum WizardStep
{
}
