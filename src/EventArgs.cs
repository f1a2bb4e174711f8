using System;

namespace ZenriVan
{
    /// <summary>
    /// お気に入り指定イベントの引数
    /// </summary>
    public class CheckEventArgs : EventArgs
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
    }

    /// <summary>
    /// お気に入り解除イベントの引数
    /// </summary>
    public class UncheckEventArgs : EventArgs
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
    }

    /// <summary>
    /// メモ変更イベントの引数
    /// </summary>
    public class MemoChangedEventArg : EventArgs
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// メモ
        /// </summary>
        public string Memo { get; set; }
    }

    /// <summary>
    /// 順序変更イベントの引数
    /// </summary>
    public class OrderChangedEventArg : EventArgs
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 順序
        /// </summary>
        public int Order { get; set; }
    }

    /// <summary>
    /// イベントフォルダ読み込み失敗イベントの引数
    /// </summary>
    public class LoadDBFailedEventArgs : EventArgs
    {
        /// <summary>
        /// フォルダと理由を示すメッセージ
        /// </summary>
        public string Message { get; set; }
    }
}
