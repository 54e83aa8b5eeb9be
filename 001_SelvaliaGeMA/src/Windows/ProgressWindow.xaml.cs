/*
 * Shows a progress-bar window while a delegate runs on a BackgroundWorker. A caller creates the
 * window, may set the bar range, calls ExecuteAsyncTask to start the work and then shows the
 * window. The work calls ReportProgress, and the ProgressReport objects it sends are applied to
 * the bar and the detail text on the starting thread. When the work ends, the completion delegate
 * runs and the window closes itself, while OnClosing refuses to close the window during the work.
 */
using System;
using System.Windows;
using System.ComponentModel;

namespace Selvalia.GeMA.Windows
{
    public partial class ProgressWindow : Window
    {

        #region " Atributos \ Variáveis "

        /// <summary>
        /// Holds the current worker. Each accepted ExecuteAsyncTask call replaces it, and OnClosing
        /// and ReportProgress read it.
        /// </summary>
        private BackgroundWorker worker;

        #endregion


        #region " Construtores, Inicializações, Encerramentos "

        public ProgressWindow(string windowTitle, string progressTitle, Window owner)
        {
            this.InitializeComponent();

            // A null title leaves the existing title in place. Windows start modal unless IsModal
            // is changed before ShowProgress.
            if (windowTitle != null) this.Title = windowTitle;
            if (progressTitle != null) this.textBlockProgressTitle.Text = progressTitle;
            this.Owner = owner;
            this.IsModal = true;
        }

        public ProgressWindow(string windowTitle, Window owner) : this(windowTitle, null, owner)
        {

        }

        #endregion


        #region " Propriedades "

        public bool IsModal
        {
            get; set;
        }

        #endregion


        #region " Métodos Públicos "

        public void ShowProgress()
        {
            // ShowDialog blocks until the window closes, which normally happens in the completion
            // handler, so a modal caller resumes only after the work has finished.
            if (IsModal) this.ShowDialog();
            else this.Show();
        }

        #endregion


        #region " Métodos Redefinidos "

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancelling while the worker is busy stops the user from closing the window mid-task.
            // BackgroundWorker clears IsBusy before it raises RunWorkerCompleted, so the Close
            // calls in that handler go through.
            if (worker != null && worker.IsBusy) e.Cancel = true;
            base.OnClosing(e);
        }

        #endregion


        #region " Propriedades "

        public bool IsProgressIndeterminate
        {
            get
            {
                return this.progressBar.IsIndeterminate;
            }
            set
            {
                this.progressBar.IsIndeterminate = value;
            }
        }

        #endregion


        #region " Métodos Públicos "

        public void SetProgressValues(double minimumValue, double maximumValue, double initialProgressValue)
        {
            // ProgressBar clamps Value into the range, so SetProgressValues(0, 100, 150) shows a
            // full bar at 100.
            this.progressBar.Minimum = minimumValue;
            this.progressBar.Maximum = maximumValue;
            this.progressBar.Value = initialProgressValue;
        }

        public void ExecuteAsyncTask(Action runTask, Action onCompletionTask)
        {
            // A call made while a worker is still busy is ignored without notice, so only one task
            // runs at a time per window.
            if (worker == null || !worker.IsBusy)
            {
                this.worker = new BackgroundWorker() { WorkerReportsProgress = true };

                worker.DoWork += (object sender, DoWorkEventArgs ev) =>
                {
                    if (runTask != null) runTask();
                };

                worker.ProgressChanged += (object sender, ProgressChangedEventArgs ev) =>
                {
                    // The percentage argument is always 0 and is ignored; only the ProgressReport
                    // in UserState is used, and each null part leaves its control unchanged.
                    ProgressReport report = ev.UserState as ProgressReport;
                    if (report != null)
                    {
                        if (report.ProgressValue.HasValue) progressBar.Value = report.ProgressValue.Value;
                        if (report.Description != null) textBlockProgressDetail.Text = report.Description;
                    }
                };

                // Completion runs on the thread that started the worker, so onCompletionTask may
                // touch the UI before the window closes. Exceptions from runTask arrive in
                // ev.Error; the window then closes and the error is shown without running
                // onCompletionTask.
                worker.RunWorkerCompleted += (object sender, RunWorkerCompletedEventArgs ev) =>
                {
                    if (ev.Error != null)
                    {
                        this.Close();
                        MessageBox.Show(ev.Error.Message, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    if (onCompletionTask != null) onCompletionTask();
                    this.Close();
                };

                // RunWorkerAsync captures the current synchronization context, so when it is
                // called from the UI thread the progress and completion handlers run there.
                worker.RunWorkerAsync();
            }
        }

        public void ExecuteAsyncTask(Action runTask, Action onCompletionTask, bool showProgressWindow)
        {
            // The worker must start before ShowDialog: the modal call blocks, and the completion
            // posted back to this thread is handled inside its message loop.
            this.ExecuteAsyncTask(runTask, onCompletionTask);
            if (showProgressWindow) this.ShowProgress();
        }

        private class ProgressReport
        {
            public string Description { get; private set; }

            /// <summary>
            /// This is nullable so that a description-only report leaves the bar's value untouched;
            /// ReportProgress("...") updates only the detail text.
            /// </summary>
            public double? ProgressValue { get; private set; }

            private ProgressReport()
                : base()
            {
                this.Description = null;
                this.ProgressValue = null;
            }

            public ProgressReport(double progressValue)
                : this()
            {
                this.ProgressValue = progressValue;
            }

            public ProgressReport(string description)
                : this()
            {
                this.Description = description;
            }

            public ProgressReport(double progressValue, string description)
                : this()
            {
                this.ProgressValue = progressValue;
                this.Description = description;
            }
        }

        public void ReportProgress(double progressValue)
        {
            // Before the first ExecuteAsyncTask call there is no worker, so the report is dropped.
            if (worker != null)
            {
                worker.ReportProgress(0, new ProgressReport(progressValue));
            }
        }

        public void ReportProgress(string description)
        {
            if (worker != null)
            {
                worker.ReportProgress(0, new ProgressReport(description));
            }
        }

        public void ReportProgress(double progressValue, string description)
        {
            if (worker != null)
            {
                worker.ReportProgress(0, new ProgressReport(progressValue, description));
            }
        }

        #endregion
    }
}
