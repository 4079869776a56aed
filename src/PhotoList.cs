/*
 * Holds lists of panels, albums and photos and a position, with a static page size, instance count
 * and next index shared across lists. Dispose releases only the panels, not the photos or albums.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

internal sealed partial class PhotoList : IDisposable
{
    #region Constants and Fields

    private static readonly int m_pageSize;
    private static int m_instanceCount,
                       m_nextIndex;

    private List<Panel> m_panels;
    private List<Album> m_albums;
    private List<PhotoItem> m_photos;
    private int m_position;

    #endregion


    #region Properties

    internal static int InstanceCount { get; }

    internal int Count { get; }

    internal static int NextIndex { get; set; }

    /// <summary>
    /// Reads m_photos directly, so an index outside 0 to the list's count minus one throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    internal PhotoItem this[int photoIndex] => m_photos[photoIndex];

    internal PhotoItem First { get; }

    internal List<Panel> Panels { get; }

    internal int Position { get; set; }

    internal PhotoItem Last { get; }

    #endregion


    public void Dispose()
    {
        m_panels?.ForEach(panel => panel.Dispose());
    }
}
