/*
 * A form with one button and a WebBrowser control, plus an address, a title and a load counter,
 * and static help-URL and title-format strings, with only HelpUrl exposed.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal class BrowserForm : Form
{
    #region Constants and Fields

    private static readonly string m_helpUrl,
                                   m_titleFormat;

    private string m_address,
                   m_title;

    private int m_loadCount;

    private IContainer components;

    private Button button1;
    private WebBrowser webBrowser1;

    #endregion


    #region Properties

    internal static string HelpUrl { get; }

    #endregion
}
