/*
 * Last wizard page: it shows its title from resources and never blocks Next.
 */
namespace SSDOptimize.ViewModels
{
    class CompletionPageViewModel : PageViewModelBase
    {
        public override bool AllowNext
        {
            get { return true; }
        }

        public override string Title
        {
            get { return StringResources.CompletionPageTitle; }
        }
    }
}
