/// <summary>
/// Stand-in for the program's hidden string table: its strings stay hidden, so every id answers
/// empty text.
/// </summary>
internal static class DynamicLoader
{
    internal static string LookupValue(int id)
    {
        return string.Empty;
    }
}
