/*
 * Three enums give a BTL marking text's on or off choice and its vertical and horizontal
 * placement.
 */
namespace ValmeLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public enum BtlMarkingTextYesNo
    {
        Yes,
        No
    }

    public enum BtlMarkingVerticalPosition
    {
        Up,
        Center,
        Down
    }

    public enum BtlMarkingHorizontalPosition
    {
        Left,
        Center,
        Right
    }
}
