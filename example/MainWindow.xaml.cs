/*
 * Builds two colored-square icon items when the window is constructed and gives the same array to
 * both the combo box and the grid as their items.
 */
using System.Windows;
using System.Windows.Media;
using SampleFrameWork.UI.Wpf.CustomStyle.Bindings;

namespace Example
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Both controls get this one array instance, so they list the same two item objects.
            var items = new[]
            {
                new ComboBoxIconItemBinding(Square(Brushes.Red), "Red"),
                new ComboBoxIconItemBinding(Square(Brushes.Green), "Green")
            };
            IconComboBox.ItemsSource = items;
            CommandGrid.ItemsSource = items;
        }

        private static ImageSource Square(Brush brush)
        {
            // The null pen leaves the 16 by 16 square filled with no outline.
            return new DrawingImage(new GeometryDrawing(brush, null, new RectangleGeometry(new Rect(0, 0, 16, 16))));
        }
    }
}
