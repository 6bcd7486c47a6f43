/*
 * First wizard page: it has a fixed title and description and never blocks moving on.
 */
namespace SSDOptimize.ViewModels
{
    class WelcomePageViewModel : PageViewModelBase
    {
        public string Description
        {
            get { return "Blah Blah Blah!"; }
        }

        public override string Title
        {
            get { return "Overview"; }
        }

        public override bool AllowNext
        {
            get { return true; }
        }
    }
}
