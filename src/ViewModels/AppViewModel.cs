/*
 * Runs a seven-page wizard. It builds the page view models in a fixed order, exposes the current
 * page and the Next and Previous commands to the view, and moves an index through the list. Pages
 * report changes to their AllowNext through InvalidateNextEvent, which re-evaluates whether Next
 * is enabled. When a page that works on drives becomes current, it receives the drives selected on
 * the drives page. Reaching the completion page turns Next into an exit action.
 */
namespace SSDOptimize.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using SSDOptimize.Helpers;
    using System.Windows.Input;
    using System.Windows;

    class AppViewModel : ViewModelBase
    {
        private PageViewModelBase m_currentViewModel;
        private CommandBase m_nextCommand;
        private CommandBase m_prevCommand;
        private string m_nextCmdText;
        private Visibility m_prevCmdVisibility;
        private List<PageViewModelBase> m_pageviewModels = new List<PageViewModelBase>();
        /// <summary>
        /// Index into m_pageviewModels of the shown page. It starts at 0, the welcome page, and
        /// navigation keeps it between 0 and Count - 1.
        /// </summary>
        private int m_currentPage;
        /// <summary>
        /// Once true, the next Next command closes the main window.
        /// </summary>
        private bool m_nextIsExit;
        private Visibility m_showProgress = Visibility.Hidden;

        public AppViewModel()
        {
            // Pages are built before commands, because the command handlers index into the page
            // list.
            InitializePages();
            InitializeCommands();
        }

        public PageViewModelBase CurrentViewModel
        {
            get { return m_currentViewModel; }
        }

        public Visibility ShowProgress
        {
            get { return m_showProgress; }
            set
            {
                m_showProgress = value;
                RaisePropertyChanged("ShowProgress");
            }
        }

        public ICommand NextCmd
        {
            get { return m_nextCommand; }
        }

        /// <summary>
        /// The content displayed on next cmd.
        /// </summary>
        /// <remarks>
        /// This is next or exit
        /// </remarks>
        public string NextCmdText
        {
            get
            {
                return m_nextCmdText;
            }
            set
            {
                m_nextCmdText = value;
                this.RaisePropertyChanged("NextCmdText");
            }
        }

        public ICommand PrevCmd
        {
            get { return m_prevCommand; }
        }

        public Visibility PrevCmdVisibility
        {
            get { return m_prevCmdVisibility; }
            set
            {
                m_prevCmdVisibility = value;
                this.RaisePropertyChanged("PrevCmdVisibility");
            }
        }

        private void InitializePages()
        {
            PageViewModelBase vm = new WelcomePageViewModel();
            vm.InvalidateNextEvent += OnInvalidateNextEvent;
            m_pageviewModels.Add(vm);

            vm = new DrivesViewModel();
            vm.InvalidateNextEvent += OnInvalidateNextEvent;
            m_pageviewModels.Add(vm);

            vm = new DisableIndexingPageViewModel();
            vm.InvalidateNextEvent += OnInvalidateNextEvent;
            m_pageviewModels.Add(vm);

            vm = new DisableDefragPageViewModel();
            vm.InvalidateNextEvent += OnInvalidateNextEvent;
            m_pageviewModels.Add(vm);

            vm = new DisablePageFilePageViewModel();
            vm.InvalidateNextEvent += OnInvalidateNextEvent;
            m_pageviewModels.Add(vm);

            vm = new SearchIndexPageViewModel();
            vm.InvalidateNextEvent += OnInvalidateNextEvent;
            m_pageviewModels.Add(vm);

            vm = new CompletionPageViewModel();
            vm.InvalidateNextEvent += OnInvalidateNextEvent;
            m_pageviewModels.Add(vm);

            // m_currentPage is still 0 here, so the welcome page is shown first. GetSelectedDrives
            // depends on the drives page staying at index 1 in this order.
            m_currentViewModel = m_pageviewModels[m_currentPage];
        }

        private void OnOptimizationCompleted(object sender, EventArgs e)
        {
            // Dispatcher.Invoke runs the update on the UI thread, so this handler can be raised
            // from a worker thread without setting bound properties off that thread.
            App.Current.Dispatcher.Invoke(
                new Action(
                    () =>
                    {
                        m_nextIsExit = true;
                        NextCmdText = "Exit";
                        m_nextCommand.SetCanExecute(true);
                    }
                )
                          );
        }

        private void OnInvalidateNextEvent(object sender)
        {
            // Next is enabled only before the last page and when the current page allows it. For
            // example, on the drives page (index 1 of 7) it turns on as soon as one drive is
            // selected.
            m_nextCommand.SetCanExecute(m_currentPage < m_pageviewModels.Count - 1 &&
                CurrentViewModel.AllowNext);
        }

        private void InitializeCommands()
        {
            // The underscore marks N as the button's access key.
            NextCmdText = "_Next";
            m_nextCommand = new CommandBase();
            m_nextCommand.SetCanExecute(true);
            m_nextCommand.OnExecute += ExecuteNext;

            m_prevCommand = new CommandBase();
            // Previous starts disabled because the wizard opens on page 0.
            m_prevCommand.SetCanExecute(false);
            m_prevCommand.OnExecute += ExecutePrevious;
            PrevCmdVisibility = Visibility.Visible;
        }

        private void ExecuteNext(object sender, object param)
        {
            if (m_nextIsExit)
            {
                Application.Current.MainWindow.Close();
            }

            // On the last page there is no further page to move to.
            if (m_currentPage == m_pageviewModels.Count - 1)
            {
                return;
            }

            if (m_currentPage == 0)
            {
                m_showProgress = Visibility.Hidden;
            }

            // The page being left decides whether moving on is allowed. For example, the drives
            // page refuses until a drive is selected.
            if (!CurrentViewModel.AllowNext)
            {
                return;
            }

            // The index advances before the commands are re-evaluated, so Previous becomes enabled
            // from page 1 on.
            SetCurrentViewModel(++m_currentPage);
            m_prevCommand.SetCanExecute(m_currentPage > 0);
            m_nextCommand.SetCanExecute(m_currentPage <= m_pageviewModels.Count - 1 &&
                CurrentViewModel.AllowNext);

            // Exact type checks pick the setup for the page just reached. The completion page
            // hides Previous and relabels Next. Drive-based pages get a fresh snapshot of the
            // selected drives each time they are entered, so going back and changing the selection
            // reaches them on the next pass.
            if (CurrentViewModel.GetType() == typeof(CompletionPageViewModel))
            {
                PrevCmdVisibility = Visibility.Hidden;
                NextCmdText = StringResources.ExitTitle;
                m_nextIsExit = true;
            }
            else if (CurrentViewModel.GetType() == typeof(DisableIndexingPageViewModel))
            {
                ((DisableIndexingPageViewModel)CurrentViewModel).Drives = GetSelectedDrives();
            }
            else if (CurrentViewModel.GetType() == typeof(DisablePageFilePageViewModel))
            {
                ((DisablePageFilePageViewModel)CurrentViewModel).Drives = GetSelectedDrives();
            }
            else if (CurrentViewModel.GetType() == typeof(SearchIndexPageViewModel))
            {
                ((SearchIndexPageViewModel)CurrentViewModel).Drives = GetSelectedDrives();
            }
        }

        private ObservableCollection<Drive> GetSelectedDrives()
        {
            DrivesViewModel drivesPage = (DrivesViewModel)m_pageviewModels[1];
            // Builds a new collection holding only drives whose Selected is true. The hard cast
            // fails if the drives page moves away from index 1.
            return CollectionHelpers.ToObservableCollection<Drive>(drivesPage.Drives.Where(d => d.Selected));
        }

        private void ExecutePrevious(object sender, object param)
        {
            // Already on the first page, so nothing changes.
            if (m_currentPage == 0)
            {
                return;
            }

            SetCurrentViewModel(--m_currentPage);
            m_prevCommand.SetCanExecute(m_currentPage > 0);
            // After going back the index is below the last page, so Next is re-enabled here
            // without consulting the page's AllowNext.
            m_nextCommand.SetCanExecute(m_currentPage < m_pageviewModels.Count - 1);
        }

        private void SetCurrentViewModel(int page)
        {
            // Raising CurrentViewModel lets the view switch to the content bound to the new page.
            m_currentViewModel = m_pageviewModels[page];
            RaisePropertyChanged("CurrentViewModel");
        }

    }
}
