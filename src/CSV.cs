/*
 * Reads and writes comma-separated records as UTF-8 text files. CSV only holds a path and hands
 * out a CSVReader or CSVWriter, and each of these opens its own stream that the caller must
 * dispose. CSVReader.ReadLine parses one record per call, joining physical lines while a quoted
 * field is still open, and returns null once the input is used up. CSVWriter.WriteLine quotes
 * every field and doubles embedded quotes, so ordinary field text written by it reads back through
 * ReadLine unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ZenriVan
{
    /*
     * CSVの仕様
     * 各行（ここで扱うレコード）はDBでいうレコード（各々の列はフィールド）
     * 
     * 「r\n」，「\r」，「\n」の3種類を改行として認識
     * 各レコード（ここではデータベースでいうレコードのこと）は改行で終わる仕様らしいが
     * 途中に改行を噛ませて読みやすくすることも出来る
     * 
     * レコードの中身（行）はフィールドの配列
     * フィールドは金額などの具体的な値
     * レコードの1文字目が「"」の場合フィールド文字列区切り文字と認識
     * ^(")[^,]*,
     * ^[^,]*,
     * フィールドに「,」を含む場合２重引用符で囲らないといけない
     * ^.*,
     * 
     * 1フィールドの途中に[,]を入れる場合，ダブルクォートで囲う
     * " は　"" と入力することで引用符1個と認識
     */

    /// <summary>
    /// CSVファイルの形式から読み書き
    /// </summary>
    class CSV
    {
        private string file_path;

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="file_path">ファイルパス</param>
        public CSV(string file_path)
        {
            this.file_path = file_path;
        }

        /// <summary>
        /// リーダ取得
        /// </summary>
        public CSVReader GetReader()
        {
            return new CSVReader(file_path);
        }

        /// <summary>
        /// ライタ取得
        /// </summary>
        public CSVWriter GetWriter()
        {
            return new CSVWriter(file_path);
        }

        /// <summary>
        /// 読み取りクラス
        /// </summary>
        public class CSVReader: IDisposable
        {
            /// <summary>
            /// The file is opened in the constructor, so a missing or locked file makes the
            /// constructor throw rather than the first ReadLine.
            /// </summary>
            private StreamReader sr;

            /// <summary>
            /// ファイルを指定して構築
            /// </summary>
            /// <param name="file_path">ファイルパス</param>
            public CSVReader(string file_path)
            {
                sr = new StreamReader(file_path, Encoding.UTF8);
            }

            /// <summary>
            /// 破棄
            /// </summary>
            public void Dispose()
            {
                sr.Dispose();
            }

            /// <summary>
            /// ”次”の行を読み込んでフィールドの配列として返却
            /// </summary>
            /// <returns>フィールドの配列</returns>
            public string[] ReadLine()
            {
                // True while inside a quoted section; every '"' toggles it, so "a""b" is read as
                // two quoted runs with a literal quote between them.
                bool is_quoted = false;
                // This flag marks that the previous character closed a quoted run. A '"' arriving
                // while it is set is the doubled-quote escape, so one literal '"' is kept.
                bool is_quote = false; // 「"」が来てから1文字進むまでのフラグ
                // The list starts with one empty field, so idx always points at the field being
                // filled and an empty line yields a single empty field rather than none.
                List<string> fields = new List<string>();
                fields.Add("");
                int idx = 0;
                bool has_read_line = false;
                // Each pass handles one physical line. A second pass happens only when the
                // previous line ended inside quotes.
                while(true) // 最初はReadLineする
                {
                    string record = sr.ReadLine();
                    // At end of input this returns null if nothing was read in this call. If a
                    // quoted field is still open, the fields gathered so far are returned.
                    if(record == null)
                    {
                        break;
                    }
                    has_read_line = true;
                    for (int i = 0; i < record.Length; i++)
                    {
                        char c = record[i];
                        switch(c)
                        {
                            // Trace of "x""y": the first '"' opens quotes, x is kept, the next '"'
                            // closes them and sets is_quote, and the third '"' adds a literal
                            // quote and reopens. y is kept and the last '"' closes, which gives
                            // the field x"y.
                            case '"':
                                if(is_quoted)
                                {
                                    is_quoted = false;
                                    is_quote = true;
                                    continue;
                                }
                                else
                                {
                                    if(is_quote)
                                    {
                                        fields[idx] += '"';
                                        is_quote = false;
                                    }
                                    is_quoted = true;
                                    continue;
                                }
                            // A comma also clears is_quote, so in "a","b" the quote after the
                            // comma opens a new quoted run instead of being taken as an escape.
                            case ',':
                                is_quote = false;
                                if(is_quoted)
                                {
                                    fields[idx] += record[i];
                                    continue;
                                }
                                else
                                {
                                    // Outside quotes a comma ends the field, so a,,b gives three
                                    // fields: "a", "" and "b".
                                    ++idx;
                                    fields.Add("");
                                    continue;
                                }
                        }
                        // Any other character clears is_quote. A '"' in the middle of unquoted
                        // text, as in ab"c, therefore opens quoted mode without adding a quote
                        // character.
                        is_quote = false;
                        fields[idx] += record[i];
                    }
                    // A line that ends outside quotes completes the record. Otherwise the next
                    // line is taken as a continuation of the same field.
                    if(!is_quoted)
                    {
                        break;
                    }
                    fields[idx] += Environment.NewLine; // レコード内部で改行を受けているので，結合時に改行を追加
                }
                // This is null only when end of input came before any line was read, which is the
                // loop-ending signal that callers test for.
                if (!has_read_line)
                {
                    return null;
                }
                return fields.ToArray();
            }
        }

        /// <summary>
        /// 書き込みクラス
        /// </summary>
        public class CSVWriter: IDisposable
        {
            private StreamWriter sw;

            /// <summary>
            /// ファイルパスで指定して構築
            /// </summary>
            /// <param name="file_path">ファイルパス</param>
            public CSVWriter(string file_path)
            {
                // The false argument overwrites any existing file instead of appending to it.
                sw = new StreamWriter(file_path, false, Encoding.UTF8);
            }

            /// <summary>
            /// 破棄
            /// </summary>
            public void Dispose()
            {
                sw.Dispose();
            }

            /// <summary>
            /// １レコード書き込む
            /// </summary>
            /// <param name="strs">１レコード分のフィールドを表す文字列の配列</param>
            public void WriteLine(string[] strs)
            {
                string line = "";
                bool is_first = true;
                foreach(string s in strs)
                {
                    if(is_first)
                    {
                        is_first = false;
                    }
                    else
                    {
                        line += ",";
                    }
                    // Every field is quoted even when it has no comma, and each quote is doubled.
                    // For example, a"b is written as "a""b" and a comma-free abc as "abc".
                    line += "\"" + s.Replace("\"", "\"\"") + "\"";
                }
                sw.WriteLine(line);
            }

            /// <summary>
            /// 可変長で書き込めるように
            /// </summary>
            /// <param name="args">引数の配列</param>
            public void WriteLine(params object[] args)
            {
                // The params overload converts each argument with ToString, so every argument must
                // be non-null. A single string[] argument binds to the other overload instead of
                // this one.
                string[] strs = new string[args.Length];
                for (int i = 0;i < strs.Length; i++)
                {
                    strs[i] = args[i].ToString();
                }
                WriteLine(strs);
            }
        }
    }
}
