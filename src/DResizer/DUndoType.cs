/*
 * An empty enumeration with no named values, used as the type of ResizeUndoAction.undoType.
 */
namespace DResizer
{
    internal enum DUndoType
    {
    }
}
