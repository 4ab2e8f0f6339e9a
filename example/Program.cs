// The short example: a stand-in Revit model of two framing elements is exported to EZX, named for BTL, and
// one marking text position is coded.
using Autodesk.Revit.DB;
using EasyFrameEzf.EasyFrameEzf;
using EasyFrameEzf.EasyFrameEzf.Classes;
using System.Xml.Serialization;
using ValmeLia.CncUtils.Model.FileNamimg.Providers;
using ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml;
using ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using ValmeLia.CncWood.Service.CncDataFormat;
using ValmeLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

// Elements here get ids 1, 2 and 3 in creation order: drilledStud, stud, plate.
var doc = new Document();
var drilledStud = new FamilySymbol(doc);
// The radius is in feet, the API's internal length unit: 0.125/12 ft is 0.125 in, which makes a
// 0.25 in hole.
drilledStud.Parameters.Add(new Parameter("Hole Radius", 0.125 / 12));
var stud = new Element(doc);
// Only the stud takes the drilled type, so a type parameter lookup finds its radius; the plate
// keeps the invalid type id and gets none.
stud.ChangeTypeId(drilledStud.Id);
var plate = new Element(doc);

var studPart = new Part { PartId = "S1", PartUniqueId = stud.UniqueId, Material = "C24", PartTypeName = "Stud", CutMe = true,
    ElevationPoints = [new Point2d { X = 0, Y = 0 }, new Point2d { X = 1.5, Y = 92.625 }] };
var platePart = new Part { PartId = "P1", PartUniqueId = plate.UniqueId, Material = "C24", PartTypeName = "Plate", CutMe = true };
var wall = new BuildingComponent { ComponentName = "Wall 1", Parts = [studPart, platePart] };
var batch = new Batch { Jobs = [new Job { JobName = "House", Bundles = [new Bundle { BundleName = "Bundle 1", BuildingComponents = [wall] }] }] };

// Each part is paired with its source element; in the tests only the part whose element has the
// drilled type gets a Diameter.
var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, [new() { P = studPart, E = stud }, new() { P = platePart, E = plate }]);
new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(Console.Out, ezx);
Console.WriteLine();

// ElementIdName supplies the names, and the BTL provider adds its extension, which the tests
// expect to be .btl, so stud and plate print as Element2.btl and Element3.btl.
var btlNames = FileNameProviderBtl.Create(new ElementIdName());
foreach (var element in new[] { stud, plate })
{
    Console.WriteLine(btlNames.GetFileName(element));
}

// RotatedAsOverllaping is left false.
var text = new TextType { TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Down, HorizontalPosition = BtlMarkingHorizontalPosition.Left };
Console.WriteLine($"Marking code for {text.TextYesNo}, {text.VerticalPosition}, {text.HorizontalPosition}: {new MarkingTextPositionAndAlignmentProvider().CalculateNumber(text)}");

class ElementIdName : INameProvider<Element>
{
    public string GetName(Element element) => $"Element{element.Id}";
}
