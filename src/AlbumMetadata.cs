/// <summary>
/// Holds an album's title, description and date as strings, so the date is text rather than a
/// DateTime.
/// </summary>
internal class AlbumMetadata
{
    #region Constants and Fields

    private string m_title,
                   m_description,
                   m_date;

    #endregion


    #region Properties

    internal string Title { get; set; }

    internal string Description { get; set; }

    internal string Date { get; set; }

    #endregion
}
