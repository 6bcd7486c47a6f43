/*
 * Code-behind for the main window; the constructor only loads the window's markup through the
 * generated InitializeComponent.
 */
namespace SSDOptimize
{
    using System.Windows;
    using System.Windows.Controls;
    using SSDOptimize.ViewModels;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.InitializeComponent();
        }
    }
}
