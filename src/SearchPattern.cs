/*
 * Holds named web search templates, builds a search URL for a circle, and loads and stores the
 * whole list in the search_patterns table. GetUrl fills $c with the circle name and $p with the
 * pen name, each URL-encoded in the pattern's named encoding. IsValid checks a template by filling
 * the placeholders with plain letters. CollectAll reads patterns back in id order, SaveAll
 * replaces every row in one transaction, and CreateTable makes the table they both use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Web;

namespace ZenriVan
{
    /// <summary>
    /// ユーザー定義のWeb検索
    /// </summary>
    public class SearchPattern
    {
        private string name;
        private string url_pattern;
        private string encoding_name;

        /// <summary>
        /// 名前（メニューに出る）
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// URLパターン（$cがサークル名、$pがペンネームに置換される）
        /// </summary>
        public string URLPattern { get { return url_pattern; } }

        /// <summary>
        /// 文字エンコーディング名（utf-8, Shift-JIS, euc-jp）
        /// </summary>
        public string Encoding { get { return encoding_name; } }

        /// <summary>
        /// 構築
        /// </summary>
        public SearchPattern(string name, string url_pattern, string encoding_name)
        {
            this.name = name;
            this.url_pattern = url_pattern;
            this.encoding_name = encoding_name;
        }

        private static string Replace(string url_pattern, string circle_name, string pen_name)
        {
            return url_pattern.Replace("$c", circle_name).Replace("$p", pen_name);
        }

        /// <summary>
        /// $cと$pを置換したあと、httpかhttpsの絶対URLになるか
        /// </summary>
        public static bool IsValid(string url_pattern)
        {
            Uri uri;
            // Plain letters stand in for the placeholders so the parse sees a URL shaped like a
            // real one; a template with no scheme or an ftp scheme fails.
            return Uri.TryCreate(Replace(url_pattern, "c", "p"), UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// サークルを検索するURL
        /// </summary>
        public string GetUrl(Circle circle)
        {
            // GetEncoding throws if the stored encoding name is unknown to the platform.
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(encoding_name);
            // Values are percent-encoded as bytes of that encoding, so one Japanese name gives
            // different escapes under utf-8 and Shift-JIS.
            return Replace(url_pattern,
                           HttpUtility.UrlEncode(circle.Name, encoding),
                           HttpUtility.UrlEncode(circle.PenName, encoding));
        }

        /// <summary>
        /// DBから全部作成
        /// </summary>
        public static SearchPattern[] CollectAll(Database database)
        {
            // Since SaveAll inserts in enumeration order and AUTOINCREMENT ids only grow, ORDER BY
            // id returns that order.
            DataTable table = database.ExecuteQuery("SELECT name,url_pattern,encoding FROM search_patterns ORDER BY id");
            List<SearchPattern> ret = new List<SearchPattern>();
            foreach (DataRow row in table.Rows)
            {
                ret.Add(new SearchPattern(row.Field<string>("name"), row.Field<string>("url_pattern"), row.Field<string>("encoding")));
            }
            return ret.ToArray();
        }

        /// <summary>
        /// DBの内容を置き換える
        /// </summary>
        public static void SaveAll(IEnumerable<SearchPattern> patterns, Database database)
        {
            // The delete and all inserts commit together; if anything throws before Commit,
            // disposing the transaction rolls it back and the old rows stay.
            using (SQLiteTransaction transaction = database.BeginTransaction())
            {
                database.ExecuteNonQuery("DELETE FROM search_patterns");
                foreach (SearchPattern pattern in patterns)
                {
                    database.ExecuteNonQuery(
                        "INSERT INTO search_patterns (name,url_pattern,encoding) VALUES (@Name,@URLPattern,@Encoding)",
                        new SQLiteParameter("Name", pattern.name),
                        new SQLiteParameter("URLPattern", pattern.url_pattern),
                        new SQLiteParameter("Encoding", pattern.encoding_name));
                }
                transaction.Commit();
            }
        }

        /// <summary>
        /// 空のsearch_patternsテーブルを作る
        /// </summary>
        public static void CreateTable(Database database)
        {
            string command_text = @"CREATE TABLE search_patterns(id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT NOT NULL, url_pattern TEXT NOT NULL, encoding TEXT NOT NULL)";
            database.ExecuteNonQuery(command_text, null);
        }
    }
}
