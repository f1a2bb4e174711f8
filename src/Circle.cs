/*
 * Immutable description of one circle and the Space it occupies. Equality, ==, != and the hash
 * code look only at the id, so two Circle instances with the same id are equal even if their names
 * or spaces differ.
 */
using System;

namespace ZenriVan
{
    /// <summary>
    /// サークル（スペースと1対1に対応）
    /// </summary>
    public class Circle: IEquatable<Circle>
    {
        private string name;
        private string pen_name;
        private string url;
        private long id;
        private Space space;

        /// <summary>
        /// ID
        /// </summary>
        public long Id { get { return id; } }

        /// <summary>
        /// スペース
        /// </summary>
        public Space Space { get { return space; } }

        /// <summary>
        /// サークル名
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// ペンネーム
        /// </summary>
        public string PenName { get { return pen_name; } }

        /// <summary>
        /// URL
        /// </summary>
        public string Url { get { return url; } }

        /// <summary>
        /// 構築
        /// </summary>
        public Circle(long id, Space space, string name, string pen_name, string url)
        {
            this.id = id;
            this.space = space;
            this.name = name;
            this.pen_name = pen_name;
            // An empty url is stored as null, so HasUrl only needs to test for null. ToString then
            // prints nothing for it, because concatenating null gives an empty string.
            this.url = url != "" ? url : null;
        }

        /// <summary>
        /// URLを持っているかどうか
        /// </summary>
        /// <returns>trueがあり、そうでなければfalse</returns>
        public bool HasUrl()
        {
            return (url != null);
        }

        /// <summary>
        /// 文字列取得
        /// </summary>
        /// <returns>文字列表現</returns>
        public override string ToString()
        {
            // Reads space.Id, so this requires a non-null space.
            return space.Id + " | " + url + " | " + name + " | " + pen_name;
        }

        /// <summary>
        /// サークルのidに基づいた等価性
        /// </summary>
        /// <param name="other">比較対象</param>
        /// <returns>等価ならばtrue, そうでなければfalse</returns>
        public bool Equals(Circle other)
        {
            // A null argument is never equal to an existing instance.
            if (other == null)
            {
                return false;
            }
            else
            {
                return id == other.id;
            }
        }

        /// <summary>
        /// ハッシュ計算
        /// </summary>
        /// <returns>ハッシュ値（idを判別に使うのでそのまま返却）</returns>
        public override int GetHashCode()
        {
            // The long id is truncated to int. Ids that differ by a multiple of 2^32 share a hash,
            // but Equals still compares the full long.
            return (int)id;
        }

        /// <summary>
        /// 比較演算子
        /// </summary>
        public static bool operator ==(Circle a, Circle b)
        {
            // Null on the left is handled here, so null == null is true and null == circle is
            // false without calling Equals on null.
            if (Object.ReferenceEquals(a, null))
            {
                return Object.ReferenceEquals(b, null);
            }
            else
            {
                return a.Equals(b);
            }
        }
        /// <summary>
        /// 比較演算子
        /// </summary>
        public static bool operator !=(Circle a, Circle b)
        {
            return !(a == b);
        }
    }
}
