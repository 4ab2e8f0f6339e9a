/*
 * Supplies Line equality for hash-based collections, delegating equality and hashing the text of
 * both endpoints.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ValmeLia.Geometry;

public class LineComparer : IEqualityComparer<Line> {
    public Boolean Equals(Line? x, Line? y) => LineUtils.AreLinesEqual(x, y);

    public Int32 GetHashCode(Line obj) {
        try {
            return $"{CurveUtils.GetEndPoint(obj, 0)}{CurveUtils.GetEndPoint(obj, 1)}".GetHashCode();
        } catch { }

        // Used when reading either endpoint throws.
        return obj.GetHashCode();
    }
}
