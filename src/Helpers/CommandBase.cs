/*
 * ICommand implementation whose CanExecute returns a stored flag and whose Execute passes its
 * parameter to the OnExecute handlers. SetCanExecute updates the flag and raises CanExecuteChanged
 * only when the value differs.
 */
using System;
using System.Windows.Input;

namespace SSDOptimize.Helpers
{
    delegate void GenericEventHandler(object sender, object param);

    class CommandBase : ICommand
    {
        private Boolean m_canExecute;

        public event EventHandler CanExecuteChanged;

        public event GenericEventHandler OnExecute;

        public Boolean CanExecute(Object parameter)
        {
            return m_canExecute;
        }

        public void Execute(Object parameter)
        {
            OnExecute(this, parameter);
        }

        public void SetCanExecute(Boolean canExecute)
        {
            // Skipping equal values keeps CanExecuteChanged from firing when nothing changed.
            if (canExecute != m_canExecute)
            {
                m_canExecute = canExecute;

                FireCanExecuteChanged();
            }
        }

        protected void FireCanExecuteChanged(Object sender = null, EventArgs args = null)
        {
            if (CanExecuteChanged != null)
            {
                // A null sender is replaced by this command; args may stay null.
                CanExecuteChanged(sender == null ? this : sender, args);
            }
        }

        protected void FireOnExecute(Object sender = null, EventArgs args = null)
        {
            if (OnExecute != null)
            {
                OnExecute(sender == null ? this : sender, args);
            }
        }
    }
}
