/*
 * Keeps a history of captured image files so that the same image is not taken in twice, and stores
 * it as an XML list with a backup copy. Each entry holds the capture time, six key strings and a
 * SHA-1 hash of the file contents, and a lookup matches only when all six keys and a freshly
 * computed hash agree. Load fills the shared static ListItem from the main file, the backup or an
 * empty list, and it has to run before lookups. AddCapturedFile trims the oldest entries before it
 * appends, and Save writes the list, checks it by reading it back, then copies it to the backup,
 * with up to ten attempts. Once a Save fails completely, ErrFlg makes every later Save in the same
 * process return at once.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Security.Cryptography;
using Plaice.Equipment.Xml;
using Plaice.Equipment.Log;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace SureFile.Model
{
    /// <summary>
    /// Every member is static, so ListItem is one list shared by the whole process, and nothing in
    /// this class locks it.
    /// </summary>
    public static class CapturedImage
    {
        // リストの上限 (10万件)
        public const int MAX_LIST_COUNT = 100000;

        /// <summary>
        /// Load and the constructor of this class both assign this field, so Load can replace the
        /// reference as well as its contents. Code that keeps the old reference will not see
        /// reloaded data.
        /// </summary>
        public static List<CapturedImageDetail> ListItem = new List<CapturedImageDetail>();
        /// <summary>
        /// Only Save sets this flag, after all of its attempts have failed, and nothing here clears
        /// it again.
        /// </summary>
        private static bool ErrFlg = false;

        /// <summary>
        /// ファイル取込履歴リストから指定ファイルを検索
        /// </summary>
        ///
        /// <param name="fileNm">
        /// 画像ファイル名
        /// </param>
        ///
        /// <param name="serialNo">
        /// シリアルNo
        /// </param>
        ///
        /// <param name="originalFileNm">
        /// タブレットアプリで採番された画像ファイル名
        /// </param>
        ///
        /// <param name="mirrorImageType">
        /// ミラー画像モード設定
        /// </param>
        ///
        /// <param name="drawingFlg">
        /// 画面編集
        /// </param>
        ///
        /// <param name="mode">
        /// 加工義認画像か初見用画像かを判断する
        /// </param>
        private static CapturedImageDetail isExistsList(string fileNm, string serialNo, string originalFileNm, string mirrorImageType, string drawingFlg, string mode)
        {
            try
            {
                // The hash is read from the file's current contents on each call and is not taken
                // from a stored value. If the file cannot be read, createHash returns an empty
                // string, and that matches only entries whose Hash is also empty.
                string hash = createHash(originalFileNm);
                //
                // ListItemを順に走査し、指定された検索キーと一致する情報があるかを判定する
                //
                for (int i = 0; i < ListItem.Count; i++)
                {
                    // All six fields have to be equal. If an image comes back with the same name,
                    // serial number, mirror type, drawing flag and mode but different bytes, it
                    // gets a different hash and counts as new.
                    if (
                        // 同一者からの再戻り画像があった場合を考慮し、以下の情報を検索キーに含める
                        (ListItem[i].FileNm == fileNm)
                        && (ListItem[i].SerialNo == serialNo)
                        && (ListItem[i].MirrorImageType == mirrorImageType)
                        && (ListItem[i].DrawingFlg == drawingFlg)
                        && (ListItem[i].Mode == mode)
                        && (ListItem[i].Hash == hash)
                        )
                    {
                        // The first match in list order is returned, so any later duplicates are
                        // never reached.
                        return ListItem[i];
                    }
                }
                return null;
            }
            catch
            {
                // Any exception, for example a null ListItem, is reported the same way as "not
                // found".
                return null;
            }
        }

        /// <summary>
        /// 取込履歴リストに指定ファイルが存在するかどうか確認
        /// </summary>
        ///
        /// <param name="fileNm">
        /// 画像ファイル名
        /// </param>
        ///
        /// <param name="serialNo">
        /// シリアルNo
        /// </param>
        ///
        /// <param name="originalFileNm">
        /// タブレットアプリで採番された画像ファイル名
        /// </param>
        ///
        /// <param name="mirrorImageType">
        /// ミラー画像モード設定
        /// </param>
        ///
        /// <param name="drawingFlg">
        /// 画面編集
        /// </param>
        ///
        /// <param name="mode">
        /// 加工義認画像か初見用画像かを判断する
        /// </param>
        ///
        /// <param name="logFlg">
        /// ログ出力フラグ
        /// true :ログ出力をする
        /// false:ログ出力をしない
        /// </param>
        public static bool IsCaptured(string fileNm, string serialNo, string originalFileNm, string mirrorImageType, string drawingFlg, string mode, bool logFlg)
        {
            try
            {
                // The lookup is delegated to isExistsList, and a null result means no matching
                // entry.
                var chkObj = isExistsList(fileNm, serialNo, originalFileNm, mirrorImageType, drawingFlg, mode);

                if (chkObj != null)
                {
                    // A log entry is written only for a match, and only when logFlg asks for one.
                    if (logFlg)
                        LogWriter.WriteDebug(string.Format("指定ファイルの取込記録が確認されました。(FileNm={0} CapturedDttm={1})", chkObj.FileNm, chkObj.CapturedDttm.ToString()));

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // On failure the method returns false, so the caller treats the file as not yet
                // captured.
                return false;
            }
        }

        /// <summary>
        /// 取込履歴リストに情報を追加する
        /// </summary>
        ///
        /// <param name="fileNm">
        /// 画像ファイル名
        /// </param>
        ///
        /// <param name="serialNo">
        /// シリアルNo
        /// </param>
        ///
        /// <param name="originalFileNm">
        /// タブレットアプリで採番された画像ファイル名
        /// </param>
        ///
        /// <param name="transferredFolder">
        /// 転送先フォルダ名
        /// </param>
        ///
        /// <param name="mirrorImageType">
        /// ミラー画像モード設定
        /// </param>
        ///
        /// <param name="drawingFlg">
        /// 画面編集
        /// </param>
        ///
        /// <param name="mode">
        /// 加工義認画像か初見用画像かを判断する<para />
        /// </param>
        public static bool AddCapturedFile(string fileNm, string serialNo, string originalFileNm, string transferredFolder, string mirrorImageType, string drawingFlg, string mode)
        {
            // RemoveOld runs before the add, so the count stays at or below MAX_LIST_COUNT
            // afterwards. For example, at 100000 entries one is removed, leaving 99999, and the
            // add brings the count back to 100000.
            try
            {
                // 取込リストが上限を超えている場合、古い情報を削除する
                RemoveOld();

                // 取込時間、取込リスト情報を取得する
                CapturedImageDetail file = new CapturedImageDetail(fileNm, serialNo, originalFileNm, transferredFolder, mirrorImageType, drawingFlg, mode);

                // This method does no duplicate check. An entry that IsCaptured would already find
                // is added a second time.
                ListItem.Add(file);
                LogWriter.Write(string.Format("取込リストに情報を追加しました。(FileNm={0} CapturedDttm={1})", file.FileNm, file.CapturedDttm.ToString()));

                // The entry exists only in memory until Save writes the list to disk.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// List数が上限に達していた場合に、古い情報を削除
        /// </summary>
        public static void RemoveOld()
        {
            // Exceptions are swallowed here, so a failed trim lets the add go ahead with the list
            // left as it was.
            try
            {
                // 取込リスト数が上限値を下回るまで繰り返し削除
                while (ListItem.Count >= MAX_LIST_COUNT)
                {
                    // Each pass scans the whole list for the smallest CapturedDttm. When times are
                    // equal, the earliest entry in list order wins because the comparison is
                    // strict.
                    CapturedImageDetail rmFile = ListItem[0];

                    // 取込日時の一番古い情報を取得
                    for (int i = 1; i < ListItem.Count; i++)
                    {
                        if (ListItem[i].CapturedDttm < rmFile.CapturedDttm)
                            rmFile = ListItem[i];
                    }

                    LogWriter.Write(string.Format("取込リストが上限に達しました（最大{0}件）。古い情報を削除します（FileNm={1} CapturedDttm={2}）。", MAX_LIST_COUNT, rmFile.FileNm, rmFile.CapturedDttm.ToString()));
                    // Remove deletes the first element equal to rmFile. CapturedImageDetail has no
                    // Equals override, so this is the same object the scan found.
                    ListItem.Remove(rmFile);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 取込リストの取得
        /// </summary>
        ///
        /// <param name="path">
        /// パス
        /// </param>
        ///
        /// <param name="copyPath">
        /// バックアップファイルのパス
        /// </param>
        public static void Load(String path, string copyPath)
        {
            // The list is restored in this order: the main file, then the backup if the main file
            // is missing, too small or unreadable, and finally an empty list.
            try
            {
                // 保存パスに取込リストが存在するか
                if (File.Exists(path))
                {
                    Serializer XmlSerializer = new Serializer();

                    // ファイルサイズが極端に小さい(xmlしっかり出来てるかどうか)ならば、DIフォルダ内xmlファイルを消す。
                    var fileInfo = new System.IO.FileInfo(path);
                    // A main file of 170 bytes or less is treated as broken and deleted. Setting
                    // ListItem to null sends control to the branch that reads the backup.
                    if (fileInfo.Length <= 170)
                    {
                        File.Delete(path);
                        LogWriter.Write(string.Format("ファイルサイズが0バイトの為、取込リストを削除しました。（ファイル：{0}）。", path));
                        ListItem = null;
                    }
                    else
                    {
                        ListItem.Clear();
                        // The deserializer can return null, and the null check below handles that
                        // case.
                        ListItem = XmlSerializer.XmlFileToSerialize<List<CapturedImageDetail>>(path);
                    }
                    if (ListItem != null)   // 取込リストが取得出来た場合
                    {
                        // バックアップファイルが無い場合、バックアップファイルを作成する
                        if (!File.Exists(copyPath))
                        {
                            // A backup is made from the main file only when no backup exists yet,
                            // so an existing backup is not overwritten at this point.
                            createBackup(path, copyPath);
                        }

                        // バックアップファイルのリストを取得しておく
                        // If the backup cannot be read, it is rebuilt from the main file and read
                        // again. The comparison below then sees two equal counts.
                        List<CapturedImageDetail> tmpBackupList = XmlSerializer.XmlFileToSerialize<List<CapturedImageDetail>>(copyPath);

                        // バックアップファイルが不正な状態の場合、取込リストからバックアップファイルを作成しなおす
                        if (tmpBackupList == null)
                        {
                            createBackup(path, copyPath);
                            tmpBackupList = XmlSerializer.XmlFileToSerialize<List<CapturedImageDetail>>(copyPath);
                        }

                        // 取込リストとバックアップファイルのリスト数に差異がないか確認し、
                        // バックアップファイルの方が多ければバックアップファイルを参考に取込リストを作成する
                        if (ListItem.Count < tmpBackupList.Count)
                        {
                            // Only a backup holding more entries wins. A main list holding more was
                            // saved after the backup's last copy, and is kept.
                            ListItem = new List<CapturedImageDetail>(tmpBackupList);
                            // For example, if the main file holds 120 entries and the backup holds
                            // 150, the list becomes a copy of the 150 backup entries.
                            LogWriter.Write(string.Format("取込リストに異常を検知した為、バックアップファイルからデータを取得しました（ファイル：{0}）。", path));
                        }

                        LogWriter.Write(string.Format("取込リストをロードしました（ファイル：{0} リスト件数：{1}）。", path, ListItem.Count));
                    }
                    else            // 取込リストが取得出来ない場合
                    {
                        ListItem = new List<CapturedImageDetail>();

                        // 取込リストは取得出来ないかもしれないが、バックアップファイルが残っている場合はバックアップファイルからデータを取得しておく
                        if (File.Exists(copyPath))
                        {
                            ListItem.Clear();
                            // If the backup cannot be read either, ListItem is null here, and the
                            // final check below replaces it with an empty list.
                            ListItem = XmlSerializer.XmlFileToSerialize<List<CapturedImageDetail>>(copyPath);
                            LogWriter.Write(string.Format("取込リストに異常を検知した為、バックアップファイルからデータを取得しました（ファイル：{0}）。", path));
                        }
                        else
                        {
                            LogWriter.Write(string.Format("取込リストに異常があり、バックアップファイルも存在しない為、取込リストを再構築します。"));
                        }
                    }
                }
                // 取込リストは存在しないが、バックアップファイルがあった場合の情報出力
                else if (File.Exists(copyPath))
                {
                    Serializer XmlSerializer = new Serializer();

                    ListItem.Clear();
                    // The main file is missing, so the backup alone is the source. A null result
                    // is handled by the check below.
                    ListItem = XmlSerializer.XmlFileToSerialize<List<CapturedImageDetail>>(copyPath);
                    LogWriter.Write(string.Format("取込リストが存在しない為、バックアップファイルからデータを取得しました（ファイル：{0}）。", copyPath));
                }
                else
                {
                    LogWriter.Write(string.Format("取込リスト及びバックアップファイルが存在しない為、取込リストを再構築します。"));
                }

                // This guard means that every normal return from Load leaves ListItem as a
                // non-null list.
                if (ListItem == null)
                {
                    ListItem = new List<CapturedImageDetail>();
                    LogWriter.Write("取込リスト及びバックアップファイルに異常があった為、取込リストを再構築します。");
                }
            }
            catch
            {
                // Any exception shows an error dialog and then throws FileLoadException, so the
                // caller must handle a load that failed. ListItem is left in whatever state it had
                // reached.
                LogWriter.Write(string.Format("取込リストのロードに失敗しました（ファイル：{0}）。", path));

                MessageBox.Show(global::SureFile.Properties.Resources.Meesage_CupturedNotReadExceptionErr, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new FileLoadException();
            }
        }

        /// <summary>
        /// 取込リストの保存
        /// </summary>
        ///
        /// <param name="path">
        /// パス
        /// </param>
        ///
        /// <param name="copyPath">
        /// バックアップファイルのパス
        /// </param>
        public static void Save(String path, string copyPath)
        {
            // 既にエラーが起こっている場合は保存せず戻る
            if (ErrFlg)
                return;

            // If ListItem is null, the loop is skipped and control goes straight to the error
            // dialog and the exception.
            if (ListItem != null)
            {
                // There are up to 10 attempts, with a 3000 ms sleep before each retry, so the
                // calling thread can be blocked for up to 27 seconds in total.
                const int retryCount = 10;

                for (int i = 0; i < retryCount; i++)
                {
                    // リトライ時はスレッドを待機する
                    if (i > 0)
                        System.Threading.Thread.Sleep(3000);

                    // 保存パスにファイルを作成し取込リストの保存
                    Serializer XmlSerializer = new Serializer();
                    // The serializer's result is only logged. Whether the write really succeeded
                    // is decided by checkCaptureList reading the file back.
                    if (XmlSerializer.SerializeToXmlFile(ListItem, path))
                        LogWriter.Write(string.Format("取込リストをセーブしました（ファイル：{0} リスト件数：{1}）。", path, ListItem.Count));
                    else
                        LogWriter.Write("取込リストのセーブに失敗しました。");

                    // 取込リストとバックアップファイルの保存ファイルに異常が無いか確認し、バックアップファイルを保存する。
                    if (checkCaptureList(path, copyPath))
                    {
                        // Save returns only when both the read-back check and the backup copy
                        // succeed; otherwise it tries again.
                        if (createBackup(path, copyPath))
                            return;
                    }
                }
            }

            // This point is reached after all attempts have failed, or when ListItem is null. The
            // dialog is shown first, then the flag is set, and then the exception is thrown.
            MessageBox.Show(global::SureFile.Properties.Resources.Meesage_CupturedNotWriteExceptionErr, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // 2回目以降実行しないための処理を追加しています。
            ErrFlg = true;

            // A plain Exception with no message is thrown, so callers cannot tell this failure
            // from other errors by its type.
            throw new Exception();
        }


        /// <summary>
        /// 取込リストの保存を行った結果を比較し、取込リストが不正値になっていたら保存をやり直す
        /// </summary>
        ///
        /// <param name="path">
        /// パス
        /// </param>
        ///
        /// <param name="copyPath">
        /// バックアップファイルのパス
        /// </param>
        ///
        /// <remarks>
        /// 取込リストに異常がなければ、バックアップファイルを作成する一方、<br />
        /// バックアップファイルに異常が見つかれば、正常な取込リストから再度バックアップファイルを作成する流れ<para />
        /// バックアップファイルを作成する際は、バックアップファイルも正常な値だった場合は上書きしない（正常な情報を消さないため）<para />
        /// 異常が無く終了した場合はTrueを返す<para />
        /// </remarks>
        public static bool checkCaptureList(String path, string copyPath)
        {
            // Only entry counts are compared, never the contents of the entries. Any read failure
            // ends up in the catch block and returns false.
            try
            {
                Serializer XmlSerializer = new Serializer();
                // 取込リスト
                List<CapturedImageDetail> tmpCheckList = XmlSerializer.XmlFileToSerialize<List<CapturedImageDetail>>(path);

                // If the read-back count differs from the in-memory list, the write is treated as
                // incomplete, and Save tries again without touching the backup.
                if (tmpCheckList.Count != ListItem.Count)
                {
                    return false;
                }
                else
                {
                    // バックアップファイルが無い場合は、そのまま終了
                    if (!File.Exists(copyPath))
                        return true;

                    // A missing backup or a backup that cannot be read returns true, which lets
                    // Save replace it with a copy of the main file.
                    List<CapturedImageDetail> tmpBackupList = XmlSerializer.XmlFileToSerialize<List<CapturedImageDetail>>(copyPath);

                    if (tmpBackupList == null)
                        return true;

                    // A main file with fewer entries than the backup returns false, so the backup
                    // is not overwritten. For example, with a main file of 50 entries and a backup
                    // of 60, the 60 entries are kept.
                    if (tmpCheckList.Count < tmpBackupList.Count)
                        return false;
                    else
                        return true;
                }
            }
            catch
            {
                LogWriter.Write(string.Format("取込リストの保存に失敗しています。（ファイル：{0}）。", path));
                return false;
            }
        }

        /// <summary>
        /// バックアップファイル作成
        /// </summary>
        ///
        /// <param name="path">
        /// パス
        /// </param>
        ///
        /// <param name="copyPath">
        /// バックアップファイルのパス
        /// </param>
        public static bool createBackup(String path, string copyPath)
        {
            // File.Copy is called with overwrite set to true, and any exception, such as a missing
            // source or a locked target, turns into a false result.
            try
            {
                // バックアップファイルにコピー
                File.Copy(path, copyPath, true);

                // The copy overwrites copyPath. The result tells the caller whether the backup
                // was created.
                LogWriter.Write(string.Format("取込リストのバックアップファイルを作成しました。（ファイル：{0}）。", path));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ハッシュ値を生成する
        /// </summary>
        ///
        /// <param name="path">
        /// パス
        /// </param>
        public static string createHash(String path)
        {
            // FileShare.ReadWrite lets the file be hashed even while another handle has it open
            // for writing.
            try
            {
                string retStr = string.Empty;

                using (System.IO.FileStream fs = new System.IO.FileStream(
                    path,
                    System.IO.FileMode.Open,
                    System.IO.FileAccess.Read,
                    System.IO.FileShare.ReadWrite))
                {
                    // The HashAlgorithm instance is never disposed here; only the file stream is
                    // released by the using block.
                    HashAlgorithm sha1 = new SHA1CryptoServiceProvider();
                    byte[] hashData = sha1.ComputeHash(fs);
                    // SHA-1 gives 20 bytes. BitConverter produces dashed uppercase hex, and this
                    // line turns it into 40 lowercase characters without dashes, so the bytes AB
                    // and 01 become "ab01".
                    retStr = BitConverter.ToString(hashData).ToLower().Replace("-", "");
                }

                return retStr;
            }
            catch
            {
                // Any failure, including a missing file, returns an empty string instead of
                // throwing.
                return string.Empty;
            }
        }

        /// <summary>
        /// リストの比較クラス
        /// </summary>
        public class DatetimeComparer : IComparer<CapturedImageDetail>
        {
            /// <summary>
            /// DateTime型で比較する
            /// </summary>
            ///
            /// <param name="x">
            /// 比較用の情報
            /// </param>
            ///
            /// <param name="y">
            /// 比較用の情報
            /// </param>
            public int Compare(CapturedImageDetail x, CapturedImageDetail y) {
                // The comparer sorts by CapturedDttm in ascending order, so the oldest entries
                // come first. Passing null for x or y throws.
                return x.CapturedDttm.CompareTo(y.CapturedDttm);
            }
        }
    }

    /// <summary>
    /// 取込リストの情報<para />
    /// メンバ名が同一の変数を使用しているものの変数名が違う場合、<br />
    /// その変数名で上書きされてしまうので注意
    /// </summary>
    ///
    /// <remarks>
    /// ○形式：<para />
    /// 01 取込日時 (DateTime)<para />
    /// 02 画像ファイル名 (String)<para />
    /// 03 シリアルNo (string)<para />
    /// 04 タブレットアプリで採番された画像ファイル名 (String)<para />
    /// 05 転送先フォルダ名 (String)<para />
    /// 06 ミラー画像モード設定 (String)<para />
    /// 07 画面編集 (String)<para />
    /// 08 加工義認画像か初見用画像かを判断する (String)<para />
    /// 09 ハッシュ値 (String)<para />
    /// </remarks>
    [Serializable]
    public class CapturedImageDetail
    {
        /// <summary>
        /// <param>01 取込日時 (DateTime)</param>
        /// </summary>
        [XmlAttribute()]
        public DateTime CapturedDttm;

        /// <summary>
        /// <param>02 画像ファイル名 (String)</param>
        /// </summary>
        [XmlAttribute()]
        public string FileNm;

        /// <summary>
        /// <param>03 シリアルNo (string)</param>
        /// </summary>
        [XmlAttribute()]
        public string SerialNo;

        /// <summary>
        /// <param>04 タブレットアプリで採番された画像ファイル名 (String)</param>
        /// </summary>
        [XmlAttribute()]
        public string OriginalFileNm;

        /// <summary>
        /// <param>05 転送先フォルダ名 (String)</param>
        /// </summary>
        [XmlAttribute()]
        public string TransferredFolder;

        /// <summary>
        /// <param>06 ミラー画像モード設定 (String)</param>
        /// </summary>
        [XmlAttribute()]
        public string MirrorImageType;

        /// <summary>
        /// <param>07 画面編集 (String)</param>
        /// </summary>
        [XmlAttribute()]
        public string DrawingFlg;

        /// <summary>
        /// <param>08 加工義認画像か初見用画像かを判断する (String)</param>
        /// </summary>
        [XmlAttribute()]
        public string Mode;

        /// <summary>
        /// <param>09 ハッシュ値 (String)</param>
        /// </summary>
        [XmlAttribute()]
        public string Hash;

        /// <summary>
        /// 初期化処理<para />
        /// XmlSerializerで使用するため、引数なしのパブリックなコンストラクタも必要
        /// </summary>
        public CapturedImageDetail()
        {
            // XmlSerializer creates the entry with this constructor and then sets the attributes
            // found in the XML. Attributes missing from the file keep these defaults, including
            // the load time as CapturedDttm.
            CapturedDttm = DateTime.Now;
            FileNm = string.Empty;
            SerialNo = string.Empty;
            OriginalFileNm = string.Empty;
            TransferredFolder = string.Empty;
            MirrorImageType = string.Empty;
            DrawingFlg = string.Empty;
            Mode = string.Empty;
            Hash = string.Empty;
        }

        /// <summary>
        /// 初期化処理<para />
        /// 引数で初期化する
        /// </summary>
        public CapturedImageDetail(string fileNm, string serialNo, string originalFileNm, string transferredFolder, string mirrorImageType, string drawingFlg, string mode)
        {
            // This construction time is the value RemoveOld uses to find the oldest entry.
            CapturedDttm = DateTime.Now;                    // 取込日時は自動で作成される
            FileNm = fileNm;
            SerialNo = serialNo;
            OriginalFileNm = originalFileNm;
            TransferredFolder = transferredFolder;
            MirrorImageType = mirrorImageType;
            DrawingFlg = drawingFlg;
            Mode = mode;
            // The hash reflects the file's contents at the moment the entry is added. If the file
            // cannot be read, the stored value is an empty string.
            Hash = CapturedImage.createHash(originalFileNm);    // ハッシュ生成
        }
    }


}
