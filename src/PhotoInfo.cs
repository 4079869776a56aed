/*
 * Holds a photo's file name, caption, location and thumbnail image, with HasThumbnail as a
 * read-only flag next to the settable Thumbnail.
 */
using System.Drawing;

internal class PhotoInfo
{
    #region Constants and Fields

    private string m_fileName,
                   m_caption,
                   m_location;

    private Image m_thumbnail;

    #endregion


    #region Properties

    internal bool HasThumbnail { get; }

    internal string FileName { get; set; }

    internal string Caption { get; set; }

    internal string Location { get; set; }

    internal Image Thumbnail { get; set; }

    #endregion
}
