/*
 * Tests CapturedImage's shared static list through loading, saving, adding, lookup, hashing,
 * trimming and the error dialogs, each test in its own temporary folder. The list and the private
 * ErrFlg are static and outlive each test instance, so the constructor resets ListItem and the
 * assembly attribute runs the tests one at a time. Helpers write image files, add entries under
 * serial SN1 with "0", "0", "0", and count entries read back through Serializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Plaice.Equipment.Xml;
using SureFile.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SureFile.Tests
{
    public class CapturedImageTests : IDisposable
    {
        /// <summary>
        /// A new Guid per test instance keeps leftovers from one test out of another's folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "SureFile.Tests." + Guid.NewGuid().ToString("N"));
        private string listPath => Path.Combine(dir, "list.xml");
        private string backupPath => Path.Combine(dir, "backup.xml");

        public CapturedImageTests()
        {
            Directory.CreateDirectory(dir);
            // xUnit builds a new instance for each test, but the static list would otherwise carry
            // entries over.
            CapturedImage.ListItem = new List<CapturedImageDetail>();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string image(string name, string content)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, content);
            return path;
        }

        private void add(string name)
        {
            // Each file's content is its own name, so a.jpg and b.jpg get different hashes.
            Assert.True(CapturedImage.AddCapturedFile(name, "SN1", image(name, name), dir, "0", "0", "0"));
        }

        private static int countIn(string path)
        {
            // Serializer gives null for a missing or unreadable file, so Count then throws and
            // fails the test rather than reporting zero.
            return new Serializer().XmlFileToSerialize<List<CapturedImageDetail>>(path).Count;
        }

        /// <summary>Saves a.jpg and b.jpg as the list and its backup, then empties the list in memory.</summary>
        private void saveTwo()
        {
            add("a.jpg");
            add("b.jpg");
            CapturedImage.Save(listPath, backupPath);
            // With the list emptied, whatever a later Load yields can only come from the files.
            CapturedImage.ListItem = new List<CapturedImageDetail>();
        }

        // Job 1
        [Fact]
        public void Load_ReadsTheSavedListAndMakesTheMissingBackup()
        {
            saveTwo();
            // Removing only the backup checks that Load makes it again, with both entries.
            File.Delete(backupPath);

            CapturedImage.Load(listPath, backupPath);

            Assert.Equal(new[] { "a.jpg", "b.jpg" }, CapturedImage.ListItem.Select(d => d.FileNm));
            // The expected hash is computed again from the file, so Load must keep the stored
            // hash.
            Assert.Equal(CapturedImage.createHash(Path.Combine(dir, "a.jpg")), CapturedImage.ListItem[0].Hash);
            Assert.Equal(2, countIn(backupPath));
        }

        // Job 2
        [Fact]
        public void Save_WritesTheListAndItsBackup()
        {
            add("a.jpg");

            CapturedImage.Save(listPath, backupPath);

            Assert.Equal(1, countIn(listPath));
            // Byte-for-byte equality shows the backup is a copy of the written list.
            Assert.Equal(File.ReadAllBytes(listPath), File.ReadAllBytes(backupPath));
        }

        // Job 3
        [Fact]
        public void AddCapturedFile_RecordsTheEntryStampedNowWithTheFileHash()
        {
            DateTime before = DateTime.Now;
            string original = image("orig.jpg", "abc");

            Assert.True(CapturedImage.AddCapturedFile("a.jpg", "SN1", original, dir, "1", "2", "3"));

            CapturedImageDetail entry = Assert.Single(CapturedImage.ListItem);
            // The hash is the one that the CreateHash test expects for content "abc".
            Assert.Equal(new[] { "a.jpg", "SN1", original, dir, "1", "2", "3", "a9993e364706816aba3e25717850c26c9cd0d89d" },
                new[] { entry.FileNm, entry.SerialNo, entry.OriginalFileNm, entry.TransferredFolder, entry.MirrorImageType, entry.DrawingFlg, entry.Mode, entry.Hash });
            Assert.InRange(entry.CapturedDttm, before, DateTime.Now);
        }

        // Job 4
        [Fact]
        public void IsCaptured_MatchesOnlyTheRecordedKeys()
        {
            add("a.jpg");
            string original = Path.Combine(dir, "a.jpg");

            Assert.True(CapturedImage.IsCaptured("a.jpg", "SN1", original, "0", "0", "0", true));
            Assert.False(CapturedImage.IsCaptured("a.jpg", "SN2", original, "0", "0", "0", true));
            // A change to the serial number alone, or to the last of the three mode values alone,
            // is enough to miss.
            Assert.False(CapturedImage.IsCaptured("a.jpg", "SN1", original, "0", "0", "1", true));
        }

        // Job 5
        [Fact]
        public void DatetimeComparer_SortsByCaptureTime()
        {
            DateTime start = new DateTime(2026, 1, 1);
            // Because 17 and 40 share no factor, i*17 mod 40 shuffles 0 to 39 without repeats: i =
            // 0, 1, 2, 3 give keys 0, 17, 34, 11.
            List<CapturedImageDetail> list = Enumerable.Range(0, 40).OrderBy(i => (i * 17) % 40)
                .Select(i => new CapturedImageDetail { CapturedDttm = start.AddMinutes(i) }).ToList();

            list.Sort(new CapturedImage.DatetimeComparer());

            Assert.Equal(Enumerable.Range(0, 40).Select(i => start.AddMinutes(i)), list.Select(d => d.CapturedDttm));
        }

        [Fact]
        public void IsCaptured_IsFalseOnceTheFileContentChanges()
        {
            add("a.jpg");

            // Same path and name, new content, so the stored hash no longer matches the file.
            image("a.jpg", "changed");

            Assert.False(CapturedImage.IsCaptured("a.jpg", "SN1", Path.Combine(dir, "a.jpg"), "0", "0", "0", false));
        }

        [Fact]
        public void CreateHash_GivesSha1HexAndEmptyForAMissingFile()
        {
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", CapturedImage.createHash(image("abc.jpg", "abc")));
            // A missing file yields an empty string rather than an exception.
            Assert.Equal(string.Empty, CapturedImage.createHash(Path.Combine(dir, "missing.jpg")));
        }

        [Fact]
        public void AddCapturedFile_AtMaxListCountDropsTheOldestEntry()
        {
            DateTime start = new DateTime(2026, 1, 1);
            // Entry 500 is stamped one second before the others, so it is the oldest although it
            // sits mid-list; its removal shows trimming goes by time, not position.
            CapturedImage.ListItem = Enumerable.Range(0, CapturedImage.MAX_LIST_COUNT)
                .Select(i => new CapturedImageDetail { FileNm = "old" + i, CapturedDttm = start.AddSeconds(i == 500 ? -1 : i) }).ToList();

            add("new.jpg");

            Assert.Equal(CapturedImage.MAX_LIST_COUNT, CapturedImage.ListItem.Count);
            Assert.DoesNotContain(CapturedImage.ListItem, d => d.FileNm == "old500");
            Assert.Equal("new.jpg", CapturedImage.ListItem.Last().FileNm);
        }

        [Fact]
        public void CheckCaptureList_RefusesAWrittenListShorterThanTheBackup()
        {
            saveTwo();
            // saveTwo emptied the list, so the list file written here holds one entry against the
            // backup's two.
            add("a.jpg");
            new Serializer().SerializeToXmlFile(CapturedImage.ListItem, listPath);

            Assert.False(CapturedImage.checkCaptureList(listPath, backupPath));
        }

        [Fact]
        public void Save_TriesAgainWhenTheBackupCannotBeCopied()
        {
            string laterBackup = Path.Combine(dir, "later", "backup.xml");
            add("a.jpg");
            // The backup's folder appears only after about a second, so Save's first copy fails
            // and only a retry can succeed; the Wait lets the task finish before Dispose deletes
            // the folder.
            var makeFolder = System.Threading.Tasks.Task.Delay(1000).ContinueWith(t => Directory.CreateDirectory(Path.GetDirectoryName(laterBackup)));

            CapturedImage.Save(listPath, laterBackup);

            Assert.Equal(File.ReadAllBytes(listPath), File.ReadAllBytes(laterBackup));
            makeFolder.Wait();
        }

        // Load's recoveries: the list is missing, too short, unreadable or off count, or neither file can be read.
        [Fact]
        public void Load_TakesTheBackupWhenTheListIsMissing()
        {
            saveTwo();
            File.Delete(listPath);

            CapturedImage.Load(listPath, backupPath);

            Assert.Equal(2, CapturedImage.ListItem.Count);
        }

        [Fact]
        public void Load_DeletesAListOf170BytesOrLessAndTakesTheBackup()
        {
            saveTwo();
            // An empty list serializes to a document small enough to fall within the 170-byte
            // limit checked next.
            new Serializer().SerializeToXmlFile(new List<CapturedImageDetail>(), listPath);
            Assert.InRange(new FileInfo(listPath).Length, 1, 170);

            CapturedImage.Load(listPath, backupPath);

            Assert.False(File.Exists(listPath));
            Assert.Equal(2, CapturedImage.ListItem.Count);
        }

        [Fact]
        public void Load_TakesTheBackupWhenTheListIsUnreadable()
        {
            saveTwo();
            // 400 bytes passes the size check, so this reaches the failure to parse.
            File.WriteAllText(listPath, new string('x', 400));

            CapturedImage.Load(listPath, backupPath);

            Assert.Equal(2, CapturedImage.ListItem.Count);
        }

        [Fact]
        public void Load_TakesABackupLongerThanTheListButKeepsALongerList()
        {
            saveTwo();
            // After saveTwo the in-memory list holds only c.jpg, so the written list has one entry
            // against the backup's two and Load takes the backup.
            add("c.jpg");
            new Serializer().SerializeToXmlFile(CapturedImage.ListItem, listPath);
            Assert.True(new FileInfo(listPath).Length > 170);

            CapturedImage.Load(listPath, backupPath);

            Assert.Equal(new[] { "a.jpg", "b.jpg" }, CapturedImage.ListItem.Select(d => d.FileNm));

            // Now the list holds three entries against the backup's two, so Load keeps the list.
            add("c.jpg");
            new Serializer().SerializeToXmlFile(CapturedImage.ListItem, listPath);

            CapturedImage.Load(listPath, backupPath);

            Assert.Equal(new[] { "a.jpg", "b.jpg", "c.jpg" }, CapturedImage.ListItem.Select(d => d.FileNm));
        }

        [Fact]
        public void Load_StartsEmptyWhenNeitherFileCanBeRead()
        {
            // Neither file exists yet.
            CapturedImage.Load(listPath, backupPath);

            Assert.Empty(CapturedImage.ListItem);

            File.WriteAllText(listPath, new string('x', 400));
            // The list is too long for the size check but unreadable, and a one-character backup
            // is unreadable as well.
            File.WriteAllText(backupPath, "x");

            CapturedImage.Load(listPath, backupPath);

            Assert.Empty(CapturedImage.ListItem);
        }

        // Failures: each shows its dialog, closed here by a timer that ticks inside the dialog's modal loop.
        private static List<string> closeDialogsDuring(Action call)
        {
            var shown = new List<string>();
            // A Windows Forms timer ticks through the message loop, which the modal dialog keeps
            // running, so ticks arrive while the dialog blocks call.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot, since closing a form changes OpenForms during the
                    // loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Mono's MessageBox form keeps its message in this field.
                        shown.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                };
                timer.Start();
                call();
            }
            return shown;
        }

        [Fact]
        public void Load_ShowsTheReadErrorAndThrowsWhenTheBackupCanBeNeitherMadeNorRead()
        {
            add("a.jpg");
            CapturedImage.Save(listPath, backupPath);

            List<string> shown = closeDialogsDuring(() =>
                Assert.Throws<FileLoadException>(() => CapturedImage.Load(listPath, Path.Combine(dir, "missing", "backup.xml"))));

            Assert.Equal(new[] { "エラー: 取込リストの読込みに失敗しました。操作を終了します。システム管理者へご連絡ください。" }, shown);
        }

        [Fact]
        public void Save_ShowsTheWriteErrorAfterItsRetriesThrowsAndSkipsLaterSaves()
        {
            // ErrFlg is private and static, so it is reached by reflection to be reset afterwards.
            FieldInfo errFlg = typeof(CapturedImage).GetField("ErrFlg", BindingFlags.NonPublic | BindingFlags.Static);
            add("a.jpg");
            try
            {
                List<string> shown = closeDialogsDuring(() =>
                    Assert.Throws<Exception>(() => CapturedImage.Save(Path.Combine(dir, "missing", "list.xml"), backupPath)));

                Assert.Equal(new[] { "エラー: 取込リストの保存に失敗しました。処理を中断します。システム管理者へご連絡ください。" }, shown);
                // With valid paths, nothing is written after the failure, which shows later saves
                // are skipped.
                CapturedImage.Save(listPath, backupPath);
                Assert.False(File.Exists(listPath));
            }
            finally
            {
                // Clearing the flag in finally keeps the skipping from reaching the tests that
                // follow.
                errFlg.SetValue(null, false);
            }
        }
    }
}
