/*
 * Checks element pair storage, class-filtered element providing and radiator info text, on
 * elements made in a document created for each test instance. The radiator test sets the invariant
 * culture so numbers print with a dot, and restores the previous culture afterwards even when the
 * assert fails.
 */
using Autodesk.Revit.DB;
using System.Globalization;
using ValmeLia.BimCore.Services.ElementProviders;
using ValmeLia.ElementExtentions.StorageClasses;
using ValmeLia.Revit.Extentions.Calculate.Heating;
using Xunit;

namespace ValmeLia.Tests;

public class ElementTests
{
    private readonly Document _doc = new();

    [Fact]
    public void DeleteRemovesOnlyThePairWithThatUniqueId()
    {
        var data = new InsertedElementData();
        var host = new Element(_doc);
        var first = new Element(_doc);
        var second = new Element(_doc);
        data.AddItem(host, first);
        data.AddItem(host, second);

        // The deleting element belongs to another document and matches only by UniqueId, which is
        // what the test relies on.
        data.Delete(new Element(new Document()) { UniqueId = second.UniqueId });

        Assert.Same(first, Assert.Single(data.Items).InsertedElement);
    }

    [Fact]
    public void ProviderReturnsOnlyElementsOfItsClass()
    {
        new Element(_doc);
        var symbol = new FamilySymbol(_doc);
        new Dimension(_doc);

        // The plain Element and the Dimension are skipped, so the FamilySymbol is the single
        // result.
        Assert.Same(symbol, Assert.Single(new ElementsProviderOfType(typeof(FamilySymbol)).Provide(_doc)));
    }

    [Fact]
    public void RadiatorInfoListsSymbolPowerAndLength()
    {
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            var symbol = new FamilySymbol(_doc);
            Assert.Equal($"symbolId={symbol.Id};Power=1.5;Length=0.25", new RadiatorSymbolInfo(symbol, 1.5, 0.25).ToString());
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
