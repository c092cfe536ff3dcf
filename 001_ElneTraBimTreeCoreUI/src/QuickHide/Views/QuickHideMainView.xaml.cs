/*
 * A WPF page that Revit hosts as a dockable pane, bound to a QuickHideRepresenterModel through
 * DataContext. SetModel installs the model. The model's ViewLoaded runs either at once or from a
 * one-time Loaded handler. SetupDockablePane hands this page to Revit as a floating pane that
 * starts hidden.
 */
using System.ComponentModel;
using System.Windows.Controls;

namespace ElneTra.BimTreeCore.UI.QuickHide.Views
{
    using ElneTra.BimTreeCore.ViewModels.BIM;
    using ElneTra.Wpf.Extensions.Base;
    using ElneTra.Wpf.Preload;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;
    
    /// <summary>
    /// Interaction logic for QuickHideMainView.xaml
    /// </summary>
    public partial class QuickHideMainView : Page,IDockablePaneProvider
    {
        public QuickHideMainView()
        {
            // Runs before InitializeComponent, so it takes effect before the XAML is parsed.
            ElneTra.Wpf.Preload.Preloader.Load();
            Loaded += MainView_Loaded;
            
            InitializeComponent();

            
        }

        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            this.DataContext = bimModel;
            // With no ParentView, the model is told at once that it is loaded. The Loaded handler
            // also calls ViewLoaded if a model is set by the time Loaded fires.
            if (bimModel.ParentView == null)
            {
                bimModel.ViewLoaded();
            }
        }

        private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                ((QuickHideRepresenterModel)this.DataContext).ViewLoaded();
            }
            // Detaching stops ViewLoaded from running again when the page re-enters the visual
            // tree and Loaded fires again.
            Loaded -= MainView_Loaded;

        }





        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ViewModelBaseWithUIValidation vm = (ViewModelBaseWithUIValidation)this.DataContext;
            // A veto from the view model cancels the close. A null DataContext throws here.
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
                return;
            }



            vm.Close -= CloseView;
            vm.CloseView(true);

        }
        private void CloseView(bool b)
        {
            ((QuickHideRepresenterModel)this.DataContext).Close -= CloseView;

            
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // The arguments are left, top, right and bottom, so 100,100 to 700,520 gives a
            // floating rectangle 600 wide and 420 tall.
            Autodesk.Revit.DB.Rectangle rect = new Rectangle(100, 100, 700, 500+20);
            data.InitialState.SetFloatingRectangle(rect);
            data.VisibleByDefault = false;
        }
    }
}
