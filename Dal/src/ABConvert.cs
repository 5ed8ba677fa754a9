namespace Dal {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// bilibili视频地址互换动态算法视频av号和视频bv号地址的互换
    /// </summary>
    /// <remarks>
    /// https://www.zhihu.com/question/381784377 
    /// </remarks>
    public static class ABConvert {
        private static readonly ulong Xor = 177451812u,
            Add = 100618342136696320ul;
        private static readonly Dictionary<char, ushort> Tr = new Dictionary<char, ushort>();
        public static string BVTable { get; }
        private static readonly ushort[] S = new ushort[] { 11, 10, 3, 8, 4, 6, 2, 9, 5, 7 };

        static ABConvert() {
            BVTable = "fZodR9XQDSUm21yCkr6zBqiveYah8bt4xsWpHnJE7jL5VG3guMTKNPAwcF";
            for(ushort i = 0; i < BVTable.Length; ++i) {
                // Dictionary.Add throws on a repeated key, so the table must hold 58 distinct
                // characters.
                Tr.Add(BVTable[i], i);
            }
        }

        /// <summary>
        /// Convert the bili video id (bv) to a ID (av).
        /// </summary>
        /// <param name="bv">The bVID("BV1xx411c7mD").</param>
        /// <returns>The string (e.g. "av170001").</returns>
        public static string ToAVString(string bv) {
            return string.Format("av{0}", ToAVNumber(bv));
        }

        /// <summary>
        /// Convert the bili video id (bv) to a ID (av).
        /// </summary>
        /// <param name="bv">The bVID("BV1xx411c7mD").</param>
        /// <returns>The unsigned int (e.g. 170001).</returns>
        public static ulong ToAVNumber(string bv) {
            ulong r = 0;
            for(ushort i = 0; i < S.Length; ++i) {
                // S holds positions 2 to 11 of the full twelve-character id, so bv must keep its
                // "BV" prefix. The character at S[i] is base-58 digit i; for example, bv[10] adds
                // 58 times its table index.
                r += Tr[bv[S[i]]] * Pow(58, i);
            }

            // This reverses ToBVString's steps in the opposite order: subtract Add first, then
            // XOR.
            return (r - Add) ^ Xor;
        }

        /// <summary>
        /// Convert the bili video id (av) to a bV ID (bv).
        /// </summary>
        /// <param name="av">The av(e.g. "170001").</param>
        /// <returns>The BVXXXXXX ("BV17x411w7ZF").</returns>
        public static string ToBVString(string av) {
            return ToBVString(ulong.Parse(av));
        }

        /// <summary>
        /// Convert the bili video id (av) to a bV ID (bv).
        /// </summary>
        /// <param name="av">The av number (e.g. 170001).</param>
        /// <returns>The BVXXXXXX ("BV17x411w7ZF").</returns>
        public static string ToBVString(ulong av) {
            av = (av ^ Xor) + Add;
            var r = new char[S.Length];
            for(ushort i = 0; i < S.Length; ++i) {
                // S[i] - 2 maps the same positions onto the ten characters after the prefix, so
                // both directions use one digit order.
                r[S[i] - 2] = BVTable[Convert.ToInt32((av / Pow(58, i)) % 58)];
            }

            return "BV" + new string(r);
        }

        private static ulong Pow(ulong x, ulong y) {
            ulong r = 1;
            for(uint i = 0; i < y; ++i) {
                r = r * x;
            }

            return r;
        }
    }
}
