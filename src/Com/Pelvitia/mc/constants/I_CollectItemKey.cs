namespace com.pelvitia.mc.constants
{
    /// <summary>
    /// 収集項目キー情報クラス
    /// </summary>
    internal static class CollectItemKey
    {
        /// <summary>
        /// サービスIDに登録する予定の値
        /// </summary>
        public const string Sys_serviceId = "sys_serviceId";
        /// <summary>
        /// 拡張情報
        /// </summary>
        public const string Sys_subServiceId = "sys_subServiceId";
        /// <summary>
        /// 発生日時
        /// </summary>
        public const string Sys_time = "sys_time";
        /// <summary>
        /// イベントの種類
        /// </summary>
        public const string Sys_eventType = "sys_eventType";
        /// <summary>
        /// OSの種類(1:Windows、2:Android、3・Tizen、5:Win8(RT）、6:iOS、7:Winodws8（WinRT以外）
        /// </summary>
        public const string Sys_osType = "sys_osType";
        /// <summary>
        /// LoginID
        /// </summary>
        public const string Sys_loginId = "sys_loginId";
        /// <summary>
        /// ログインタイプ
        /// </summary>
        public const string Sys_loginType = "sys_loginType";
        /// <summary>
        /// 機器ID
        /// </summary>
        public const string Sys_devId = "sys_devId";
        /// <summary>
        /// セッションID
        /// </summary>
        public const string Sys_sid = "sys_sid";
        /// <summary>
        /// 機種名
        /// </summary>
        public const string Model = "model";
        /// <summary>
        /// アプリケーションバージョン
        /// </summary>
        public const string AppVersion = "appVersion";
        /// <summary>
        /// アプリケーション名
        /// </summary>
        public const string AppName = "appName";
        /// <summary>
        /// 解像度
        /// </summary>
        public const string Resolution = "resolution";
        /// <summary>
        /// 表示方向
        /// </summary>
        public const string Lotation = "lotation";
        /// <summary>
        /// UIID
        /// </summary>
        public const string UiId = "uiId";
        /// <summary>
        /// イベント発生時刻
        /// </summary>
        public const string Timestamp = "timestamp";
        /// <summary>
        /// コンテンツファイル名
        /// </summary>
        public const string FileName = "fileName";
        /// <summary>
        /// ポジション
        /// </summary>
        public const string Position = "position";
        /// <summary>
        /// 遷移先
        /// </summary>
        public const string NextContent = "nextContent";
        /// <summary>
        /// 遷移元
        /// </summary>
        public const string PreviousContent = "previousContent";
        /// <summary>
        /// 操作・変化
        /// </summary>
        public const string Action = "action";
        /// <summary>
        /// アクセス元
        /// </summary>
        public const string LocationType = "locationType";
        /// <summary>
        /// 拡張子
        /// </summary>
        public const string Extension = "extension";
        /// <summary>
        /// ロケーション
        /// </summary>
        public const string Location = "location";
        /// <summary>
        /// タグ名
        /// </summary>
        public const string TagName = "tagName";
        /// <summary>
        /// 結果
        /// </summary>
        public const string Result = "result";
        /// <summary>
        /// お知らせのフォーカス情報
        /// </summary>
        public const string Focus = "focus";
        /// <summary>
        /// 連携アプリ名称
        /// </summary>
        public const string LinkAppName = "linkAppName";
        /// <summary>
        /// コンテンツ種別
        /// </summary>
        public const string ContentsType = "contentsType";
        /// <summary>
        /// KPIコンテンツカウンタ
        /// </summary>
        public const string ContentsCnt = "contentsCnt";
        /// <summary>
        /// 公開コンテンツカウンタ
        /// </summary>
        public const string PublicContentsCnt = "publicContentsCnt";
        /// <summary>
        /// 秘密コンテンツカウンタ
        /// </summary>
        public const string SecretContentsCnt = "secretContentsCnt";
        /// <summary>
        /// メタデータカウンタ
        /// </summary>
        public const string MetadataCnt = "metadataCnt";
        /// <summary>
        /// DLNA機器カウンタ
        /// </summary>
        public const string DeviceCnt = "deviceCnt";
        /// <summary>
        /// メタデータの説明
        /// </summary>
        public const string Description = "description";
        /// <summary>
        /// DLNAアクセス制御の有無
        /// </summary>
        public const string DlnaAccess = "dlnaAccess";
        /// <summary>
        /// 写真公開
        /// </summary>
        public const string PicturePublish = "picturePublish";
        /// <summary>
        /// ビデオ公開
        /// </summary>
        public const string VideoPublish = "videoPublish";
        /// <summary>
        /// 音楽公開
        /// </summary>
        public const string MusicPublish = "musicPublish";
        /// <summary>
        /// リューム再生状態記憶の間隔
        /// </summary>
        public const string ResumeInterval = "resumeInterval";
        /// <summary>
        /// 削除容量
        /// </summary>
        public const string DeleteCapacity = "deleteCapacity";
        /// <summary>
        /// 中断容量
        /// </summary>
        public const string AbortCapacity = "abortCapacity";
        /// <summary>
        /// 実データサイズ
        /// </summary>
        public const string DataSize = "dataSize";
        /// <summary>
        /// ドライブ文字
        /// </summary>
        public const string DriveLetter = "driveLetter";
        /// <summary>
        /// ドライブ容量
        /// </summary>
        public const string DriveSize = "driveSize";
        /// <summary>
        /// 容量
        /// </summary>
        public const string Capacity = "capacity";
        /// <summary>
        /// OSの種類
        /// </summary>
        public const string OsType = "osType";
        /// <summary>
        /// LoginID
        /// </summary>
        public const string LoginId = "loginId";
        /// <summary>
        /// 機器ID
        /// </summary>
        public const string RealDevId = "realDevId";
        /// <summary>
        /// 機器カテゴリ
        /// </summary>
        public const string DevCategory = "devCategory";
        /// <summary>
        /// メーカコード
        /// </summary>
        public const string MakerCode = "makerCode";
        /// <summary>
        /// GW機器ID
        /// </summary>
        public const string GwId = "gwId";
        /// <summary>
        /// オンライン機器数
        /// </summary>
        public const string OnlineCnt = "onlineCnt";
        /// <summary>
        /// オフライン機器数
        /// </summary>
        public const string OfflineCnt = "offlineCnt";
        /// <summary>
        /// The snake_case names below are collected-item keys that match the camelCase event names
        /// in EventType.
        /// </summary>
        public const string Mppf_user = "mppf_user";
        /// <summary>
        /// Key value must stay exactly as written, because the receiving side matches it literally.
        /// </summary>
        public const string Mc_actives = "mc_actives";
        /// <summary>
        /// Key value must stay exactly as written, because the receiving side matches it literally.
        /// </summary>
        public const string Mcc_user = "mcc_user";
        /// <summary>
        /// Key value must stay exactly as written, because the receiving side matches it literally.
        /// </summary>
        public const string Cm_run_tcm = "cm_run_tcm";
        /// <summary>
        /// Key value must stay exactly as written, because the receiving side matches it literally.
        /// </summary>
        public const string Cm_run_metro = "cm_run_metro";
        /// <summary>
        /// Key value must stay exactly as written, because the receiving side matches it literally.
        /// </summary>
        public const string Cm_run_smartphone = "cm_run_smartphone";
        /// <summary>
        /// Key value must stay exactly as written, because the receiving side matches it literally.
        /// </summary>
        public const string Mppf_m_type = "mppf_m_type";
        /// <summary>
        /// Key value must stay exactly as written, because the receiving side matches it literally.
        /// </summary>
        public const string Mppf_installed = "mppf_installed";
        /// <summary>
        /// Key value must stay exactly as written, because the receiving side matches it literally.
        /// </summary>
        public const string Mppfturncnt = "mppfturncnt";


        /// <summary>
        /// キーの組み合わせ
        /// </summary>
        public const string ShortcutSetting = "shortcutSetting";
        /// <summary>
        /// 起動回数
        /// </summary>
        public const string StartupCnt = "startupCnt";
        /// <summary>
        /// アクションの詳細
        /// </summary>
        public const string ActionDetail = "actionDetail";
        /// <summary>
        /// 自動隠匿の時間差
        /// </summary>
        public const string AutoDeleteDelay = "autoDeleteDelay";
        /// <summary>
        /// 最終起動年月日時分秒
        /// </summary>
        public const string LastStartupDate = "lastStartupDate";
        /// <summary>
        /// アイテムを隠匿する際、暗号化を行うかどうか
        /// </summary>
        public const string EncryptSetting = "encryptSetting";
        /// <summary>
        /// 機密化（隠匿化）の強制保持機能設定情報
        /// </summary>
        public const string ForceCloseSetting = "forceCloseSetting";
        /// <summary>
        /// パスワードの有無
        /// </summary>
        public const string PwdHintSetting = "pwdHintSetting";
        /// <summary>
        /// 情報の種類
        /// </summary>
        public const string ItemType = "itemType";
        /// <summary>
        /// 機密化アイテム（ファイル、フォルダ）数
        /// </summary>
        public const string SecretItemCnt = "secretItemCnt";
        /// <summary>
        /// アイテム（ファイル、フォルダ）数
        /// </summary>
        public const string ItemCnt = "itemCnt";
        /// <summary>
        /// 実行データ名称
        /// </summary>
        public const string ExecAppName = "execAppName";
        /// <summary>
        /// 実行データ結果
        /// </summary>
        public const string ExecAppResult = "execAppResult";
    }

    /// <summary>
    /// イベントの種類
    /// </summary>
    internal static class EventType {
        /// <summary>
        /// データサイズ上限超過対象のイベント
        /// </summary>
        public const string UseDataSizeOver = "useDataSizeOver";
        /// <summary>
        /// アプリ起動情報
        /// </summary>
        public const string StartupApp = "startupApp";
        /// <summary>
        /// 表示開始時刻
        /// </summary>
        public const string ViewDispStart = "viewDispStart";
        /// <summary>
        /// 表示終了時刻
        /// </summary>
        public const string ViewDispEnd = "viewDispEnd";
        /// <summary>
        /// 背景色切り替え情報
        /// </summary>
        public const string ChangeBackground = "changeBackground";
        /// <summary>
        /// 音楽再生情報
        /// </summary>
        public const string PlaybackMusic = "playbackMusic";
        /// <summary>
        /// 音楽停止情報
        /// </summary>
        public const string StopMusic = "stopMusic";
        /// <summary>
        /// 動画再生情報
        /// </summary>
        public const string PlaybackMovie = "playbackMovie";
        /// <summary>
        /// 動画停止情報
        /// </summary>
        public const string StopMovie = "stopMovie";
        /// <summary>
        /// 写真再生情報
        /// </summary>
        public const string PlaybackPicture = "playbackPicture";
        /// <summary>
        /// 写真停止情報
        /// </summary>
        public const string StopPicture = "stopPicture";
        /// <summary>
        /// 録画ビデオ再生情報
        /// </summary>
        public const string PlaybackRecVideo = "playbackRecVideo";
        /// <summary>
        /// 録画ビデオ停止情報
        /// </summary>
        public const string StopRecVideo = "stopRecVideo";
        /// <summary>
        /// タグ追加情報
        /// </summary>
        public const string AddTag = "addTag";
        /// <summary>
        /// タグ削除情報
        /// </summary>
        public const string DeleteTag = "deleteTag";
        /// <summary>
        /// タグ検索情報
        /// </summary>
        public const string SearchTag = "searchTag";
        /// <summary>
        /// TCM管理対象への接続情報
        /// </summary>
        public const string ConnectTCM = "connectTCM";
        /// <summary>
        /// Wake-on-LAN情報
        /// </summary>
        public const string WakeonLan = "wakeonLan";
        /// <summary>
        /// ドキュメント再生情報
        /// </summary>
        public const string PlaybackDocument = "playbackDocument";
        /// <summary>
        /// オリジナルアルバム再生情報
        /// </summary>
        public const string PlaybackOriginalAlbum = "playbackOriginalAlbum";
        /// <summary>
        /// イベントアルバム再生情報
        /// </summary>
        public const string PlaybackEventAlbum = "playbackEventAlbum";
        /// <summary>
        /// PhotoMovie再生情報
        /// </summary>
        public const string PlaybackPhotoMovie = "playbackPhotoMovie";
        /// <summary>
        /// 表示方向切り替え情報
        /// </summary>
        public const string ChangeLotation = "changeLotation";
        /// <summary>
        /// 連携アプリ起動情報
        /// </summary>
        public const string StartupLinkApp = "startupLinkApp";
        /// <summary>
        /// ロケーション分析情報
        /// </summary>
        public const string LocationInfo = "locationInfo";
        /// <summary>
        /// 基本情報
        /// </summary>
        public const string BasicInfo = "basicInfo";
        /// <summary>
        /// コンテンツ情報
        /// </summary>
        public const string ContentsInfo = "contentsInfo";
        /// <summary>
        /// メタデータ情報
        /// </summary>
        public const string MetadataInfo = "metadataInfo";
        /// <summary>
        /// DLNA機器情報
        /// </summary>
        public const string DlnaDeviceInfo = "dlnaDeviceInfo";
        /// <summary>
        /// 自動公開情報
        /// </summary>
        public const string AutoPublishInfo = "autoPublishInfo";
        /// <summary>
        /// 自動取り込み情報
        /// </summary>
        public const string AutoMoveinInfo = "autoMoveinInfo";
        /// <summary>
        /// 拡張子情報
        /// </summary>
        public const string ExtensionInfo = "extensionInfo";
        /// <summary>
        /// データサイズ情報
        /// </summary>
        public const string DataSizeInfo = "dataSizeInfo";
        /// <summary>
        /// ドライブ空き容量情報
        /// </summary>
        public const string DriveInfo = "driveInfo";
        /// <summary>
        /// 機器情報要求
        /// </summary>
        public const string DevControl = "devControl";
        /// <summary>
        /// エコ機器台数
        /// </summary>
        public const string EcoDeviceCnt = "ecoDeviceCnt";
        /// <summary>
        /// 機器情報再取得要求
        /// </summary>
        public const string ReqDevReload = "reqDevReload";
        /// <summary>
        /// Event names below pair with the snake_case keys in CollectItemKey, for example MppfUser
        /// with Mppf_user.
        /// </summary>
        public const string MppfUser = "mppfUser";
        /// <summary>
        /// Event name must stay exactly as written, because the receiving side matches it
        /// literally.
        /// </summary>
        public const string McActives = "mcActives";
        /// <summary>
        /// Event name must stay exactly as written; unlike the others it has no snake_case key
        /// counterpart in CollectItemKey.
        /// </summary>
        public const string MccUser = "mccUser";
        /// <summary>
        /// Event name must stay exactly as written, because the receiving side matches it
        /// literally.
        /// </summary>
        public const string McpActives = "mcpActives";
        /// <summary>
        /// Event name must stay exactly as written, because the receiving side matches it
        /// literally.
        /// </summary>
        public const string MppfInstalled = "mppfInstalled";
        /// <summary>
        /// Event name must stay exactly as written, because the receiving side matches it
        /// literally.
        /// </summary>
        public const string MppfTurnCnt = "mppfTurnCnt";

        /// <summary>
        /// ログイン
        /// </summary>
        public const string LoginApp = "loginApp";
        /// <summary>
        /// 利用状況情報（キーの組み合わせ）
        /// </summary>
        public const string UsageInfo = "usageInfo";
        /// <summary>
        /// 自動隠匿
        /// </summary>
        public const string AutoDelete = "autoDelete";
        /// <summary>
        /// 最終起動年月日時分秒
        /// </summary>
        public const string LastStartup = "lastStartup";
        /// <summary>
        /// バスワード設定
        /// </summary>
        public const string ConfigInfo = "configInfo";
        /// <summary>
        /// パスワード整合性情報（ヒント、有無）
        /// </summary>
        public const string PwdInfo = "pwdInfo";
        /// <summary>
        /// アイテム（ファイル、フォルダ）を隠匿した件数情報
        /// </summary>
        public const string ItemInfo = "itemInfo";
        /// <summary>
        /// 実行データ結果
        /// </summary>
        public const string ButUseApp = "butUseApp";
    }
}
