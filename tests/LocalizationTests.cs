/*
 * Unit tests for the localization helpers, all reading one static Localization store of language
 * and string table. The constructor resets that shared store, so entries set by one test do not
 * carry into another. Each test seeds the keys it needs, calls a helper, and asserts the text it
 * returns or sets on controls.
 */
using Ac.Mui;
using System.Collections.Generic;
using System.Windows.Forms;
using ValmeLia.CommonControls.UI.Commands;
using ValmeLia.Revit.Extentions.Common.Controls;
using ValmeLia.SmartBrowser.Mui;
using ValmeLia.SplitExtentions.HelperClasses;
using Xunit;

namespace ValmeLia.Tests;

public class LocalizationTests
{
    public LocalizationTests()
    {
        // xUnit builds a new instance for every test, so this reset runs before each one.
        Localization.Language = "en";
        Localization.Strings.Clear();
    }

    [Fact]
    public void AttributeWrapsLookedUpTextOrDefault()
    {
        Localization.Strings["keyLength"] = "Length";

        // The key is found, so the looked-up text comes back between the given prefix and suffix;
        // the missing key on the next line returns the default unwrapped.
        Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("keyLength", "L", "[", "]").Description);
        Assert.Equal("Width", new LocalizedAttributeSplitExtensions("keyWidth", "Width").Description);
    }

    [Fact]
    public void SmartBrowserLooksUpFormatsAndSetsControlTexts()
    {
        Localization.Strings["buttonOk"] = "Accept";
        Localization.Strings["msgCount"] = "{0} of {1}";
        var form = new Form();
        var button = new Button { Name = "buttonOk", Text = "OK" };
        var label = new Label { Name = "labelName", Text = "Name" };
        var panel = new Panel();
        panel.Controls.Add(button);
        form.Controls.AddRange([panel, label]);

        // The button sits inside a panel, so its new text shows that nested controls are reached;
        // the label has no entry and keeps its text.
        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("fallback", SmartBrowserMui.GetString("missing", "fallback"));
        Assert.Equal("2 of 3", SmartBrowserMui.GetString("msgCount", [2, 3]));
        Assert.Equal("Accept", button.Text);
        Assert.Equal("Name", label.Text);
    }

    [Fact]
    public void GroupFieldsAreTranslatedOutsideEnglish()
    {
        Localization.Strings["labelOther"] = "Autre";
        // Under "en" the input comes back unchanged even though a translation exists.
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

        Localization.Language = "fr";
        Assert.Equal("Autre", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Text", ListViewFieldsTranslation.TranslateGroupField("Text"));
    }

    [Fact]
    public void FieldsSortByDefaultIndex()
    {
        var fields = new List<ListViewFieldsOrderListClass> { new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true) };

        // The list starts out of order by default index, and the sorter must put it back in order.
        fields.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal([0, 1, 2], fields.ConvertAll(f => f.defaultIndex));
    }

    [Fact]
    public void MenuItemsAreEqualByUidAndModifyGroupIsLocalized()
    {
        Localization.Strings["labelModify"] = "Edit";

        // These compare equal despite different names and an extra argument, so only the uid
        // decides equality.
        Assert.Equal(MenuItemIdentification.Create("Copy", "uid-1"), MenuItemIdentification.Create("Paste", "uid-1", 3));
        Assert.NotEqual(MenuItemIdentification.Create("Copy", "uid-1"), MenuItemIdentification.Create("Copy", "uid-2"));
        Assert.Equal(MenuItemIdentification.ModifyGroup, MenuItemIdentification.ModifyGroup);
        Assert.Equal("Edit", MenuItemIdentification.ModifyGroup.Name);
        // Two calls must give unequal groups.
        Assert.NotEqual(MenuItemIdentification.CreateDummyGroup(), MenuItemIdentification.CreateDummyGroup());
    }
}
