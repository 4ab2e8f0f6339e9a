/*
 * Holds one framing dimension's measuring line, the references it spans, a direction, a category
 * and a tag. The constructor fills the reference collections and sets a zero direction, so only
 * the line starts unset.
 */
using System.Collections.Generic;
using ValmeLia.Geometry.Extensions;
using ValmeLia.Revit.Extentions;
using ValmeLia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace ValmeLia.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    public bool FlipDimension { get; set; }

    public virtual Line MeasureLine { get; set; }

    public virtual ReferenceArray References { get; set; }

    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

    public virtual XYZ Direction { get; set; }

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string Tag { get; set; }

    public MeasurementBase()
    {
        Initialize();
    }

    void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = [];
        // Zero is only a placeholder, so callers must assign a real direction.
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // Replaces the line with whatever the MoveTo extension returns for the point. Nothing here
        // sets MeasureLine, so assign it first.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    public bool IsSlopedStrFraming()
    {
        // True only when the category is Sloped.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
