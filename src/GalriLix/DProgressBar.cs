/*
 * A progress bar user control whose look and range are set from the designer: colors for the bar,
 * its background, its border and the text on each side, a fill style, overlay text, and Minimum,
 * Maximum, Step and Value. The Designer attribute uses ParentControlDesigner, so other controls
 * can be dropped inside it at design time. The static blend factor and position arrays are shared
 * by every bar.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace GalriLix
{
    [ToolboxBitmap(typeof(DProgressBar))]
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    [Description("Dans Progress Bar")]
    public class DProgressBar : UserControl
    {
        #region Constants and Fields

        private static readonly float[] m_blendFactors,
                                        m_blendPositions;

        private DBarFillStyle m_fillStyle;

        private Color m_barColor,
                      m_barBackgroundColor,
                      m_borderColor,
                      m_textColorBarLeft,
                      m_textColorBarRight;

        private string m_overlayText;

        private int m_minimum,
                    m_maximum,
                    m_step,
                    m_value;

        private IContainer components;

        #endregion


        #region Properties

        [Description("Color of the progress bar")]
        [Category("Appearance")]
        public Color BarColor { get; set; }

        [Category("Appearance")]
        [Description("Color of the progress bar background")]
        public Color BarBackgroundColor { get; set; }

        [Description("Color of the border")]
        [Category("Appearance")]
        public Color BorderColor { get; set; }

        [Category("Appearance")]
        [Description("Color of the text up to 50% (background color = bar background color)")]
        public Color TextColorBarLeft { get; set; }

        [Category("Appearance")]
        [Description("Color of the text above 50% (background color = bar color)")]
        public Color TextColorBarRight { get; set; }

        [Description("Progress bar fill style")]
        [Category("Appearance")]
        public DBarFillStyle FillStyle { get; set; }

        [Category("Appearance")]
        [Description("Text that overlays the progress bar")]
        public string OverlayText { get; set; }

        /// <summary>
        /// RefreshProperties.All makes the property grid re-read every property after Minimum is
        /// edited, so values that depend on the range show their current state.
        /// </summary>
        [Category("Behavior")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The lower bound of the Value property")]
        public int Minimum { get; set; }

        /// <summary>
        /// Maximum refreshes the whole grid in the same way, so editing either bound updates the
        /// displayed Value.
        /// </summary>
        [Category("Behavior")]
        [Description("The uppper bound of the Value property")]
        [RefreshProperties(RefreshProperties.All)]
        public int Maximum { get; set; }

        /// <summary>
        /// Step has no RefreshProperties attribute, so editing it does not refresh the grid.
        /// </summary>
        [Category("Behavior")]
        [Description("The amount to bump the current value of the control when the Step() method is called")]
        public int Step { get; set; }

        /// <summary>
        /// Value refreshes the whole grid as well, matching the two bounds.
        /// </summary>
        [Description("The current bar extent in the range Minimum to Maximum")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Behavior")]
        public int Value { get; set; }

        #endregion
    }

    /// <summary>
    /// Declares no named values, so FillStyle holds 0 by default or a cast integer.
    /// </summary>
    public enum DBarFillStyle
    {
    }
}
