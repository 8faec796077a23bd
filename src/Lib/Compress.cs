/*
 * Compresses a byte array in four chained passes: a block sort of all cyclic rotations, a
 * move-to-front variant, a coder for zero runs and repeat runs, and an adaptive range coder that
 * closes the stream with an end code. RunCompress feeds each pass's output into the next, so the
 * 4-byte rotation index written by the block sort goes through the later passes as ordinary data.
 * The range coder's model lives in the count and count_sum fields, which RangeCoderEncode resets
 * before each run. The block sort hands its input to every SortBuf through static fields set by
 * SetBuffer.
 */
using System;
using System.IO;
using System.Text;

namespace JALLENIX.Lib
{
    /// <summary>圧縮ライブラリ</summary>
    public partial class Compress
    {
        /// <summary>値の最大サイズ</summary>
        private const int     BUF_SIZE = 256;

        /// <summary>コードの最大サイズ</summary>
        private const int     CODE_SIZE = 257;

        private const int     MAX_RANGE = 0x01000000;
        /// <summary>
        /// MIN_RANGE has two jobs: it is the floor that range is brought back above after each
        /// symbol, and it is the ceiling for the model total, which keeps range / total at 1 or
        /// more.
        /// </summary>
        private const int     MIN_RANGE = 0x00010000;
        /// <summary>
        /// MASK selects the top byte of low; once low and low + range agree there, that byte can no
        /// longer change and is written out.
        /// </summary>
        private const uint    MASK      = 0xff000000;

        /// <summary>コードの終端値</summary>
        private const int     END  = BUF_SIZE;

        /// <summary>エンコードを行うときにデータ列の要素番号ごとのデータの個数を格納</summary>
        private uint[] count     = new uint[CODE_SIZE];

        /// <summary>エンコードを行うときにデータ列の現在の要素番号までの現在の値のデータの個数値の合計を格納</summary>
        private uint[] count_sum = new uint[CODE_SIZE + 1];

        /// <summary>コンストラクタ</summary>
        public Compress()
        {
        }

        /// <summary>初期化関数</summary>
        private void init_count_table()
        {
            // All 257 codes, END included, start with count 1 so each keeps a nonzero share of the
            // range; count_sum[k] then equals k, and the total count_sum[257] is 257.
            count_sum[0] = 0;
            for (int lp = 0; lp < CODE_SIZE; lp++)
            {
                count[lp] = 1;
                count_sum[lp + 1] = count_sum[lp] + 1;
            }
        }

        /// <summary>符号化した値の出現数と累積出現数を更新する</summary>
        /// <param name="val">符号化した値</param>
        private void update_count_table(int val)
        {
            // Adding one to count[val] raises every cumulative sum after it: for val 97,
            // count_sum[98] through count_sum[257] each grow by one.
            count[val]++;
            for (int lp = val + 1; lp <= CODE_SIZE; lp++)
            {
                count_sum[lp]++;
            }
            // 合計がレンジの最小値に達する前に出現数を半分にする
            if (count_sum[CODE_SIZE] >= MIN_RANGE)
            {
                // Halving with |1 keeps every count at least 1 (1 stays 1, 6 becomes 3), and the
                // sums are rebuilt from the start because halving changes every prefix.
                for (int lp = 0; lp < CODE_SIZE; lp++)
                {
                    count[lp] = (count[lp] >> 1) | 1;
                    count_sum[lp + 1] = count_sum[lp] + count[lp];
                }
            }
        }

        /// <summary>データ列に対してレンジエンコードを行う</summary>
        /// <param name="inBuf">圧縮対象データ列</param>
        /// <returns></returns>
        private byte[] RangeCoderEncode(byte[] inBuf)
        {
            int bufsize = inBuf.Length;

            int inbuf_point;
            int outbuf_point = 0;
            int inval = 0;

            // The coder state is the interval from low to low + range in 32-bit unsigned
            // arithmetic, starting at almost the whole 32-bit span.
            uint range  = 0xffffffff;
            uint low    = 0;
            uint res    = 0;

            // Room for the end code and the 4-byte flush too, which outgrow twice a very short input.
            byte[] outBuf = new byte[bufsize * 2 + 8];

            init_count_table();

            inbuf_point = 0;
            do
            {
                // res is the width of one count unit; with the initial total 257 and range
                // 0xffffffff it is exactly 16711935.
                res = range / count_sum[CODE_SIZE];

                // After the last input byte the loop codes END once and then stops; inbuf_point
                // still advances but is not read again.
                if (inbuf_point < bufsize)
                {
                    inval = inBuf[inbuf_point++];
                }
                else
                {
                    inbuf_point++;
                    inval = END;
                }

                // The symbol's slice starts count_sum[inval] units above low and is count[inval]
                // units wide; for a first byte 'a' (97) this gives low = 97 * 16711935 and range =
                // 16711935.
                low    += res * count_sum[inval];
                range   = res * count[inval];
                // The model changes only after the symbol is coded, so each symbol is coded with
                // counts built from the bytes before it.
                update_count_table(inval);

                // While the top bytes of low and low + range match, that byte is final: it is
                // written and both values widen by 8 bits.
                while ((low & MASK) == ((low + range) & MASK))
                {
                    outBuf[outbuf_point++] = (byte)((low >> 24) & 0xff);
                    range = range << 8;
                    low   = low   << 8;
                }
                // If range is still narrow but the interval straddles a top-byte boundary, range
                // is cut so that low + range lands on the next multiple of 0x10000, then a byte is
                // written and both shift; the cut keeps later additions to low from carrying into
                // bytes already written, and the loop repeats until range is back at MIN_RANGE or
                // above.
                while (range < MIN_RANGE)
                {
                    range = (MIN_RANGE - (low & 0xffff)) << 8;
                    outBuf[outbuf_point++] = (byte)((low >> 24) & 0xff);
                    low = low << 8;
                }
            } while (inval != END);
            // Writes all four bytes of the final low so that the interval of the END code is fully
            // determined.
            for (int lp1 = 0; lp1 < 4; lp1++)
            {
                outBuf[outbuf_point++] = (byte)((low >> 24) & 0xff);
                low = low << 8;
            }
            byte[] buf = new byte[outbuf_point];
            Array.Copy(outBuf, 0, buf, 0, outbuf_point);
            return buf;
        }
        
        /// <summary>符号間の共通性を高める変換処理</summary>
        /// <param name="inBuf">変換対象データ列</param>
        /// <returns></returns>
        private byte[] BlockSortEncode(byte[] inBuf)
        {
            int BufferLen = inBuf.Length;
            int Idx = 0;
            SortBuf[] aryBuf = new SortBuf[BufferLen];
            // The four extra leading bytes hold, big-endian, the position of the unrotated input
            // among the sorted rotations.
            byte[] buf = new byte[BufferLen + 4];

            // This must run before sorting, because CompareTo and BufferEndByte read the static
            // doubled copy it builds; any later SetBuffer call replaces that copy for every
            // SortBuf.
            SortBuf.SetBuffer(inBuf);
            for (int bfp = 0; bfp < BufferLen; bfp++)
            {
                // Each SortBuf stands for the rotation starting at offset bfp, so n input bytes
                // give n rotations without copying them.
                aryBuf[bfp] = new SortBuf(bfp);
            }

            Array.Sort(aryBuf);

            for (int bfp = 0; bfp < BufferLen; ++bfp)
            {
                // The output is the byte just before each sorted rotation: for "abc" the sorted
                // rotations abc, bca and cab give c, a, b, and Idx is 0.
                buf[bfp + 4] = aryBuf[bfp].BufferEndByte;
                // Rotations compare equal only on periodic input, and then they share the same
                // preceding byte, so the order that Array.Sort picks for them can change Idx but
                // not the output bytes.
                if (aryBuf[bfp].Seq == 0)
                {
                    Idx = bfp;
                }
            }
            // Empty input yields only these four bytes.
            buf[0] = (byte)((Idx >> 24) & 0xff);
            buf[1] = (byte)((Idx >> 16) & 0xff);
            buf[2] = (byte)((Idx >> 8) & 0xff);
            buf[3] = (byte)((Idx) & 0xff);
            return buf;
        }

        /// <summary>MTF(Move To Front)変換</summary>
        /// <param name="inBuf">変換対象データ列</param>
        /// <returns></returns>
        private byte[] MTF2Encode(byte[] inBuf)
        {
            int  bufsize = inBuf.Length;
            byte[] buf = new byte[bufsize];
            int lp;
            int in_p = 0, out_p = 0;
            int prev_hit0 = -1;
            // T holds all 256 byte values in recency order and stays a permutation, so the search
            // below always finds s; TT is a snapshot read during the shift.
            byte[] T = new byte[256];
            byte[] TT = new byte[256];
            
            for (int i = 0; i <= 0xff; i++)
            {
                T[i] = (byte)i;
            }

            for (lp = 0; lp < bufsize; lp++)
            {
                byte s = inBuf[in_p++];
                int idx = 0;
                for (; T[idx] != s; idx++)
                {
                    ;
                }

                // A symbol at position 1 moves to the front only when the previous symbol was
                // coded 0; otherwise T is unchanged. A symbol at position 0 never moves.
                if (idx == 1)
                {
                    if (prev_hit0 == 0)
                    {
                        T[1] = T[0];
                        T[0] = s;
                    }
                }
                else if (idx > 1)
                {
                    // A deeper symbol moves to position 1, not 0, and entries 1 to idx-1 shift
                    // down one place, read from TT so the shift doesn't overwrite values it still
                    // needs; with T = a b c d, input d gives output 3 and T = a d b c.
                    for (int k1 = 0; k1 < 256; k1++)
                    {
                        TT[k1] = T[k1];
                    }
                    for (int k2 = 0; k2 < idx - 1; k2++)
                    {
                        T[k2 + 2] = TT[k2 + 1];
                    }
                    T[1] = s;
                }
                // Each output byte is the position found before the update, so output length
                // equals input length.
                buf[out_p++] = (byte)idx;
                prev_hit0 = idx;
            }

            return buf;
        }

       /// <summary>RLE(Run Length Encode)変換</summary>
        /// <param name="inBuf">変換対象データ列</param>
        /// <returns></returns>
       private byte[] Zle7Encode(byte[] inBuf)
        {
            int  bufsize = inBuf.Length;
            int inbuf_point = 0;
            int outbuf_point = 0;
            int num;
            int runLength, lp;
            byte s;

            // Each input byte produces at most two output bytes (as with the 0xfe and 0xff
            // escapes), so twice the input length is enough.
            byte[] OutBuf = new byte[bufsize * 2];

            while (inbuf_point < bufsize)
            {
                s = inBuf[inbuf_point++];
                switch (s)
                {
                    case 0:
                        // A run of n zeros is written as the bits of n + 1 below its leading 1,
                        // lowest bit first, one byte per bit: n = 3 gives 4 = 100b, so 0 0; n = 2
                        // gives 11b, so 1; n = 1 gives 10b, so 0.
                        runLength = 1;
                        while ((inbuf_point < bufsize) && (inBuf[inbuf_point] == 0))
                        {
                            inbuf_point++;
                            runLength++;
                        }
                        runLength++;
                        while (runLength != 1)
                        {
                            OutBuf[outbuf_point++] = (byte)(runLength & 1);
                            runLength = runLength >> 1;
                        }
                        break;
                    // 0xfe and 0xff can't take the shift by one used below, so each becomes 0xff
                    // followed by 0 or 1 and is never run-length coded.
                    case 0xfe:
                        OutBuf[outbuf_point++] = 0xff;
                        OutBuf[outbuf_point++] = 0;
                        break;
                    case 0xff:
                        OutBuf[outbuf_point++] = 0xff;
                        OutBuf[outbuf_point++] = 1;
                        break;
                    default:
                        // The other values, 1 to 0xfd, are written as s + 1 (2 to 0xfe), and a run
                        // of one value is counted up to 262 bytes.
                        runLength = 1;
                        while ((inbuf_point < bufsize) && (runLength < 262))
                        {
                            if (inBuf[inbuf_point] != s)
                            {
                                break;
                            }
                            inbuf_point++;
                            runLength++;
                        }
                        if (runLength < 7)
                        {
                            for (lp = 0; lp < runLength; lp++)
                            {
                                OutBuf[outbuf_point++] = (byte)(s + 1);
                            }
                        }
                        else
                        {
                            for (lp = 0; lp < 7; lp++)
                            {
                                OutBuf[outbuf_point++] = (byte)(s + 1);
                            }
                            // A run of 7 or more is written as seven copies followed by the
                            // remainder, which takes one byte when it is 127 or less: a run of 10
                            // gives seven copies and 3.
                            runLength -= 7;
                            if (runLength <= 127)
                            {
                                OutBuf[outbuf_point++] = (byte)runLength;
                                break;
                            }
                            // Larger remainders (128 to 255, since runs stop at 262) take two
                            // bytes, the first being (rest >> 8) + 128, always 128 here: a run of
                            // 200 leaves 193, written as 128 and 65.
                            runLength -= 128;
                            num = (runLength >> 8) + 128;
                            OutBuf[outbuf_point++] = (byte)num;
                            OutBuf[outbuf_point++] = (byte)(runLength & 255);
                        }
                        break;
                }
            }

            // Only the used part of the work buffer is copied out.
            byte[] buf = new byte[outbuf_point];
            for (lp = 0; lp < outbuf_point; lp++)
            {
                buf[lp] = OutBuf[lp];
            }
            return buf;
        }

        /// <summary>入力データ読み込み</summary>
        /// <param name="strFilePath">入力データファイル名</param>
        /// <returns>データ列</returns>
        public byte[] ReadBinFile(string strFilePath)
        {
            FileStream inStream = File.OpenRead(strFilePath);
            BinaryReader rd = new BinaryReader(inStream);
            // The file's full length is read in one ReadBytes call.
            byte[] buf = rd.ReadBytes((int)inStream.Length);

            rd.Close();
            inStream.Close();

            return buf;
        }

        /// <summary>圧縮実行</summary>
        /// <param name="dat">圧縮対象のデータ列</param>
        /// <returns>圧縮結果データ列</returns>
        public byte[] RunCompress(byte[] dat)
        {
            // The passes run innermost first: block sort, move-to-front, run coding, then range
            // coding.
            return RangeCoderEncode(Zle7Encode(MTF2Encode(BlockSortEncode(dat))));
        }

        /// <summary>圧縮実行</summary>
        public void TestLogic()
        {
            // The sample string is 43 bytes long, so the printed line starts with 43.
            TestLogic(Encoding.ASCII.GetBytes("a ab abc abcd abcde abcdef abcdefg abcdefgh"));
        }

        /// <summary>圧縮実行</summary>
        /// <param name="dat">圧縮対象のデータ列</param>
        public void TestLogic(byte[] dat)
        {
            byte[] inBuf;
            byte[] buf1;
            byte[] buf2;
            byte[] buf3;
            byte[] buf4;
            int bufsize;
            
            inBuf = dat;
            bufsize = inBuf.Length;

            init_count_table();
            buf1 = BlockSortEncode(inBuf);

            buf2 = MTF2Encode(buf1);
            buf3 = Zle7Encode(buf2);
            buf4 = RangeCoderEncode(buf3);

            // Prints the input length and the final compressed length, separated by a colon.
            System.Console.WriteLine(bufsize.ToString() + ":" + buf4.Length.ToString());

        }
        
        /// <summary>切り出し符号列</summary>
        public class SortBuf : IComparable
        {
            /// <summary>バッファの最大長</summary>
            private static int bufferLen;

            /// <summary>バッファ</summary>
            private static byte[] bufferDbl = null;

            /// <summary>切り出し位置</summary>
            public int Seq;

            /// <summary>切り出し符号列のコンストラクタ</summary>
            /// <param name="seq">切り出し位置</param>
            public SortBuf(int seq)
            {
                Seq = seq;
            }

            /// <summary>バッファの最大長とバッファの設定</summary>
            /// <param name="buf">圧縮対象データ列</param>
            public static void SetBuffer(byte[] buf)
            {
                bufferLen = buf.Length;
                // The input is stored twice back to back, so rotation Seq is simply the n bytes
                // starting at bufferDbl[Seq], with no wraparound arithmetic.
                bufferDbl = new byte[bufferLen * 2];
                Array.Copy(buf, 0, bufferDbl, 0, bufferLen);
                Array.Copy(buf, 0, bufferDbl, bufferLen, bufferLen);
            }

            /// <summary>切り出した符号列の末尾値</summary>
            public byte BufferEndByte
            {
                get
                {
                    // This is the byte before position Seq, read from the second copy so that Seq
                    // 0 wraps to the last input byte: for "abc", Seq 0 gives 'c'.
                    return bufferDbl[bufferLen + Seq - 1];
                }
            }

            /// <summary>切り出した符号列</summary>
            public byte[] Buffer
            {
                get
                {
                    byte[] buf = new byte[bufferLen];
                    // Returns a new array with the full rotation that starts at Seq.
                    Array.Copy(bufferDbl, Seq, buf, 0, bufferLen);
                    return buf;
                }
            }

            /// <summary>切り出された符号列の比較関数</summary>
            /// <param name="obj">Idxを含んだElement</param>
            public int CompareTo(Object obj)
            {
                int CompSeq = ((SortBuf)obj).Seq;
                // Whole rotations are compared byte by byte, and the difference of the first
                // unequal pair is returned, so its sign gives the order; identical rotations give
                // 0.
                for (int lp = 0; lp < bufferLen; lp++)
                {
                    if (bufferDbl[Seq + lp] != bufferDbl[CompSeq + lp])
                    {
                        return bufferDbl[Seq + lp] - bufferDbl[CompSeq + lp];
                    }
                }
                return 0;
            }
        }
    }
}
