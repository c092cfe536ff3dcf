using ElneTra.Wpf.Extensions.Base;

namespace ElneTra.BimTreeCore.ViewModels.BIM;

public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
{
    /// <summary>
    /// The view that shows this model; while it is null, the pane calls ViewLoaded itself.
    /// </summary>
    public object ParentView { get; set; }
}
