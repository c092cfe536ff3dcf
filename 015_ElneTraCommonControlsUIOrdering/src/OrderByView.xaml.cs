/*
 * Defines a WPF view whose label text is a bindable string property, defaulting to a localized
 * "Order by:" text; the constructor loads the view's XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using Ac.Mui;
using Localization = Ac.Mui.Localization;

namespace ElneTra.CommonControls.UI.Ordering
{
    public partial class OrderByView
    {
        /// <summary>
        /// The default value is looked up once, when the type is initialized, and shared by every
        /// instance that doesn't set its own label.
        /// </summary>
        public static readonly DependencyProperty OrderByLabelProperty =
            DependencyProperty.Register(
                nameof(OrderByLabel),
                typeof(string),
                typeof(OrderByView),
                new PropertyMetadata(Localization.GetString("labelOrderBy", "Order by:")));

        public string OrderByLabel
        {
            get => (string)GetValue(OrderByLabelProperty);
            set => SetValue(OrderByLabelProperty, value);
        }

        public OrderByView()
        {
            // Loads the partial class's XAML markup.
            InitializeComponent();
        }
    }
}
