/*
 * Abstract INotifyPropertyChanged base; subclasses call RaisePropertyChanged with a property name,
 * and nothing is sent when there are no subscribers.
 */
using System.ComponentModel;

namespace SSDOptimize.Helpers
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
