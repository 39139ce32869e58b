/*
 * Tests the auto-updater end to end against a local HTTP test server. Each test publishes files
 * into its own randomly named folder under the server's WebRoot and writes a list of SHA-256
 * hashes and paths for them. It then runs an updater pointed at a matching temp folder and checks
 * which files were reported, copied, skipped or left untouched, and how each run completed. The
 * last two tests drive the updater window on its own STA thread and launch the starter process
 * that swaps in a newly downloaded updater.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BELDEREN.Common.Application;
using BELDEREN.Common.Updater;
using RENSANEX.Crypto.Utility;
using Xunit;

namespace BELDEREN.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection share one ServerFixture instance and do not run in
    /// parallel with each other.
    /// </summary>
    [Collection("server")]
    public class UpdaterTests
    {
        private readonly ServerFixture _server;
        private readonly string _remote, _local, _folder;

        public UpdaterTests(ServerFixture server)
        {
            _server = server;
            // Eight hex characters from a new GUID give each test instance its own folder, used
            // both under WebRoot and under the temp path.
            _folder = "upd" + Guid.NewGuid().ToString("N").Substring(0, 8);
            _remote = Configuration.AppDirectory + "/WebRoot/" + _folder;
            _local = Path.Combine(Path.GetTempPath(), _folder);
            // Creating the sub folder also creates the remote folder itself, so files can be
            // published at both levels.
            Directory.CreateDirectory(_remote + "/sub");
            Directory.CreateDirectory(_local);
        }

        private void Publish(string file, string text) { File.WriteAllText(Path.Combine(_remote, file), text); }

        /// <summary>Writes the list as sha256sum does: hash, two spaces, path.</summary>
        private void WriteList(params string[] files)
        {
            // The hash is lowercased, and paths are written relative to the remote folder with
            // whatever separator the caller passed, such as "sub/added.txt".
            File.WriteAllLines(_remote + "/UpdateList.txt", files.Select(f => HashUtility.SHA256(Path.Combine(_remote, f)).ToLower() + "  " + f));
        }

        private AutoUpdater Updater(List<string> found, List<AutoUpdater.UpdateCompletedEventArgs> completed)
        {
            var updater = new AutoUpdater
            {
                RootUri = "http://127.0.0.1:" + _server.Port + "/" + _folder + "/",
                UpdateListFileName = "UpdateList.txt",
                LocalRoot = _local,
                LocalDownloadRoot = _local + "\\Update",
                UpdateIgnoreFiles = "Config\\BELDERENConfig.env, ignored.txt",
            };
            // File names accumulate across runs of the same updater, so a test clears the list
            // before running again.
            updater.UpdatableListFound += (s, e) => found.AddRange(e.RemoteFiles.Select(f => f.FileName));
            updater.UpdateCompleted += (s, e) => completed.Add(e);
            return updater;
        }

        [Fact]
        public void ChangedFilesAreBroughtInAndASecondRunFindsNothing()
        {
            Publish("changed.txt", "new text");
            Publish("same.txt", "same");
            Publish("ignored.txt", "server copy");
            Publish("sub/added.txt", "added");
            Publish(AutoUpdater.UpdaterFileName, "new updater");
            WriteList("changed.txt", "same.txt", "ignored.txt", "sub/added.txt", AutoUpdater.UpdaterFileName);
            File.WriteAllText(_local + "/changed.txt", "old text");
            File.WriteAllText(_local + "/same.txt", "same");
            File.WriteAllText(_local + "/ignored.txt", "local copy");
            File.WriteAllText(_local + "/" + AutoUpdater.UpdaterFileName, "running updater");
            DateTime sameTime = File.GetLastWriteTimeUtc(_local + "/same.txt");

            var found = new List<string>();
            var completed = new List<AutoUpdater.UpdateCompletedEventArgs>();
            var transfered = new List<int>();
            var updater = Updater(found, completed);
            // Progress is integer percent. With three files to transfer this gives 1*100/3 = 33,
            // 2*100/3 = 66 and 3*100/3 = 100.
            updater.FileTransfered += (s, e) => transfered.Add(e.TransferingInfo.TransferedFileCount * 100 / e.TransferingInfo.TotalFileCount);
            updater.Run();

            // same.txt is missing because its local hash already matches, and ignored.txt because
            // it is in UpdateIgnoreFiles. The list path "sub/added.txt" comes back with a
            // backslash.
            Assert.Equal(new[] { "changed.txt", "sub\\added.txt", AutoUpdater.UpdaterFileName }, found);
            Assert.Equal(new[] { 33, 66, 100 }, transfered);
            Assert.False(completed.Single().IsError, completed.Single().Message);
            Assert.Equal("new text", File.ReadAllText(_local + "/changed.txt"));
            Assert.Equal("added", File.ReadAllText(_local + "/sub/added.txt"));
            Assert.Equal("local copy", File.ReadAllText(_local + "/ignored.txt"));
            // An unchanged write time shows that same.txt was not rewritten.
            Assert.Equal(sameTime, File.GetLastWriteTimeUtc(_local + "/same.txt"));
            // The running updater's own file is left alone, and its new content is stored under
            // NewUpdaterFileName instead.
            Assert.Equal("running updater", File.ReadAllText(_local + "/" + AutoUpdater.UpdaterFileName));
            Assert.Equal("new updater", File.ReadAllText(_local + "/" + AutoUpdater.NewUpdaterFileName));

            found.Clear();
            completed.Clear();
            // The second run finds every hash already matching, so nothing is reported, yet it
            // still completes without error.
            updater.Run();
            Assert.Empty(found);
            Assert.False(completed.Single().IsError);
        }

        [Fact]
        public void AWrongHashOrAMissingFileEndsWithAnError()
        {
            Publish("good.txt", "good");
            // The listed hash is that of the text "other" while the file holds "good", so the
            // download fails verification.
            File.WriteAllText(_remote + "/UpdateList.txt", HashUtility.SHA256(Encoding.UTF8.GetBytes("other")) + "  good.txt\n");
            var found = new List<string>();
            var completed = new List<AutoUpdater.UpdateCompletedEventArgs>();
            Updater(found, completed).Run();
            Assert.True(completed.Single().IsError);
            Assert.False(completed.Single().IsCanceled);
            Assert.Equal("good.txt", completed.Single().TransferingInfo.TransferedFileName);
            // A file whose hash does not match is not placed in the local folder.
            Assert.False(File.Exists(_local + "/good.txt"));

            File.WriteAllText(_remote + "/UpdateList.txt", HashUtility.SHA256(Encoding.UTF8.GetBytes("x")) + "  missing.txt\n");
            completed.Clear();
            Updater(found, completed).Run();
            Assert.True(completed.Single().IsError);
            Assert.Equal("missing.txt", completed.Single().TransferingInfo.TransferedFileName);

            // With no list on the server the run fails before any file transfer, so
            // TransferingInfo is null.
            File.Delete(_remote + "/UpdateList.txt");
            completed.Clear();
            Updater(found, completed).Run();
            Assert.True(completed.Single().IsError);
            Assert.Null(completed.Single().TransferingInfo);
        }

        [Fact]
        public void CancelEndsTheRunWithIsCanceled()
        {
            Publish("one.txt", "1");
            Publish("two.txt", "2");
            WriteList("one.txt", "two.txt");
            var found = new List<string>();
            var completed = new List<AutoUpdater.UpdateCompletedEventArgs>();
            var updater = Updater(found, completed);
            // Cancelling in the first transfer callback stops the run after one.txt, and the
            // completion is then marked as both error and canceled.
            updater.FileTransfered += (s, e) => updater.Cancel();
            updater.Run();
            Assert.True(completed.Single().IsError);
            Assert.True(completed.Single().IsCanceled);
            Assert.True(File.Exists(_local + "/one.txt"));
            Assert.False(File.Exists(_local + "/two.txt"));
        }

        [Fact]
        public void UpdaterWindowChangesItsGridOnlyOnItsOwnThread()
        {
            // The window reads the list from UpdateUri (the test server's WebRoot) into its own folder.
            Publish("window.txt", "window");
            // This list sits at the WebRoot top level, so its path carries the test folder as a
            // prefix, and the window writes that file under AppDirectory.
            File.WriteAllText(Configuration.AppDirectory + "/WebRoot/UpdateList.txt", HashUtility.SHA256(Path.Combine(_remote, "window.txt")) + "  " + _folder + "/window.txt\n");
            int offThread = 0;
            var ui = new System.Threading.Thread(() =>
            {
                var window = new BELDEREN.Updater.BELDERENUpdater(new string[0]);
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var grid = (Control)typeof(BELDEREN.Updater.BELDERENUpdater).GetField("dvUpdateList", flags).GetValue(window);
                var table = (DataTable)typeof(BELDEREN.Updater.BELDERENUpdater).GetField("_dtUpdateList", flags).GetValue(window);
                // A column change made while the grid reports InvokeRequired happened off the
                // window's thread and is counted.
                table.ColumnChanged += (s, e) => { if (grid.InvokeRequired) offThread++; };
                Application.Run(window);
            }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment thread to host the window.
            ui.SetApartmentState(System.Threading.ApartmentState.STA);
            ui.Start();
            try
            {
                // Join returns true only if Application.Run ended, meaning the window closed
                // itself within 60 seconds.
                Assert.True(ui.Join(60000));
                Assert.Equal("window", File.ReadAllText(Configuration.AppDirectory + "/" + _folder + "/window.txt"));
                Assert.Equal(0, offThread);
            }
            finally
            {
                // The list at the WebRoot top level and the folder created under AppDirectory lie
                // outside this test's own folders, so they are removed even when an assertion
                // fails.
                File.Delete(Configuration.AppDirectory + "/WebRoot/UpdateList.txt");
                if (Directory.Exists(Configuration.AppDirectory + "/" + _folder)) Directory.Delete(Configuration.AppDirectory + "/" + _folder, true);
            }
        }

        [Fact]
        public void ClientStarterSwapsInTheNewUpdaterAndRunsIt()
        {
            File.Copy(Configuration.AppDirectory + "/../../bin/iServerManager.Starter.exe", _local + "/iServerManager.Starter.exe");
            File.Copy(Configuration.AppDirectory + "/xunit.console.exe", _local + "/" + AutoUpdater.NewUpdaterFileName);
            File.WriteAllText(_local + "/" + AutoUpdater.UpdaterFileName, "old updater");

            // The starter is run with /RunStarter from the temp folder, next to the old updater
            // file and the new one.
            var starter = Process.Start(new ProcessStartInfo("mono", "\"" + _local + "/iServerManager.Starter.exe\" /RunStarter") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // The stand-in updater (xunit's console, alone in that folder) only fails to load; its output is not read.
            starter.StandardError.ReadToEndAsync();
            starter.StandardOutput.ReadToEnd();
            Assert.True(starter.WaitForExit(60000));
            // Byte-for-byte equality shows the starter replaced the updater file with the contents
            // of NewUpdaterFileName.
            Assert.Equal(File.ReadAllBytes(_local + "/" + AutoUpdater.NewUpdaterFileName), File.ReadAllBytes(_local + "/" + AutoUpdater.UpdaterFileName));
        }
    }
}
