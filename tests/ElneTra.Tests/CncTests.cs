/*
 * Checks that the BTL and CDT4 file name providers add their own extension to the name they are
 * given: B-12 becomes B-12.btl and B-12.CDT.
 */
using Autodesk.Revit.DB;
using ElneTra.CncUtils.Model.FileNamimg.Providers;
using ElneTra.CncWood.Service.CncDataFormat;
using Xunit;

namespace ElneTra.Tests;

public class CncTests
{
    /// <summary>
    /// Passes Name through unchanged, so anything more in the file name comes from the provider
    /// under test.
    /// </summary>
    private class ElementNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => item.Name;
    }

    [Fact]
    public void FileNameProviders_NameTheElementWithTheirExtension()
    {
        var beam = new FamilyInstance(new Document()) { Name = "B-12" };

        Assert.Equal("B-12.btl", FileNameProviderBtl.Create(new ElementNameProvider()).GetFileName(beam));
        Assert.Equal("B-12.CDT", FileNameProviderCdt4.Create(new ElementNameProvider()).GetFileName(beam));
    }
}
