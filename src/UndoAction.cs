/// <summary>
/// Abstract base for undo entries. Each entry keeps a Position and, by default, reports that it
/// cannot be undone, is not reversible and has an empty label. The rename, resize, scale and rotate
/// subclasses override those members.
/// </summary>
internal abstract class UndoAction
{
    private int position;

    internal virtual bool CanUndoAction => false;

    internal int Position
    {
        get
        {
            return position;
        }
        set
        {
            position = value;
        }
    }

    internal virtual bool IsReversible => false;

    internal virtual string Label => "";
}

internal class RenameUndoAction : UndoAction
{
    private int valueA;
    private int valueB;

    internal override bool CanUndoAction => false;

    internal override bool IsReversible => false;

    internal override string Label => base.Label;
}

internal class ResizeUndoAction : UndoAction
{
    private PhotoBrowser browser;

    private PhotoItem[] photos;

    private DResizer.DUndoType undoType;

    /// <summary>
    /// A resize can be undone only while its browser has a current album. browser must be set,
    /// because it is read here.
    /// </summary>
    internal override bool CanUndoAction => browser.CurrentAlbum is not null;

    internal override bool IsReversible => false;

    internal override string Label { get; }
}

internal enum ScaleMode
{
}

internal class ScaleUndoAction : UndoAction
{
    private ScaleMode mode;

    private bool flag;

    internal override bool CanUndoAction { get; }

    /// <summary>
    /// A get-only auto-property: unless a constructor sets it, Label answers null rather than the
    /// base's empty text.
    /// </summary>
    internal override string Label { get; }
}

internal class RotateUndoAction : UndoAction
{
    private PhotoBrowser browser;

    private int valueA;
    private int valueB;

    internal override bool CanUndoAction { get; }

    internal override bool IsReversible => false;

    internal override string Label
    {
        get
        {
            return base.Label;
        }
    }
}
