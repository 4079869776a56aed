/*
 * Holds an album's metadata, its photo items split into shown and hidden lists, its panels and
 * tree node, an index, and expanded, visible and selected flags. Static colors, fonts, a path
 * format and an id counter are shared by every album. Dispose releases the photos in both lists
 * first, then the photos panel and then the outer panel, and it skips any of these that is null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal sealed partial class Album : IDisposable
{
    #region Constants and Fields

    private static readonly Color m_selectedColor,
                                  m_normalColor;
    private static readonly string m_pathFormat,
                                   m_nodeKeyPrefix;
    private static Font m_boldFont,
                        m_regularFont;
    private static int m_nextId;

    private AlbumMetadata m_metadata;

    private List<PhotoItem> m_photos,
                            m_hiddenPhotos;

    private PhotoBrowser m_browser;

    private Panel m_panel,
                  m_photosPanel;

    private TreeNode m_node;

    private int m_index;

    private bool m_isExpanded,
                 m_isVisible,
                 m_isSelected;

    #endregion


    #region Properties

    internal AlbumMetadata Metadata { get; }

    internal string AlbumName { get; }

    internal static int NextId { get; }

    internal static string PathFormat { get; }

    internal TreeNode Node { get; set; }

    internal bool HasPhotos { get; }

    internal int Depth { get; }

    /// <summary>
    /// Write-only: there is no getter, so code that needs the index reads m_index.
    /// </summary>
    internal int Index
    {
        set { m_index = value; }
    }

    internal bool IsExpanded { get; set; }

    internal bool IsVisible { get; set; }

    internal bool IsSelected { get; set; }

    internal List<PhotoItem> Photos { get; }

    internal int PhotoCount { get; }

    internal bool IsEmpty { get; }

    internal string FullPath { get; }

    #endregion


    /// <summary>
    /// The fields still refer to the disposed objects afterward, since nothing here clears them.
    /// </summary>
    public void Dispose()
    {
        m_photos?.ForEach(photo => photo.Dispose());
        m_hiddenPhotos?.ForEach(photo => photo.Dispose());
        m_photosPanel?.Dispose();
        m_panel?.Dispose();
    }
}
