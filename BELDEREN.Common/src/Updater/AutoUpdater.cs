/*
 * Runs one update pass synchronously. Run downloads the hash list, keeps the entries for which
 * NeedsUpdate is true and announces them, then, for each file, raises FileTransfering, calls
 * Transfer, and raises FileTransfered and UpdateProgressChanged. Transfer downloads a file into
 * LocalDownloadRoot, checks its hash, copies it into LocalRoot and deletes the download. Any
 * exception, including a hash mismatch, stops the pass and is reported through UpdateCompleted
 * instead of being thrown, and files already put in place stay. Cancel sets a volatile flag that
 * Run checks only between files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using RENSANEX.Crypto.Utility;

namespace BELDEREN.Common.Updater
{
    /// <summary>
    /// Brings the files under LocalRoot up to date from RootUri. The list at RootUri + UpdateListFileName
    /// holds one line a file, "SHA256 file" as sha256sum writes it; only files whose hash differs from
    /// the local copy and that are not in UpdateIgnoreFiles are downloaded (through LocalDownloadRoot),
    /// checked and put in place. The updater's own exe goes in as BELDEREN.Updater.new.
    /// </summary>
    public class AutoUpdater
    {
        public const string UpdaterFileName = "BELDEREN.Updater.exe";
        public const string NewUpdaterFileName = "BELDEREN.Updater.new";

        #region Event Args
        public class RemoteFile
        {
            public string FileName { get; set; }
            public string Hash { get; set; }
        }

        public class TransferInfo
        {
            public int TransferedFileCount { get; set; }
            public int TotalFileCount { get; set; }
            public string TransferedFileName { get; set; }
        }

        public class UpdatableListFoundEventArgs : EventArgs
        {
            public List<RemoteFile> RemoteFiles { get; set; }
        }

        public class FileTransferingEventArgs : EventArgs
        {
            public TransferInfo TransferingInfo { get; set; }
        }

        public class FileTransferedEventArgs : FileTransferingEventArgs { }

        public class UpdateProgressChangedEventArgs : FileTransferingEventArgs { }

        public class UpdateCompletedEventArgs : FileTransferingEventArgs
        {
            public bool IsError { get; set; }
            public bool IsCanceled { get; set; }
            public string Message { get; set; }
        }
        #endregion

        #region Properties
        public string RootUri { get; set; }
        public string UpdateListFileName { get; set; }
        public string LocalRoot { get; set; }
        public string LocalDownloadRoot { get; set; }
        /// <summary>Paths relative to LocalRoot, separated by commas.</summary>
        public string UpdateIgnoreFiles { get; set; }
        public bool IsExecuteAppCheck { get; set; }

        /// <summary>
        /// volatile, so a Cancel made on another thread is seen by the Run loop without locking.
        /// </summary>
        private volatile bool _canceled;

        public event EventHandler<UpdatableListFoundEventArgs> UpdatableListFound;
        public event EventHandler<FileTransferingEventArgs> FileTransfering;
        public event EventHandler<FileTransferedEventArgs> FileTransfered;
        public event EventHandler<UpdateProgressChangedEventArgs> UpdateProgressChanged;
        public event EventHandler<UpdateCompletedEventArgs> UpdateCompleted;
        #endregion

        public void Cancel()
        {
            _canceled = true;
        }

        public void Run()
        {
            // Cleared at the start of each run, so a Cancel made before Run has no effect.
            _canceled = false;
            TransferInfo info = null;
            try
            {
                List<RemoteFile> files;
                using (var client = new WebClient())
                {
                    // RootUri may end with or without '/'; exactly one slash is used to join it to
                    // the list name.
                    string list = Encoding.UTF8.GetString(client.DownloadData(RootUri.TrimEnd('/') + "/" + UpdateListFileName));
                    // ToList runs NeedsUpdate, which hashes local files, once before any download,
                    // so the file count given to handlers is fixed.
                    files = ReadList(list).Where(NeedsUpdate).ToList();
                }
                UpdatableListFound?.Invoke(this, new UpdatableListFoundEventArgs { RemoteFiles = files });

                for (int i = 0; i < files.Count; i++)
                {
                    // Checked only between files, so a download already in progress finishes. A
                    // cancel reports both IsError and IsCanceled as true, with the info of the
                    // last finished file.
                    if (_canceled)
                    {
                        UpdateCompleted?.Invoke(this, new UpdateCompletedEventArgs { IsError = true, IsCanceled = true, Message = "업데이트가 취소되었습니다.", TransferingInfo = info });
                        return;
                    }

                    // FileTransfering reports the files already done: with 3 files, the second one
                    // is reported as 1 of 3, and FileTransfered after it as 2 of 3.
                    info = new TransferInfo { TransferedFileCount = i, TotalFileCount = files.Count, TransferedFileName = files[i].FileName };
                    FileTransfering?.Invoke(this, new FileTransferingEventArgs { TransferingInfo = info });

                    Transfer(files[i]);

                    info = new TransferInfo { TransferedFileCount = i + 1, TotalFileCount = files.Count, TransferedFileName = files[i].FileName };
                    FileTransfered?.Invoke(this, new FileTransferedEventArgs { TransferingInfo = info });
                    UpdateProgressChanged?.Invoke(this, new UpdateProgressChangedEventArgs { TransferingInfo = info });
                }
            }
            catch (Exception ex)
            {
                UpdateCompleted?.Invoke(this, new UpdateCompletedEventArgs { IsError = true, Message = ex.Message, TransferingInfo = info });
                return;
            }

            // Reached after the last file; when there were no files to update, info is still null.
            UpdateCompleted?.Invoke(this, new UpdateCompletedEventArgs { IsError = false, Message = string.Empty, TransferingInfo = info });
        }

        private static IEnumerable<RemoteFile> ReadList(string list)
        {
            // Lines are split on CR and LF with empty pieces dropped, so both Windows and Unix
            // line ends work.
            foreach (string line in list.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string text = line.Trim();
                int nIdx = text.IndexOf(' ');
                // Lines without a space are skipped.
                if (nIdx <= 0) continue;
                // sha256sum separates the hash from the name with two spaces in text mode or ' *'
                // in binary mode; Trim and TrimStart('*') handle both, and a leading './' is
                // dropped, so '<hash> *./bin/a.dll' becomes 'bin\a.dll'.
                string name = text.Substring(nIdx + 1).Trim().TrimStart('*');
                if (name.StartsWith("./")) name = name.Substring(2);
                yield return new RemoteFile { Hash = text.Substring(0, nIdx), FileName = name.Replace('/', '\\') };
            }
        }

        private bool NeedsUpdate(RemoteFile file)
        {
            // An unset ignore list splits into one empty name, which matches no file.
            var ignored = (UpdateIgnoreFiles ?? string.Empty).Split(',').Select(f => f.Trim().Replace('/', '\\'));
            if (ignored.Any(f => f.Equals(file.FileName, StringComparison.OrdinalIgnoreCase))) return false;
            // The list file itself is never downloaded as one of the files.
            if (file.FileName.Equals(UpdateListFileName, StringComparison.OrdinalIgnoreCase)) return false;

            // For the updater executable, a pending NewUpdaterFileName copy that already matches
            // the hash counts as up to date, so the file is not fetched again.
            if (file.FileName.Equals(UpdaterFileName, StringComparison.OrdinalIgnoreCase)
                && HashUtility.SHA256(LocalRoot + "\\" + NewUpdaterFileName).Equals(file.Hash, StringComparison.OrdinalIgnoreCase))
                return false;
            // Any difference from the listed hash triggers a download; the comparison ignores the
            // case of hex digits.
            return !HashUtility.SHA256(LocalRoot + "\\" + file.FileName).Equals(file.Hash, StringComparison.OrdinalIgnoreCase);
        }

        private void Transfer(RemoteFile file)
        {
            // A download keeps its relative path under LocalDownloadRoot, and subfolders are
            // created as needed.
            string download = LocalDownloadRoot + "\\" + file.FileName;
            Directory.CreateDirectory(Path.GetDirectoryName(download));
            using (var client = new WebClient())
            {
                // Backslashes in the local path are turned back into '/' for the URL.
                client.DownloadFile(RootUri.TrimEnd('/') + "/" + file.FileName.Replace('\\', '/'), download);
            }

            // The hash is checked before LocalRoot is touched, so a bad download leaves the
            // installed file as it was; the exception ends Run.
            if (!HashUtility.SHA256(download).Equals(file.Hash, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("받은 파일의 해시가 목록과 다릅니다.");

            string target = LocalRoot + "\\" + (file.FileName.Equals(UpdaterFileName, StringComparison.OrdinalIgnoreCase) ? NewUpdaterFileName : file.FileName);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            // Overwrites the target; the downloaded copy is deleted only after the copy succeeds.
            File.Copy(download, target, true);
            File.Delete(download);
        }
    }
}
