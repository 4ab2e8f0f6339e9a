// Stand-in for the host's API (Autodesk Revit, namespace Autodesk.Revit.DB), which is not rebuilt here:
// a document is a plain list of elements, and an element built with a document registers itself in it.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB;

public class ElementId(int value)
{
    public static ElementId InvalidElementId => new(-1);

    public int IntegerValue { get; } = value;

    public override bool Equals(object? obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

    public override int GetHashCode() => IntegerValue;

    public override string ToString() => IntegerValue.ToString();
}

public class Document
{
    internal List<Element> Elements { get; } = [];

    public Element? GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Equals(id));
}

public class Element
{
    private ElementId _typeId = ElementId.InvalidElementId;

    public Element(Document document)
    {
        Document = document;
        document.Elements.Add(this);
        Id = new ElementId(document.Elements.Count);
    }

    public ElementId Id { get; }
    /// <summary>
    /// UniqueId is read-only in Revit but settable here.
    /// </summary>
    public string UniqueId { get; set; } = Guid.NewGuid().ToString();
    public Document Document { get; }
    public List<Parameter> Parameters { get; } = [];

    public ElementId GetTypeId() => _typeId;

    /// <summary>
    /// Revit needs an open transaction for this; the stub does not.
    /// </summary>
    public void ChangeTypeId(ElementId typeId) => _typeId = typeId;

    public Parameter? LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Name == name);
}

public class FamilySymbol(Document document) : Element(document);

public class Dimension(Document document) : Element(document);

public class IndependentTag(Document document) : Element(document);

public class Parameter(string name, double value)
{
    public string Name { get; } = name;

    public double AsDouble() => value;
}

public class Reference;

public class ReferenceArray : List<Reference>;

public class FilteredElementCollector(Document document)
{
    private Type _type = typeof(Element);

    public FilteredElementCollector OfClass(Type type)
    {
        _type = type;
        return this;
    }

    /// <summary>
    /// Without OfClass this gives all elements, while Revit throws when a collector with no filter
    /// is read.
    /// </summary>
    public IList<Element> ToElements() => document.Elements.Where(_type.IsInstanceOfType).ToList();
}
