/*
 * Tests text lookup by key and language in the assembly's MUI texts, the smart browser's own texts
 * and the controls it names, group field translation, calculated parameter entries, and the text
 * of a few items and a sorter. The language is static, so Dispose, which xUnit runs after each
 * test, sets it back to English.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using ElneTra.Revit.Extentions.Calculate.Heating;
using ElneTra.Revit.Extentions.Common.Controls;
using ElneTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using ElneTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using ElneTra.BimCore.Models.Parameters;
using ElneTra.SmartBrowser.Mui;
using ElneTra.SplitExtentions.HelperClasses;
using Xunit;

namespace ElneTra.Tests;

public class LocalizationTests : IDisposable
{
    public void Dispose() => Localization.Language = "en";

    [Fact]
    public void Lookup_ReadsTheAssemblysMuiTextsForTheLanguage()
    {
        var assembly = typeof(LocalizationTests).Assembly;
        // Without an assembly and before any language change, the English text is returned.
        Assert.Equal("Hello", Localization.GetString("greeting", "default"));

        Localization.Language = "de";
        Assert.Equal("Hallo", Localization.GetString(assembly, "greeting", "default", null, false, false));
        Assert.Equal("OK", Localization.GetString(assembly, "buttonOk", "default", null, false, false));
        // A key with no text gives the default passed in.
        Assert.Equal("default", Localization.GetString(assembly, "missing", "default", null, false, false));
    }

    [Fact]
    public void SmartBrowserMui_LooksUpItsOwnTextsAndSetsControlsText()
    {
        // Unlike the plain lookup above, this one does not give Hello for greeting, so it reads
        // another set of texts.
        Assert.Equal("default", SmartBrowserMui.GetString("greeting", "default"));

        using var form = new TestForm { Name = "greeting", Text = "form" };
        var button = new Button { Name = "buttonOk", Text = "button" };
        var label = new Label { Name = "labelNoText", Text = "label" };
        var panel = new Panel();
        panel.Controls.Add(button);
        form.Controls.Add(panel);
        form.Controls.Add(label);
        Localization.Language = "de";

        SmartBrowserMui.SetControlsText(form);

        // Each control's Name is its key: the form and the button inside the panel get German
        // texts, and the label, whose key has no text, keeps its own.
        Assert.Equal(("Hallo", "OK", "label"), (form.Text, button.Text, label.Text));
    }

    private class TestForm : Form
    {
    }

    [Fact]
    public void TranslateGroupField_KeepsEnglishAndLooksUpOtherLanguages()
    {
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

        Localization.Language = "de";
        // In German, Other and Graphics map to texts ending with a dot, while Phasing comes back
        // unchanged.
        Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Phasing", ListViewFieldsTranslation.TranslateGroupField("Phasing"));
    }

    [Fact]
    public void AdditionalCalculatedParamInfoUtils_EachEntryIsRecognisedByItsOwnCheckOnly()
    {
        var entries = new List<ParamInfo>
        {
            AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo(),
            AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo(),
            AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData()
        };
        var checks = new List<Func<string, bool>>
        {
            AdditionalCalculatedParamInfoUtils.IsByConfigParam,
            AdditionalCalculatedParamInfoUtils.IsCreateSharedParamGuid,
            AdditionalCalculatedParamInfoUtils.IsCalculatedSortMarkParamGuid
        };

        // Each Uid must match its own check, on the diagonal, and fail the other two.
        for (int entry = 0; entry < entries.Count; entry++)
            for (int check = 0; check < checks.Count; check++)
                Assert.Equal(entry == check, checks[check](entries[entry].Uid));
        Assert.Equal(("<Create New Shared Parameter>", "Sort Mark Number", StorageType.Integer, true),
            (entries[1].Name, entries[2].Name, entries[2].ParamStorageType, entries[2].IsReadOnly));
    }

    [Fact]
    public void LocalizedAttributeSplitExtensions_PutsPrefixTextAndPostfixTogether()
    {
        // The text is wrapped in the prefix and postfix; without them only the text is left.
        Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("labelLength", "Length", "[", "]").Description);
        Assert.Equal("Length", new LocalizedAttributeSplitExtensions("labelLength", "Length").Description);
    }

    [Fact]
    public void Texts_OfRadiatorSymbolAndSortMarkItem()
    {
        var symbol = new FamilySymbol(new Document());
        // Fields are joined as key=value pairs separated by semicolons.
        Assert.Equal("symbolId=1;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());

        var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "5" };
        // Last Sort Mark Id and Last Calculated Index are unset and print as empty.
        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 5, Last Calculated Index : ", item.ToString());
    }

    [Fact]
    public void ListViewItemSorterForDefaultIndexes_RestoresTheDefaultOrder()
    {
        var fields = new List<ListViewFieldsOrderListClass>
        {
            new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true)
        };

        // Items at current indexes 0, 1 and 2 carry 2, 0 and 1 as third argument, and the expected
        // order 1, 2, 0 follows that argument ascending; the mixed flags leave it unchanged.
        fields.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { 1, 2, 0 }, fields.ConvertAll(f => f.currentIndex));
    }
}
