namespace ZenriVan.Properties
{
    /// <summary>
    /// ユーザーごとの設定（次回起動時に読み込むイベントやチェックリスト、画像の出力先）
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 次回起動時に読み込むイベントのID（0は未設定）
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long DefaultEvent
        {
            get { return ((long)(this["DefaultEvent"])); }
            set { this["DefaultEvent"] = value; }
        }

        /// <summary>
        /// 次回起動時に開くチェックリストのパス
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultCheckListFilePath
        {
            get { return ((string)(this["DefaultCheckListFilePath"])); }
            set { this["DefaultCheckListFilePath"] = value; }
        }

        /// <summary>
        /// 画像の出力先ディレクトリ
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputImageDirectory
        {
            get { return ((string)(this["OutputImageDirectory"])); }
            set { this["OutputImageDirectory"] = value; }
        }

        /// <summary>
        /// 出力する画像のファイル名の接頭辞
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputImagePrefix
        {
            get { return ((string)(this["OutputImagePrefix"])); }
            set { this["OutputImagePrefix"] = value; }
        }
    }
}
