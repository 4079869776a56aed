/*
 * A form made of one button, two picture boxes and a label.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal class ProgressForm : Form
{
    #region Constants and Fields

    private IContainer components;

    private Button button1;
    private PictureBox pictureBox1,
                       pictureBox2;
    private Label label1;

    #endregion
}
