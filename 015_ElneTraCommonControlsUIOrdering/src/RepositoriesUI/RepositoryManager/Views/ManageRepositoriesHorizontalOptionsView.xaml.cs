/*
 * A user control whose constructor only calls InitializeComponent, loading its XAML content.
 */
using System.Windows.Controls;

namespace ElneTra.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

public partial class ManageRepositoriesHorizontalOptionsView : UserControl
{
    public ManageRepositoriesHorizontalOptionsView()
    {
        InitializeComponent();
    }
}
