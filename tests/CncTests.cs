/*
 * Pins the BTL marking code for several text settings, the EZX data built from an EZF batch and
 * its Revit elements, and the BTL and CDT file names. Each test builds its input in memory and
 * checks the results directly or through the XML that XmlSerializer writes.
 */
using Autodesk.Revit.DB;
using EasyFrameEzf.EasyFrameEzf;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using ValmeLia.CncUtils.Model.FileNamimg.Providers;
using ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml;
using ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using ValmeLia.CncWood.Service.CncDataFormat;
using ValmeLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Xunit;

namespace ValmeLia.Tests;

public class CncTests
{
    [Fact]
    public void MarkingCodeFollowsTextPosition()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();

        Assert.Equal(147, provider.CalculateNumber(new TextType { TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Up, HorizontalPosition = BtlMarkingHorizontalPosition.Left }));
        Assert.Equal(168, provider.CalculateNumber(new TextType { TextYesNo = BtlMarkingTextYesNo.No, VerticalPosition = BtlMarkingVerticalPosition.Down, HorizontalPosition = BtlMarkingHorizontalPosition.Center }));
        // Only the rotation flag and No are set, so both positions take their first enum values,
        // Up and Left.
        Assert.Equal(1093, provider.CalculateNumber(new TextType { RotatedAsOverllaping = true, TextYesNo = BtlMarkingTextYesNo.No }));
        // A null text still yields a code instead of an exception.
        Assert.Equal(197, provider.CalculateNumber(null));
    }

    [Fact]
    public void EzfBatchBecomesEzxPartsWithDiameterOnlyForDrilledTypes()
    {
        var doc = new Document();
        var drilled = new FamilySymbol(doc);
        // A radius of 0.125/12 ft is 0.125 in, so the expected Diameter of 0.25 is twice it in
        // inches.
        drilled.Parameters.Add(new Parameter("Hole Radius", 0.125 / 12));
        var stud = new Element(doc);
        stud.ChangeTypeId(drilled.Id);
        // The plate keeps the invalid type id, so it has no type parameter and no Diameter.
        var plate = new Element(doc);
        var studPart = new Part { PartId = "1", PartUniqueId = stud.UniqueId, CutMe = true };
        // The plate's CutMe stays false; DoNotCut is expected true for it and false for the stud.
        var platePart = new Part { PartId = "2", PartUniqueId = plate.UniqueId };
        var job = new Job { JobName = "Wall", Bundles = [new Bundle { BundleName = "B1" }, new Bundle { BundleName = "B2" }] };
        job.Bundles[0].BuildingComponents.Add(new BuildingComponent { Parts = [studPart] });
        job.Bundles[1].BuildingComponents.Add(new BuildingComponent { Parts = [platePart] });

        var data = EasyFrameEzx.CreateEzxFromEzfBatch(new Batch { Jobs = [job] }, [new() { P = studPart, E = stud }, new() { P = platePart, E = plate }]);
        var xml = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(xml, data);
        // The asserts take the first Optionals element as the stud's and the second as the
        // plate's.
        var optionals = XDocument.Parse(xml.ToString()).Descendants("Optionals").ToList();

        Assert.Equal(["B1", "B2"], data.ArrayOfEzxPart.Select(p => p.PackageName));
        Assert.Equal("0.25", (string)optionals[0].Element("Diameter"));
        Assert.Null(optionals[1].Element("Diameter"));
        Assert.Equal(["false", "true"], optionals.Select(o => (string)o.Element("DoNotCut")));
    }

    [Fact]
    public void FileNamesAddTheFormatExtension()
    {
        var element = new Element(new Document());
        var names = new IdNameProvider();

        // The element is the first in a new document, so its id is 1, giving Frame1.btl and
        // Frame1.CDT.
        Assert.Equal($"Frame{element.Id}.btl", FileNameProviderBtl.Create(names).GetFileName(element));
        Assert.Equal($"Frame{element.Id}.CDT", FileNameProviderCdt4.Create(names).GetFileName(element));
    }

    private class IdNameProvider : INameProvider<Element>
    {
        public string GetName(Element element) => $"Frame{element.Id}";
    }
}
