/*
 * Event data carrying a photo index and whether that photo is selected, both read-only.
 */
using System;

internal class PhotoEventArgs : EventArgs
{
    #region Constants and Fields

    private int m_index;
    private bool m_isSelected;

    #endregion


    #region Properties

    internal int Index { get; }

    internal bool IsSelected { get; }

    #endregion
}
