using ValmeLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml
{
    /// <summary>
    /// A marking text of a BTLx part: whether it is written, where it stands, and whether it is
    /// rotated as overlapping.
    /// </summary>
    public class TextType
    {
        public BtlMarkingTextYesNo TextYesNo { get; set; }
        public BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
        public bool RotatedAsOverllaping { get; set; }
    }
}
