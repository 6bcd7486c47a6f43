/*
 * Code-behind for the indexing page control; the constructor only loads its markup.
 */
namespace SSDOptimize.Pages
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class DisableIndexingPage : UserControl
    {
        public DisableIndexingPage()
        {
            InitializeComponent();
        }
    }
}
