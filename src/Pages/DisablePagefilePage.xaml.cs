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
        /// Builds the page from its XAML: the Root panel shows the page's Description and its Optimize button.
        /// </summary>
        public DisablePagefilePage()
        {
            InitializeComponent();
        }
    }
}
