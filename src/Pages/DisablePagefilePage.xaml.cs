using System.Windows;
using System.Windows.Controls;

namespace SSDOptimize.Pages
{
    /// <summary>
    /// Interaction logic for DisablePagefilePage.xaml
    /// </summary>
    public partial class DisablePagefilePage : UserControl
    {
        /// <summary>
        /// Builds the page from its XAML; the Root panel starts empty.
        /// </summary>
        public DisablePagefilePage()
        {
            InitializeComponent();
        }
    }
}
