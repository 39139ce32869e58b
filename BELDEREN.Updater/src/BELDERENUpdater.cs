/*
 * Runs a file update through AutoUpdater in a borderless window, shows each file's state in a grid
 * and overall progress in a bar and label, then starts a target program and closes. The
 * constructor reads the command-line switches, Load builds the updater from configuration and
 * starts the BackgroundWorker, and DoWork calls Run. Each updater event handler moves its UI work
 * onto the UI thread with Invoke or BeginInvoke. UpdateCompleted decides between retrying, asking
 * the user, starting the program or just closing. RetryErrorCount is shared state: file
 * completions reset it and failed runs count it down.
 */
using BELDEREN.Common.Updater;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BELDEREN.Updater
{
    public partial class BELDERENUpdater : Form
    {
        #region ▶ Properties
        /// <summary>
        /// Created only in InitializeUpdate, which Load calls before the worker starts, so DoWork
        /// and the click handlers always find it set.
        /// </summary>
        private AutoUpdater UpdaterCheker { get; set; }
        /// <summary>
        /// File name of the program ExecuteProgram starts, relative to the startup folder. It
        /// defaults to the configured name and a /ExecuteApp: switch replaces it.
        /// </summary>
        private string ExecuteApplication { get; set; }
        /// <summary>
        /// DoWork only calls UpdaterCheker.Run, and the ProgressChanged and RunWorkerCompleted
        /// handlers are empty. CancelAsync only sets the worker's CancellationPending flag, which
        /// DoWork does not read, so the update itself is stopped through UpdaterCheker.Cancel.
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Holds the last argument that is neither switch, so only one is passed on. For example,
        /// args {"/ExecuteApp:Main.exe", "-a", "-b"} leave "-b" here, and it becomes the started
        /// program's Arguments.
        /// </summary>
        private string _arg = "";
        /// <summary>
        /// When true, ExecuteProgram starts the program without a window.
        /// </summary>
        private bool ExecuteAppNoWindow { get; set; } = false;
        /// <summary>
        /// Budget of runs allowed to fail in a row. Errors take it 3→2 (rerun), 2→1 (rerun), 1→0
        /// (give up), so three failures in a row with no file finished end in a message box.
        /// </summary>
        int RetryErrorCount = 3;
        #endregion

        #region ▶ Local Variables
        /// <summary>
        /// Set while the left of the title panel is held down, so MouseMove only moves the form
        /// during a drag.
        /// </summary>
        bool drag = false;
        /// <summary>
        /// Cursor position inside the title panel at the moment of the press; the drag keeps this
        /// point under the cursor.
        /// </summary>
        Point startPoint = new Point(0, 0);
        #endregion

        #region ▶ Contructor
        public BELDERENUpdater(string[] args)
        {
            this.InitializeComponent();

            // Ten blank rows fill the grid before the file list arrives.
            // UpdaterCheker_UpdatableListFound overwrites the rows that exist in place and appends
            // the rest, so a rerun reuses the rows of the run before. With fewer than ten files,
            // the leftover rows stay blank.
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());
            this._dtUpdateList.Rows.Add(this._dtUpdateList.NewRow());

            this.pnlTitle.MouseDown += new MouseEventHandler(pnlTitle_MouseDown);
            this.pnlTitle.MouseMove += new MouseEventHandler(pnlTitle_MouseMove);
            this.pnlTitle.MouseUp += new MouseEventHandler(pnlTitle_MouseUp);

            this.worker.ProgressChanged += worker_ProgressChanged;
            this.worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            this.worker.DoWork += worker_DoWork;
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            
            this.StartPosition = FormStartPosition.CenterScreen;
            this.dvUpdateList.DoubleBuffered(true);

            // Parses the switches in order, and a later switch of the same kind overrides an
            // earlier one.
            this.ExecuteApplication = Common.Application.Configuration.ExecuteFileName;
            if (args.Length > 0)
            {
                foreach (string arg in args)
                {
                    // StartsWith is case-sensitive, while the no-window switch ignores case.
                    // Replace strips the prefix, so "/ExecuteApp:Main.exe" gives "Main.exe".
                    // "/ExecuteApp" with no colon is stored unchanged.
                    if (arg.StartsWith("/ExecuteApp"))
                    {
                        ExecuteApplication = arg.Replace("/ExecuteApp:", "");
                    }
                    else if (arg.Equals("/NoWindowExcuteApp", StringComparison.CurrentCultureIgnoreCase))
                    {
                        ExecuteAppNoWindow = true;
                    }
                    else
                    {
                        _arg = arg;
                    }
                }
            }
        }
        #endregion

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        /// <summary>
        /// The whole update runs here, off the UI thread, which is why every updater handler
        /// marshals its control work through Invoke.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.UpdaterCheker.Run();
        }

        /// <summary>
        /// InitializeUpdate must run before RunWorkerAsync so that UpdaterCheker exists and its
        /// handlers are attached when DoWork calls Run.
        /// </summary>
        private void BELDERENUpdater_Load(object sender, EventArgs e)
        {
            this.InitializeUpdate();
            this.worker.RunWorkerAsync();
        }

        #region ▶ Updater & Update Event
        /// <summary>
        /// The handlers are attached before Run starts, so the first list and transfer events reach
        /// the form.
        /// </summary>
        private void InitializeUpdate()
        {
            this.UpdaterCheker = new AutoUpdater
            {
                RootUri = BELDEREN.Common.Application.Configuration.UpdateUri,
                UpdateListFileName = BELDEREN.Common.Application.Configuration.UpdateListFileName,
                LocalRoot = BELDEREN.Common.Application.Configuration.AppDirectory,
                LocalDownloadRoot = Common.Application.Configuration.UpdaterDirectory,
                UpdateIgnoreFiles = Common.Application.Configuration.UpdateIgnoreFiles,
            };
            this.UpdaterCheker.UpdatableListFound += new EventHandler<AutoUpdater.UpdatableListFoundEventArgs>(UpdaterCheker_UpdatableListFound);
            this.UpdaterCheker.FileTransfered += new EventHandler<AutoUpdater.FileTransferedEventArgs>(UpdaterCheker_FileTransfered);
            this.UpdaterCheker.UpdateCompleted += new EventHandler<AutoUpdater.UpdateCompletedEventArgs>(UpdaterCheker_UpdateCompleted);
            this.UpdaterCheker.UpdateProgressChanged += new EventHandler<AutoUpdater.UpdateProgressChangedEventArgs>(UpdaterCheker_UpdateProgressChanged);
            this.UpdaterCheker.FileTransfering += new EventHandler<AutoUpdater.FileTransferingEventArgs>(UpdaterCheker_FileTransfering);
        }

        /// <summary>
        /// Builds the path as StartupPath + "\" + the file name. If that file is missing, nothing
        /// is started but the form still closes.
        /// </summary>
        private void ExecuteProgram()
        {
            string ExeFile = string.Format( "{0}\\{1}" , Application.StartupPath , this.ExecuteApplication);
            if (File.Exists(ExeFile))
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.Arguments = this._arg;
                info.FileName = ExeFile;
                // CreateNoWindow only takes effect when UseShellExecute is false, so both are set
                // together.
                if (this.ExecuteAppNoWindow)
                {
                    info.UseShellExecute = false;
                    info.CreateNoWindow = true;
                }
                System.Diagnostics.Process.Start(info);
            }
            this.Close();
        }

        /// <summary>
        /// Sets the bar's range to the file count before any transfer event sets Value. Value is
        /// later set to TransferedFileCount, which has to stay within 0..Maximum.
        /// </summary>
        private void UpdaterCheker_UpdatableListFound(object sender, AutoUpdater.UpdatableListFoundEventArgs e)
        {
            this.progressBar_Update.Invoke(new Action(() =>
            {
                lock (this.progressBar_Update)
                {
                    this.progressBar_Update.Maximum = e.RemoteFiles.Count;
                    this.progressBar_Update.Minimum = 0;
                }
            }));
            

            this.dvUpdateList.Invoke(new Action(() =>
            {
                for ( int i = 0; i < e.RemoteFiles.Count; i++)
                {
                    // Rows 0-9 exist from the constructor, and a rerun finds the rows it added
                    // before. Only files past the existing rows need new rows.
                    if (i < this._dtUpdateList.Rows.Count)
                    {
                        // Rows here may still show the text and colours of an earlier run. Only
                        // the status and file name are rewritten; cell colours set by earlier
                        // events stay.
                        this._dtUpdateList.Rows[i]["col상태"] = "대기";
                        this._dtUpdateList.Rows[i]["col파일명"] = e.RemoteFiles[i].FileName;
                    }
                    else
                    {
                        DataRow drNew = this._dtUpdateList.NewRow();
                        drNew["col상태"] = "대기";
                        drNew["col파일명"] = e.RemoteFiles[i].FileName;
                        this._dtUpdateList.Rows.Add(drNew);
                    }
                }

                // Marks the rewritten rows as unchanged, then repaints the grid so the new names
                // show at once.
                this._dtUpdateList.AcceptChanges();
                this.dvUpdateList.Refresh();
            }));
        }

        /// <summary>
        /// Runs after each finished file. Resetting RetryErrorCount to 3 means only failures in a
        /// row use up the retry budget.
        /// </summary>
        private void UpdaterCheker_FileTransfered(object sender, AutoUpdater.FileTransferedEventArgs e)
        {
            this.RetryErrorCount = 3;
            this.lb진행현황.Invoke(new Action(() =>
                {
                    lock (this.lb진행현황)
                    {
                        // Integer percent, for example 3 of 8 files gives 3*100/8 = 37, shown as
                        // "37% (3 / 8)".
                        this.lb진행현황.Text = string.Format("{0}% ", (e.TransferingInfo.TransferedFileCount * 100 / e.TransferingInfo.TotalFileCount)) + string.Format("({0} / {1})", e.TransferingInfo.TransferedFileCount, e.TransferingInfo.TotalFileCount);
                        this.lb진행현황.Update();
                    }
                }));


            this.progressBar_Update.Invoke(new Action(() =>
            {
                lock (this.progressBar_Update)
                {
                    this.progressBar_Update.Value = e.TransferingInfo.TransferedFileCount;
                    this.progressBar_Update.Update();
                }
            }));


            this.dvUpdateList.Invoke(new Action(() =>
            {
                // Finds the row through a DataTable filter. Single quotes are doubled, so a name
                // like a'b.dll becomes 'a''b.dll', and a null name searches for an empty name.
                // Only the first match gets the finished status.
                DataRow[] dr = this._dtUpdateList.Select("col파일명 = '" + (e.TransferingInfo.TransferedFileName ?? "").Replace("'", "''") + "'");
                if (dr.Length > 0)
                    dr[0]["col상태"] = "완료";

                // Matches grid cells by file name. Blank padding rows hold DBNull, so Equals is
                // false for them. The matching status cell turns green and is selected.
                foreach (DataGridViewRow row in this.dvUpdateList.Rows)
                {
                    DataGridViewTextBoxCell statusCell = row.Cells["상태"] as DataGridViewTextBoxCell;
                    DataGridViewTextBoxCell fileNameCell = row.Cells["파일명"] as DataGridViewTextBoxCell;

                    if (fileNameCell.Value.Equals(e.TransferingInfo.TransferedFileName))
                    {
                        statusCell.Style.BackColor = Color.MediumSeaGreen;
                        statusCell.Style.SelectionBackColor = Color.MediumSeaGreen;

                        statusCell.Selected = true;
                    }
                }
            }));
        }

        /// <summary>
        /// Decides the outcome. A cancelled run shows the message and closes without starting the
        /// program. Other errors are retried while the budget lasts. After that, the user either
        /// sees only the error, or, when IsExecuteAppCheck is false, is asked Yes/No (default No)
        /// whether to start the program anyway. A run with no error starts the program.
        /// </summary>
        private void UpdaterCheker_UpdateCompleted(object sender, AutoUpdater.UpdateCompletedEventArgs e)
        {
            bool bIsRun = !e.IsError;
            if (e.IsError)
            {
                if (e.IsCanceled)
                {
                    MessageBox.Show(e.Message, "프로그램 업데이트", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.RetryErrorCount--;
                    if (this.RetryErrorCount > 0)
                    {
                        // Reruns the update directly inside this handler, not through the worker.
                        // The return skips the close below, so the form stays open for the new
                        // run.
                        this.UpdaterCheker.Run();
                        return;
                    }


                    if (this.UpdaterCheker.IsExecuteAppCheck)
                    {
                        MessageBox.Show(e.TransferingInfo == null ? "업데이트 목록 구성 중 오류가 발생했습니다." : "[" + e.TransferingInfo.TransferedFileName + "]\n" + e.Message,
                            "프로그램 업데이트" , MessageBoxButtons.OK , MessageBoxIcon.Error);
                    }
                    else
                    {
                        DialogResult drResult = MessageBox.Show(
                            (e.TransferingInfo == null ? "업데이트 목록 구성 중 오류가 발생했습니다." : "[" + e.TransferingInfo.TransferedFileName + "]\n") + e.Message
                            + "\n업데이트 미완료 시 프로그램이 정상적으로 실행되지 않을 수 있습니다.\n\n☞ 오류를 무시하고 프로그램을 실행하시겠습니까?", 
                            "프로그램 업데이트", 
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Error
                            , MessageBoxDefaultButton.Button2);

                        if (drResult == DialogResult.Yes) bIsRun = true;
                    }
                }
            }

            if (bIsRun)
            {
                // BeginInvoke queues the close on the UI thread. ExecuteProgram closes the form
                // itself as well.
                this.BeginInvoke(new Action(() =>
                {
                    this.worker.CancelAsync();
                    this.ExecuteProgram();
                    this.Close();
                }));
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.worker.CancelAsync();
                    this.Close();
                }));
            }
        }

        /// <summary>
        /// Updates the percent label and bar the same way FileTransfered does, but leaves
        /// RetryErrorCount and the grid untouched.
        /// </summary>
        private void UpdaterCheker_UpdateProgressChanged(object sender, AutoUpdater.UpdateProgressChangedEventArgs e)
        {
            this.lb진행현황.Invoke(new Action(() =>
                {
                    lock (this.lb진행현황)
                    {
                        this.lb진행현황.Text = string.Format("{0}% ", (e.TransferingInfo.TransferedFileCount * 100 / e.TransferingInfo.TotalFileCount)) + string.Format("({0} / {1})", e.TransferingInfo.TransferedFileCount, e.TransferingInfo.TotalFileCount);
                        this.lb진행현황.Update();
                    }
                }));
            

            this.progressBar_Update.Invoke(new Action(() =>
            {
                lock (this.progressBar_Update)
                {
                    this.progressBar_Update.Value = e.TransferingInfo.TransferedFileCount;
                    this.progressBar_Update.Update();
                }
            }));
        }

        /// <summary>
        /// Marks the file as in progress and colours its status cell blue. FileTransfered later
        /// sets the finished status and turns the cell green.
        /// </summary>
        private void UpdaterCheker_FileTransfering(object sender, AutoUpdater.FileTransferingEventArgs e)
        {
            this.dvUpdateList.Invoke(new Action(() =>
            {
                DataRow[] dr = this._dtUpdateList.Select("col파일명 = '" + (e.TransferingInfo.TransferedFileName ?? "").Replace("'", "''") + "'");
                if (dr.Length > 0)
                    dr[0]["col상태"] = "진행";

                foreach (DataGridViewRow row in this.dvUpdateList.Rows)
                {
                    DataGridViewTextBoxCell statusCell = row.Cells["상태"] as DataGridViewTextBoxCell;
                    DataGridViewTextBoxCell fileNameCell = row.Cells["파일명"] as DataGridViewTextBoxCell;

                    if (fileNameCell.Value.Equals(e.TransferingInfo.TransferedFileName))
                    {
                        statusCell.Style.BackColor = Color.CornflowerBlue;
                        statusCell.Style.SelectionBackColor = Color.CornflowerBlue;

                        statusCell.Selected = true;
                    }
                }
            }));
        }
        #endregion

        #region ▶ Title Event
        private void pnlTitle_MouseDown(object sender, MouseEventArgs e)
        {
            startPoint = e.Location;
            drag = true;
        }

        /// <summary>
        /// The new location is the cursor's screen point minus the press offset. For example, a
        /// press at (40,10) with p1 at (500,300) puts the form at (460,290).
        /// </summary>
        private void pnlTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag)
            {
                Point newPoint = new Point(e.X, e.Y);
                Point p1 = PointToScreen(newPoint);
                Point p2 = new Point(p1.X - startPoint.X, p1.Y - startPoint.Y);
                this.Location = p2;
            }
        }

        private void pnlTitle_MouseUp(object sender, MouseEventArgs e)
        {
            drag = false;
        }

        /// <summary>
        /// Neither this button nor the close label closes the form. Closing happens from
        /// UpdateCompleted once the updater reports back.
        /// </summary>
        private void Btn취소_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.UpdaterCheker.Cancel();
                this.worker.CancelAsync();                
            }));
        }
       
        /// <summary>
        /// Same as the cancel button: the update is cancelled and the form stays open until
        /// UpdateCompleted closes it.
        /// </summary>
        private void Lb닫기_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.UpdaterCheker.Cancel();
                this.worker.CancelAsync();
            }));
        }

        private void Lb최소화_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }



        #endregion
    }

}
