/*
 * A user control that browses photo albums. It keeps the album list with current and selected
 * albums, photo items and their thumbnail controls, photo lists with an active one, and paging,
 * zoom, scroll, sort, caption and hidden-photo state. Mouse position and drag offset fields with
 * two mouse flags track dragging. Designer-created parts include a toolbar with a drop-down menu,
 * a context menu, two image lists, a skinned scroll bar, a timer and the image panels. The
 * Designer attribute uses ParentControlDesigner, so controls can be placed inside it at design
 * time.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
internal class PhotoBrowser : UserControl
{
    #region Constants and Fields

    private static readonly string m_albumPanelPrefix,
                                   m_photosPanelName,
                                   m_rootAlbumName,
                                   m_captionFormat,
                                   m_countFormat;

    /// <summary>
    /// Static readonly, so these are fixed once the type initializer has run and shared by every
    /// browser.
    /// </summary>
    private static readonly int
        m_panelIndent,
        m_hlHorzAdjust,
        m_hlWidthAdjust;

    /// <summary>
    /// Static but not readonly, unlike the values above, so a change made through one browser is
    /// seen by every instance.
    /// </summary>
    private static Size m_panelSize;

    private Rectangle rect;

    private Point
        m_mouseDragOffset,
        m_lastMousePosition;

    private bool
        m_mouseDown,
        m_mouseDragMoving;

    private MainForm m_owner;

    private MessageForm m_messageForm;

    private ToolStripItem[] m_contextItems;

    private Album m_currentAlbum,
                  m_selectedAlbum;

    private List<Album> m_albums;

    private PhotoThumbnail m_selectedThumbnail,
                           m_dragThumbnail;

    private List<PhotoItem> m_photos;

    private List<PhotoThumbnail> m_thumbnails;

    private List<PhotoList> m_photoLists;

    private PhotoList m_activeList;

    private TreeNode m_albumNode;

    private AboutForm m_aboutForm;

    private Size m_thumbSize;

    private Point m_scrollPosition;

    private object m_syncRoot;

    private ImageJob m_imageJob;

    private PhotoItem m_currentPhoto;

    private string m_rootPath,
                   m_statusText;

    private double m_zoomFactor;

    private int m_columnCount,
                m_rowCount,
                m_zoomLevel,
                m_pageIndex,
                m_pageCount,
                m_scrollOffset,
                m_panelIndex,
                m_photoIndex,
                m_resizeCount;

    private bool m_isSorted,
                 m_showHidden,
                 m_showCaptions,
                 m_isLoading,
                 m_isResizing,
                 m_isScrolling,
                 m_isInitialized,
                 m_wantAdvancedResize,
                 m_isDisposed;

    private IContainer components;

    private Timer timer1;
    private SkinnedScrollBar scrollBar1;
    private Panel pnlImagesCanvas;
    private ToolStrip toolStrip1;
    private ToolStripDropDownButton toolStripDropDownButton1;
    private ToolStripMenuItem toolStripMenuItem1,
                              toolStripMenuItem2;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripButton toolStripButton1,
                            toolStripButton2,
                            toolStripButton3,
                            toolStripButton4,
                            toolStripButton5;
    private ToolStripSeparator toolStripSeparator3;
    private Panel pnlImagesInAlbum;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem contextMenuItem1,
                              contextMenuItem2;
    private ToolStripSeparator contextSeparator1;
    private ToolStripMenuItem contextMenuItem3;
    private ToolStripSeparator contextSeparator2;
    private ToolStripMenuItem contextMenuItem4;
    private ImageList imageList1;
    private ToolTip toolTip1;
    private Panel panel1;
    private Label label1;
    private ImageList imageList2;

    #endregion


    #region Properties

    internal Panel MainPanel { get; }

    internal int ColumnCount { get; }

    /// <summary>
    /// Returns a PhotoList rather than a Panel, and the list's own Panels property gives its
    /// controls.
    /// </summary>
    internal PhotoList ActivePanel { get; }

    internal Panel ThumbPanel { get; }

    internal int RowCount { get; }

    internal Album CurrentAlbum { get; }

    /// <summary>
    /// Settable from outside, while CurrentAlbum has only a getter.
    /// </summary>
    internal Album SelectedAlbum { get; set; }

    internal bool IsSorted { get; set; }

    internal bool ShowHidden { get; set; }

    internal bool ShowCaptions { get; set; }

    internal int ZoomLevel { get; set; }

    internal ImageList SmallImages { get; }

    /// <summary>
    /// Typed short, so int arithmetic on it widens implicitly and storing a result back needs a
    /// cast.
    /// </summary>
    internal short ThumbHeight { get; }

    internal List<Album> Albums { get; }

    internal TreeNode AlbumNode { get; }

    internal bool IsLoading { get; }

    internal int PageIndex { get; }

    internal int PageCount { get; }

    /// <summary>
    /// Returns the PhotoThumbnail control, not a PhotoItem; the item is reached through the
    /// thumbnail's Photo property.
    /// </summary>
    internal PhotoThumbnail SelectedPhoto { get; set; }

    #endregion


    /// <summary>
    /// Each private delegate below fixes one method signature, from a single bool flag here to a
    /// new scroll offset for ScrollHandler.
    /// </summary>
    private delegate void InitializeHandler(bool initialize);

    private delegate void AlbumNodeLoader(XmlNode xmlAlbumNode, TreeNode parentTreeNode);

    private delegate void PhotoFilesAdder(StringCollection photoFiles, Album album);

    private delegate int ResizeHandler(string rootResizeDirectory, int resizeCount, bool wantAdvancedResize);

    private delegate void FolderScanner(StringCollection folderNames, string rootFolder);

    private delegate Album AlbumFactory(string albumName, Album parentAlbum);

    private delegate bool AlbumPredicate(Album album);

    private delegate void ScrollHandler(int newScrollOffset);
}
