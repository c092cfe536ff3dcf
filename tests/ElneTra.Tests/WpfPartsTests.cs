/*
 * Checks that the preloader loads three named assemblies into the app domain, and that a view
 * model's CloseView raises Close with its argument while CanClose allows closing for a null
 * argument.
 */
using System;
using System.Linq;
using ElneTra.BimTreeCore.ViewModels.BIM;
using ElneTra.Wpf.Preload;
using Xunit;

namespace ElneTra.Tests;

public class WpfPartsTests
{
    [Fact]
    public void Preloader_Load_LoadsTheAssembliesItNames()
    {
        Preloader.Load();

        var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
        // Passes when the loaded names include all three.
        Assert.Superset(new[] { "ElneTra.Wpf.Extensions", "ElneTra.Wpf.Styles", "Microsoft.Xaml.Behaviors" }.ToHashSet(), loaded.ToHashSet());
    }

    [Fact]
    public void ViewModel_CloseViewRaisesCloseWithItsResultAndCanCloseByDefault()
    {
        var viewModel = new QuickHideRepresenterModel();
        bool? result = null;
        viewModel.Close += r => result = r;

        viewModel.CloseView(false);

        Assert.Equal(false, result);
        Assert.True(viewModel.CanClose(null));
    }
}
