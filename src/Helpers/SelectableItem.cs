/*
 * Generic view-model wrapper that pairs an item with a selection flag; setting Selected notifies
 * OnSelectionChanged subscribers first, then PropertyChanged observers.
 */
using System;

namespace SSDOptimize.Helpers
{
    public delegate void InvalidateNext(System.Object sender);

    public delegate void SelectedDelegate(Object sender, Boolean selected);

    public class SelectableItem<T> : Helpers.ViewModelBase
    {
        protected T m_item;
        protected Boolean m_selected;

        public event SelectedDelegate OnSelectionChanged;

        /// <summary>
        /// Leaves Item at default(T) and Selected false until they are set.
        /// </summary>
        public SelectableItem()
        {
        }

        public SelectableItem(T t)
        {
            this.m_item = t;
        }

        public Boolean Selected
        {
            get { return m_selected; }
            set
            {
                // Both notifications fire on every assignment, even when the value is unchanged.
                m_selected = value;

                RaiseSelectionChanged(m_selected);

                RaisePropertyChanged("Selected");
            }
        }

        public T Item
        {
            get { return m_item; }
            set
            {
                m_item = value;

                RaisePropertyChanged("Item");
            }
        }

        protected void RaiseSelectionChanged(Boolean selected)
        {
            // Subscribers receive this wrapper as sender along with the new selection value.
            if (OnSelectionChanged != null)
            {
                OnSelectionChanged(this, selected);
            }
        }
    }
}
