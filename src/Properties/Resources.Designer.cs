namespace SureFile.Properties
{


    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SureFile.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///    system.media.soundLocation に類似した System.IO.UnmanagedMemoryStream を検索します。
        /// </summary>
        internal static System.IO.UnmanagedMemoryStream CompleteSound
        {
            get
            {
                return ResourceManager.GetStream("CompleteSound", resourceCulture);
            }
        }

        /// <summary>
        ///   「読み込みに失敗しました」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrMessage_ImportError
        {
            get
            {
                return ResourceManager.GetString("ErrMessage_ImportError", resourceCulture);
            }
        }

        /// <summary>
        ///   「画像件数が最大値を超えています。
        ///撮影件数：{0}
        ///画像最大値：{1}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrMessage_InputCheckErr0001
        {
            get
            {
                return ResourceManager.GetString("ErrMessage_InputCheckErr0001", resourceCulture);
            }
        }

        /// <summary>
        ///   「画像1件あたりのREV数が上限値を超えています。
        ///返却版序数：{0}
        ///返却版序数上限：{1}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrMessage_InputCheckErr0002
        {
            get
            {
                return ResourceManager.GetString("ErrMessage_InputCheckErr0002", resourceCulture);
            }
        }

        /// <summary>
        ///   「画像1件あたりのREV数が上限値を超えています。
        ///返却版序数：{0}
        ///返却版序数上限：{1}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrMessage_InputCheckErr0003
        {
            get
            {
                return ResourceManager.GetString("ErrMessage_InputCheckErr0003", resourceCulture);
            }
        }

        /// <summary>
        ///   「画像1件あたりのREV数が上限値を超えています。
        ///返却版序数：{0}
        ///返却版序数上限：{1}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrMessage_InputCheckErr0004
        {
            get
            {
                return ResourceManager.GetString("ErrMessage_InputCheckErr0004", resourceCulture);
            }
        }

        /// <summary>
        ///   「画像1件あたりのREV数が上限値を超えています。
        ///返却版序数：{0}
        ///返却版序数上限：{1}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrMessage_InputCheckErr0005
        {
            get
            {
                return ResourceManager.GetString("ErrMessage_InputCheckErr0005", resourceCulture);
            }
        }

        /// <summary>
        ///   「画像1件あたりのREV数が上限値を超えています。
        ///返却版序数：{0}
        ///返却版序数上限：{1}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrMessage_InputCheckErr0006
        {
            get
            {
                return ResourceManager.GetString("ErrMessage_InputCheckErr0006", resourceCulture);
            }
        }

        /// <summary>
        ///   「画像1件あたりのREV数が上限値を超えています。
        ///返却版序数：{0}
        ///返却版序数上限：{1}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrMessage_InputCheckErr0007
        {
            get
            {
                return ResourceManager.GetString("ErrMessage_InputCheckErr0007", resourceCulture);
            }
        }

        /// <summary>
        ///   「SureFile設定」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormCaption_Settings
        {
            get
            {
                return ResourceManager.GetString("FormCaption_Settings", resourceCulture);
            }
        }

        /// <summary>
        ///   「SureFile_HelpJA.pdf」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HelpFileName
        {
            get
            {
                return ResourceManager.GetString("HelpFileName", resourceCulture);
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap IconImg78
        {
            get
            {
                object obj = ResourceManager.GetObject("IconImg78", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   「取込リストの読込みに失敗しました。操作を終了します。システム管理者へご連絡ください。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Meesage_CupturedNotReadExceptionErr
        {
            get
            {
                return ResourceManager.GetString("Meesage_CupturedNotReadExceptionErr", resourceCulture);
            }
        }

        /// <summary>
        ///   「取込リストの保存に失敗しました。処理を中断します。システム管理者へご連絡ください。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Meesage_CupturedNotWriteExceptionErr
        {
            get
            {
                return ResourceManager.GetString("Meesage_CupturedNotWriteExceptionErr", resourceCulture);
            }
        }

        /// <summary>
        ///   「ファイル監視処理中にエラーが発生しました。操作を終了します。システム管理者へご連絡ください。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Meesage_FileSystemWatcherExceptionErr
        {
            get
            {
                return ResourceManager.GetString("Meesage_FileSystemWatcherExceptionErr", resourceCulture);
            }
        }

        /// <summary>
        ///   「取り込んだファイルを保存するフォルダーが存在しません。処理を中断します。システム管理者へご連絡ください。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Meesage_TransferDirectoryNoneExceptionErr
        {
            get
            {
                return ResourceManager.GetString("Meesage_TransferDirectoryNoneExceptionErr", resourceCulture);
            }
        }

        /// <summary>
        ///   「ファイル転送中にエラーが発生しました。（エラー内容：{0}）。処理を中断します。システム管理者へご連絡ください。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Meesage_TransferExceptionErr
        {
            get
            {
                return ResourceManager.GetString("Meesage_TransferExceptionErr", resourceCulture);
            }
        }

        /// <summary>
        ///   「「{0}」から取込を行いますか？」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_AskImport
        {
            get
            {
                return ResourceManager.GetString("Message_AskImport", resourceCulture);
            }
        }

        /// <summary>
        ///   「取込対象フォルダー「{0}」配下のファイルをすべて読込みます。よろしいですか」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_AskImportDirectory
        {
            get
            {
                return ResourceManager.GetString("Message_AskImportDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   「すでに起動しています。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_DoubleBoot
        {
            get
            {
                return ResourceManager.GetString("Message_DoubleBoot", resourceCulture);
            }
        }

        /// <summary>
        ///   「設定ファイルの読込みに問題があったため、プログラムを終了します。システム管理者へ連絡してください。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_ErrorEndApplication
        {
            get
            {
                return ResourceManager.GetString("Message_ErrorEndApplication", resourceCulture);
            }
        }

        /// <summary>
        ///   「SureFile の設定を取得しました。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_ImportSureFileSetting
        {
            get
            {
                return ResourceManager.GetString("Message_ImportSureFileSetting", resourceCulture);
            }
        }

        /// <summary>
        ///   「SureFile 撮影完了！」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_NoticeTransfer
        {
            get
            {
                return ResourceManager.GetString("Message_NoticeTransfer", resourceCulture);
            }
        }

        /// <summary>
        ///   「撮影が完了していません。「OK」または「×」ボタンを押下した場合、発送用データの作成は正常に行われません。一旦中断して正しく撮影を完了させてください。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_NoticeTransferZero
        {
            get
            {
                return ResourceManager.GetString("Message_NoticeTransferZero", resourceCulture);
            }
        }

        /// <summary>
        ///   「{0} を読込みます。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_StartupBaloon
        {
            get
            {
                return ResourceManager.GetString("Message_StartupBaloon", resourceCulture);
            }
        }

        /// <summary>
        ///   「最新バージョンのSureFileです。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_UpdateCheck_CurAppHighestVersion
        {
            get
            {
                return ResourceManager.GetString("Message_UpdateCheck_CurAppHighestVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   「使用中のSureFileは最新バージョンです。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_UpdateCheck_CurAppHighestVersionMessage1
        {
            get
            {
                return ResourceManager.GetString("Message_UpdateCheck_CurAppHighestVersionMessage1", resourceCulture);
            }
        }

        /// <summary>
        ///   「最新バージョンの {0} を使用してください。

        ///現在バージョン : {1}
        ///最新バージョン : {2}

        ///ダウンロードページ(ブラウザで開きます):
        /// {3}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_UpdateCheck_CurAppHighestVersionMessage2
        {
            get
            {
                return ResourceManager.GetString("Message_UpdateCheck_CurAppHighestVersionMessage2", resourceCulture);
            }
        }

        /// <summary>
        ///   「新しいバージョンの SureFile が見つかりました」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_UpdateCheck_FoundHigherVersion
        {
            get
            {
                return ResourceManager.GetString("Message_UpdateCheck_FoundHigherVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   「使用中のSureFileに更新用パッチがリリースされています。更新は任意です。必要に応じてダウンロードの上で更新を行ってください。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_UpdateCheck_NewReleaseMessage1
        {
            get
            {
                return ResourceManager.GetString("Message_UpdateCheck_NewReleaseMessage1", resourceCulture);
            }
        }

        /// <summary>
        ///   「使用中バージョン：{0}
        ///最新バージョン：{1}

        ///ダウンロードページ(ブラウザで開きます):
        /// 　{2}」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_UpdateCheck_NewReleaseMessage2
        {
            get
            {
                return ResourceManager.GetString("Message_UpdateCheck_NewReleaseMessage2", resourceCulture);
            }
        }

        /// <summary>
        ///   「バージョン情報を取得できませんでした。」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_UpdateCheck_NotFoundVersionInfo
        {
            get
            {
                return ResourceManager.GetString("Message_UpdateCheck_NotFoundVersionInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   「ファイルの読込」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageBoxCaption_AskImport
        {
            get
            {
                return ResourceManager.GetString("MessageBoxCaption_AskImport", resourceCulture);
            }
        }

        /// <summary>
        ///   「ファイルの読込」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageBoxCaption_AskImportDirectory
        {
            get
            {
                return ResourceManager.GetString("MessageBoxCaption_AskImportDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   「転送開始」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageBoxCaption_NoticeTransfer
        {
            get
            {
                return ResourceManager.GetString("MessageBoxCaption_NoticeTransfer", resourceCulture);
            }
        }

        /// <summary>
        ///   「エラー」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageBoxCaptionErr
        {
            get
            {
                return ResourceManager.GetString("MessageBoxCaptionErr", resourceCulture);
            }
        }

        /// <summary>
        ///   「確認」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageBoxCaptionInformation
        {
            get
            {
                return ResourceManager.GetString("MessageBoxCaptionInformation", resourceCulture);
            }
        }

        /// <summary>
        ///   「転送」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProgressMessage_Title
        {
            get
            {
                return ResourceManager.GetString("ProgressMessage_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   「転送中」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProgressMessage_Transfer
        {
            get
            {
                return ResourceManager.GetString("ProgressMessage_Transfer", resourceCulture);
            }
        }

        /// <summary>
        ///   「XMLファイル|*.xml*|すべて(*.*)|*.*」に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SaveFileDialogFilter_Xml
        {
            get
            {
                return ResourceManager.GetString("SaveFileDialogFilter_Xml", resourceCulture);
            }
        }
    }
}
