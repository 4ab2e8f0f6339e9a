/*
 * Tests the line and vector comparers, moving a measurement's line, and an empty cut precollector,
 * on the Revit geometry types. The assembly attribute turns off parallel runs between test
 * collections for every test class in this project.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using ValmeLia.Geometry;
using ValmeLia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ValmeLia.GeometryAnalyzer.Models;
using ValmeLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using ValmeLia.Revit.FramingDimensioning.BusinessLogic.Measure;
using ValmeLia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValmeLia.Tests;

public class GeometryTests
{
    [Fact]
    public void LineComparerMatchesEndPointsInOrder()
    {
        var comparer = new LineComparer();
        Line line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
        Line same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));

        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        // The reversed line fails, because the end points must match in order.
        Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0))));
        // A shifted copy with the same direction also fails.
        Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(0, 0, 1), new XYZ(1, 2, 4))));
        // The hash set keeps one line, so equal lines must also hash alike.
        Assert.Single(new HashSet<Line>([line, same], comparer));
    }

    [Fact]
    public void ParallelLinesCompareByDirectionOnly()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        Line line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 0, 0));
        // Opposite direction, another position and another length still compare equal, because
        // only direction counts.
        Line opposite = Line.CreateBound(new XYZ(5, 5, 1), new XYZ(1, 5, 1));

        Assert.True(comparer.Equals(line, opposite));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 3, 0))));
    }

    [Fact]
    public void MeasurementMovesItsLineAndKnowsSlopedFraming()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 4, 0)) };

        // The expected ends keep the direction and length: (0,0,0)-(0,4,0) becomes
        // (1,1,1)-(1,5,1).
        measurement.MoveTo(new XYZ(1, 1, 1));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 1, 1)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(1, 5, 1)));
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void EmptyPrecollectorReturnsItsCuts()
    {
        var precollector = new CutsPrecollectorEmpty();
        precollector.Cuts.Add(new CutInfo());

        // Assert.Same requires the very Cuts list back, not a copy, and a null element is
        // accepted.
        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, []));
    }
}
