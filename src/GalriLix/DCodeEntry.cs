/*
 * A small form with a label, a text box and a button, exposing a read-only Code and keeping a
 * string in m_bkupCode.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GalriLix
{
    public class DCodeEntry : Form
    {
        #region Constants and Fields

        /// <summary>
        /// Has no access modifier, so the field defaults to private.
        /// </summary>
        string m_bkupCode;
        private IContainer components;

        private Label label1;
        private TextBox textBox1;
        private Button button1;

        #endregion


        #region Properties

        internal string Code { get; }

        #endregion
    }
}
