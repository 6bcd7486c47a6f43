/*
 * Base for wizard pages. Each page supplies a title and an AllowNext rule, and raises
 * InvalidateNextEvent when that rule's result may have changed.
 */
namespace SSDOptimize.ViewModels
{
    using SSDOptimize.Helpers;

    abstract class PageViewModelBase : ViewModelBase
    {
        public event InvalidateNext InvalidateNextEvent;

        protected void RaiseInvalidateNextEvent()
        {
            if (InvalidateNextEvent != null)
            {
                InvalidateNextEvent(this);
            }
        }

        public abstract string Title { get; }

        public abstract bool AllowNext { get; }
    }
}
