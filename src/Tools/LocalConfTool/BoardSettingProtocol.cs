/*
 * Runs a text command session with a board without doing any I/O itself: outgoing strings go to
 * OnCommandSendOK subscribers, and incoming text arrives through SetRecvBuff. That text is
 * normalized to returnCode, cut into lines and passed one by one to ParseRecvData, which tries the
 * header patterns in a fixed order and raises the matching event. Commands from SetSendBuff wait
 * in sendCommandBuff and leave one per prompt: a cmd> line ending a received batch allows one
 * send, and that send blocks the next. A periodic timer, stopped on each send and restarted on
 * each prompt, sends a bare terminator and raises OnTimeOut.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;

using JALLENIX.MB;
using System.Diagnostics;


namespace JALLENIX.Tools.LocalConfTool
{
    /// <summary>
    /// 基板設定用プロトコル実装クラス
    /// </summary>
    public class BoardSettingProtocol
    {
        /// <summary>バイナリを指す</summary>
        public enum ByteOrder { BIG_ENDIAN = 1, LIL_ENDIAN = 2 };

        /// <summary>データ送信時の送信バイナリ変換指定</summary>
        public enum DataTypes { SELECT, INT, STRING, BIT, COMMANDLIST,
                                RAWSTRING, TIME, SOUND, HEXSTRING };

        /// <summary>デフォルトのタイム・アウト時間定義</summary>
        private const int    CONNECTION_TIMER_MSEC_DEF = 60000;

        /// <summary>基板の文字列(STRING)の文字コード</summary>
        public static readonly System.Text.Encoding StringEncoding = System.Text.Encoding.GetEncoding("shift_jis");

        /// <summary>先頭文字”^cmd&gt;”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_CMD        = @"^cmd\>";

        /// <summary>先頭文字”^password&gt;”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_PASSWD     = @"^password\>";

        /// <summary>先頭文字”^Now =”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_TIME       = @"^Now =";

        /// <summary>先頭文字”^V[0-9]{1,2}.[0-9]{1,2} ( [a-zA-Z]{3} [0-9]{1,2} [0-9]{4} ([0-9]{1,2}:[0-9]{1,2}:[0-9]{1,2})?) ”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_VERSION    =
              @"^V[0-9]{1,2}\.[0-9]{1,2} ?\( ?[a-zA-Z]{3} [0-9]{1,2} [0-9]{4} ?([0-9]{1,2}:[0-9]{1,2}:[0-9]{1,2})? ?\)";

        /// <summary>先頭文字”^[0-9a-fA-F]{4,8}=[0-9a-fA-F]{2,64}”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_RECVDATA   = @"^[0-9a-fA-F]{4,8}=[0-9a-fA-F]{2,64}";

        /// <summary>先頭文字”^[0-9a-fA-F]{4,8}=”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_RECVDATA_RAW           = @"^[0-9a-fA-F]{4,8}=";

        /// <summary>先頭文字”^Init complete”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_INITEND        = @"^Init complete";

        /// <summary>先頭文字”^[0-9a-fA-F]{4}$”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_SYSTEM         = @"^[0-9a-fA-F]{4}$";

        /// <summary>先頭文字”^[0-9a-fA-F]{2,4} : [0-9 a-fA-F]{2,32}”の判定正規表現定義</summary>
        private const string COMMAND_HEADER_RECVDATA_DMP    = @"^[0-9a-fA-F]{2,4} : [0-9 a-fA-F]{2,32}";

        /// <summary>送信コマンドプロトコルポインタ文字 ”o” = Read</summary>
        private const string COMMAND_READ       = "o";

        /// <summary>送信コマンドプロトコルポインタ文字 ”i” = Write</summary>
        private const string COMMAND_WRITE      = "i";

        /// <summary>送信コマンドプロトコルポインタ文字 ”d” = Dump</summary>
        private const string COMMAND_DUMP       = "d";

        /// <summary>送信コマンドプロトコルデリミタ文字 ’\r’ = None</summary>
        private const Char   COMMAND_CR         = '\r';       // None

        /// <summary>送信コマンドプロトコルデリミタ文字 ’\n’ = None</summary>
        private const Char   COMMAND_LF         = '\n';       // None

        /// <summary>送信コマンドプロトコルデリミタ文字 ’\x1d’ = success</summary>
        private const Char   COMMAND_GS         = '\x1d';     // success

        /// <summary>送信コマンドプロトコルデリミタ文字 "\r\n" = success</summary>
        private const string COMMAND_CRLF       = "\r\n";

        /// <summary>送信コマンドプロトコルデリミタ文字 ’\x1b’ = Cancel</summary>
        private const Char   COMMAND_ESC        = '\x1b';     // Cancel

        /// <summary>コマンド識別子 ”PLAYSOUND”</summary>
        public const string COMMAND_RTN_DATA_PLAYSOUND = "PLAYSOUND";

        /// <summary>送信コマンド定義 ”init”</summary>
        private const string COMMAND_INIT       = "init";

        /// <summary>送信コマンド定義 ”destroy”</summary>
        private const string COMMAND_ALLDELETE  = "destroy";

        /// <summary>送信コマンド定義 ”end”</summary>
        private const string COMMAND_LOGOFF     = "end";

        /// <summary>送信コマンド定義 ”version”</summary>
        public const string COMMAND_VERSION    = "version";

        /// <summary>送信コマンド定義 ”time”</summary>
        private const string COMMAND_TIME       = "time";

        /// <summary>送信コマンド定義 ”t=”</summary>
        private const string COMMAND_TIME_WRITE = "t=";

        /// <summary>送信コマンド定義 ”system”</summary>
        public const string COMMAND_SYSTEM     = "system";

        /// <summary>送信コマンド定義 ”exit”</summary>
        public const string COMMAND_START      = "exit";

        /// <summary>データ書き込みコマンド区切り文字定義 “=” </summary>
        private const char COMMAND_CMD_DATA_SPLIT = '=';

        /// <summary>データ読み込みコマンド区切り文字定義 “:” </summary>
        private const char COMMAND_CMD_DATA_SPLIT_DUMP = ':';

        /// <summary>トレースログ出力インスタンス</summary>
        private clsDebugOutput trace = clsDebugOutput.Instance();

        /// <summary>受信Read結果受け渡し関数宣言</summary>
        public delegate void OnRecvDataHandler(int address, string val);

        /// <summary>受信Read結果受け渡し関数定義</summary>
        private OnRecvDataHandler  OnRecvDataCallBack;

        /// <summary>受信した応答プロンプト受け渡し関数宣言</summary>
        public delegate void OnRecvCommandDataHandler(string command, string val);

        /// <summary>受信した応答プロンプト受け渡し関数定義</summary>
        private OnRecvCommandDataHandler OnRecvCommandDataCallBack;

        /// <summary>受信した応答プロンプト受け渡し関数宣言</summary>
        public delegate void OnRecvCommandPromptHandler();

        /// <summary>受信した応答プロンプト受け渡し関数定義</summary>
        private OnRecvCommandPromptHandler OnRecvCommandPromptCallBack;

        /// <summary>次送信コマンド送信可能受け渡し関数宣言</summary>
        public delegate void OnCommandSendOKHandler(string nextCommand);

        /// <summary>次送信コマンド送信可能受け渡し関数定義</summary>
        private OnCommandSendOKHandler OnCommandSendOKCallBack;

        /// <summary>システムフレームワーク応答ログイン処理受け渡し関数宣言</summary>
        public delegate void OnLoginHandler();

        /// <summary>システムフレームワーク応答ログイン処理受け渡し関数定義</summary>
        private OnLoginHandler     OnLoginCallBack;

        /// <summary>作業機種名応答受け渡し関数定義</summary>
        public delegate void OnGetSystemTypeHandler(string systemType);

        /// <summary>作業機種名応答受け渡し関数定義</summary>
        private OnGetSystemTypeHandler OnGetSystemTypeCallBack;

        /// <summary>バージョン応答受け渡し関数宣言</summary>
        public delegate void OnGetVersionHandler(string version);

        /// <summary>バージョン応答受け渡し関数定義</summary>
        private OnGetVersionHandler OnGetVersionCallBack;

        /// <summary> タイムアウトコール受け渡し関数宣言</summary>
        public delegate void OnTimeOutHandler();

        /// <summary>タイムアウトコール受け渡し関数定義</summary>
        private OnTimeOutHandler OnTimeOutCallBack;

        /// <summary>基板情報受信データ保存バッファ定義</summary>
        private string receiveBuffer = "";

        /// <summary>プロトコル基点バージョン応答データ定義</summary>
        private string version = "0201";

        /// <summary>送信バイナリ定義</summary>
        private ByteOrder endianness =  ByteOrder.BIG_ENDIAN;

        /// <summary>プロトコル区切り文字（通信相手より文字列コード決定）</summary>
        private string returnCode = "\r";

        /// <summary>システムフレームワークへのログイン名定義</summary>
        private string loginPassword = "yes";

        /// <summary>タイムアウト時間</summary>
        private int connectionTimerMSec = CONNECTION_TIMER_MSEC_DEF;

        /// <summary>Login実施情報</summary>
        private bool connected = false;

        /// <summary>送信可能状態情報（通信相手による返信より決定）</summary>
        private bool sendStatusOK = false;

        /// <summary>再起動要求情報</summary>
        private bool reloadLoop = false;

        /// <summary>送信用コマンドバッファ格納がfilo構造のため、fifo化を行う</summary>
        private ArrayList sendCommandBuff;  // Fifo for command buffer

        /// <summary>受信コマンドバッファ解析を解析用文字列プロトコルのCR区切りで行うためにリスト型(=fifo)で定義する</summary>
        private ArrayList recvCommandBuff;                  // receive command list

        /// <summary>タイムアウト用タイマー用コールバック関数定義</summary>
        private TimerCallback  timerCallback;

        /// <summary>タイムアウト用タイマー定義</summary>
        private Timer          timer;

        /// <summary>イベント定義 受信Read結果受け渡し</summary>
        public event OnRecvDataHandler         OnRecvData
        {
            // Synchronized makes each add and remove lock on this instance, so subscriptions made
            // from different threads don't overwrite one another.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnRecvDataCallBack += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnRecvDataCallBack -= value; }
        }

        /// <summary>イベント定義 受信した応答プロンプト受け渡し</summary>
        public event OnRecvCommandDataHandler  OnRecvCommandData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnRecvCommandDataCallBack += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
             remove { OnRecvCommandDataCallBack -= value; }
        }

        /// <summary>イベント定義 受信したプロンプト完了受け渡し</summary>
        public event OnRecvCommandPromptHandler  OnRecvCommandPrompt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnRecvCommandPromptCallBack += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnRecvCommandPromptCallBack -= value; }
        }

        /// <summary>イベント定義 送信可能通知受け渡し</summary>
        public event OnCommandSendOKHandler    OnCommandSendOK
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnCommandSendOKCallBack += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnCommandSendOKCallBack -= value; }
        }

        /// <summary>イベント定義 ログイン完了受け渡し</summary>
        public event OnLoginHandler            OnLogin
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnLoginCallBack += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnLoginCallBack -= value; }
        }

        /// <summary>イベント定義 作業機種名受け渡し</summary>
        public event OnGetSystemTypeHandler    OnGetSystemType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnGetSystemTypeCallBack += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnGetSystemTypeCallBack -= value; }
        }

        /// <summary>イベント定義 バージョン受け渡し</summary>
        public event OnGetVersionHandler       OnGetVersion
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnGetVersionCallBack += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnGetVersionCallBack -= value; }
        }

        /// <summary>イベント定義 タイム・アウト受け渡し</summary>
        public event OnTimeOutHandler          OnTimeOut
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnTimeOutCallBack += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnTimeOutCallBack -= value; }
        }

        /// <summary>プロトコルバージョン</summary>
        public string Version
        {
            get
            {
                // Returns the fixed field value; the version reported by the board arrives through
                // OnGetVersion instead.
                return version;
            }
        }

        /// <summary>プロトコル区切り文字コード設定</summary>
        public string ReturnCode                // Code setting
        {
            get
            {
                return returnCode;
            }
            set
            {
                // An empty value is ignored and the previous terminator is kept; SetRecvBuff
                // splitting and every command builder rely on returnCode.
                if (value.Equals("")) return;   // Over Write Protection
                returnCode = value;
            }
        }

        /// <summary>システムフレームワークへのログイン名設定</summary>
        public string LoginPassword             // login para
        {
            get
            {
                return loginPassword;
            }
            set
            {
                // An empty value resets the password to "yes" rather than storing it empty.
                if (value.Equals(""))           // Over Write Protection
                {
                    loginPassword = "yes";       // Default setting
                    return;
                }
                loginPassword = value;
            }
        }

        /// <summary>送信バイナリ設定</summary>
        public ByteOrder Endianness            // for endian
        {
            get
            {
                return endianness;
            }
            set
            {
                // This setting acts in both directions: on hex values received in ParseRecvData,
                // and on INT and SELECT values built by CommandBuildDataWrite.
                endianness = value;
            }
        }


        /// <summary>タイムアウトコール関数</summary>
        /// <remarks>
        /// 規定時間応答が無き場合にOKとしてコールバック関数を呼び出す。
        /// </remarks>
        private void TimerCallBackFunction(object state)
        {
            // Runs on a thread-pool thread each time the period elapses. It sends only a
            // terminator and neither stops the timer nor changes sendStatusOK, so it repeats every
            // period until a queued command goes out. Both delegates are invoked directly, so
            // OnCommandSendOK and OnTimeOut need subscribers before the first period, which starts
            // at construction, has passed.
            OnCommandSendOKCallBack(returnCode);    //No Response, send next command
            OnTimeOutCallBack();
        }


        /// <summary>ボードセッティングプロトコル実装クラスのコンストラクタ</summary>
        /// <remarks>
        /// タイムアウト時間をデフォルト使用
        /// </remarks>
        public BoardSettingProtocol()
        {
            initBoardSettingProtocol();
        }

        /// <summary>ボードセッティングプロトコル実装クラスのコンストラクタ</summary>
        /// <param name="ConnectionTimerMsec">タイムアウト時間</param>
        /// <remarks>
        /// タイムアウト時間を指定する
        /// </remarks>
        [Obsolete()]
        public BoardSettingProtocol(int ConnectionTimerMsec)
        {
            // Set before initBoardSettingProtocol so that the timer is created with this period.
            connectionTimerMSec = ConnectionTimerMsec;
            initBoardSettingProtocol();            
        }

        /// <summary>ボードセッティングプロトコル実装クラスの初期化関数</summary>
        private void initBoardSettingProtocol()
        {
            timerCallback = new TimerCallback(TimerCallBackFunction);
            // Due time and period are both connectionTimerMSec, so the countdown starts at
            // construction, before any prompt has been seen.
            timer = new Timer(timerCallback, null, connectionTimerMSec, connectionTimerMSec);

            // send fifo command buff
            sendCommandBuff = new ArrayList();

            // receive command queue
            recvCommandBuff = new ArrayList();
        }

        /// <summary>送信可能通知処理およびタイムアウトタイマ再起動処理</summary>
        /// <param name="val">送信コマンド(送信完了時のコールバック用)</param>
        private void OnCommandSendOKCall(string val)
        {
            // -1 is Timeout.Infinite, which stops the timer until the next cmd> prompt restarts
            // it; clearing sendStatusOK keeps anything else from going out before that prompt.
            timer.Change(-1, -1);   //stop timer
            sendStatusOK = false;   // sending stop
            OnCommandSendOKCallBack(val );
        }

        /// <summary>改行コードをプロトコルコマンド応答改行コードに変換する</summary>
        /// <param name="val">通信相手の改行コード文字列</param>
        public string ConvertReturnCode(string val)
        {
            // returnCode, CR, LF and CRLF all become returnCode: they are mapped to GS, adjacent
            // GS pairs collapse to one, and GS is mapped back. With returnCode "\r", "a\r\nb"
            // becomes "a\rb". The collapse is a single pass, so three terminators in a row leave
            // two, and any GS already in the text also becomes returnCode.
            return val.Replace(returnCode, COMMAND_GS.ToString()).Replace(COMMAND_LF, COMMAND_GS).Replace(COMMAND_CR, COMMAND_GS).Replace(COMMAND_GS.ToString()+COMMAND_GS.ToString(), COMMAND_GS.ToString()).Replace(COMMAND_GS.ToString(), returnCode);
        }

        /// <summary>受信した文字列のコマンド種別を解析する</summary>
        /// <param name="buf">解析対象文字列</param>
        /// <param name="reg">解析文字列</param>
        /// <returns>解析結果</returns>
        private Match ParseData(string reg, string buf)
        {
            // A new Regex is built on each call; most patterns anchor only at the start, so text
            // after the matched part is allowed.
            Regex aRegex = new Regex(reg);
            Match aMatch = aRegex.Match(buf);

            return aMatch;
        }

        /// <summary>スワップバイナリ変換</summary>
        /// <param name="val">スワップする文字列</param>
        /// <returns>変換された文字列</returns>
        public string ReverseEndian(string val)
        {
            // Reverses the order of two-character pairs, so "1234ABCD" becomes "CDAB3412"; values
            // of two characters or fewer come back unchanged, and the input needs an even length.
            if (val.Length <= 2) return val;

            String[] obj = new String[val.Length / 2];
            String objstr = "";
            int sp = 0, ep = 0,i=0,j;

            while (i < val.Length)
            {
                obj[ep++] = val.Substring(sp, 2);
                i += 2; sp += 2;
            }
            Array.Reverse(obj);
            for (j = 0; j < obj.Length; j++)
            {
                objstr = objstr + obj[j];
            }
            return objstr;
        }

        /// <summary>受信データの処理、コマンド種別の判断を行う</summary>
        /// <param name="lineBuf">受信した改行文字までで区切られたデータ</param>
        /// <param name="bufLast">最後の受信データかどうか (true = yes, false = no)</param>
        private void ParseRecvData(string lineBuf, bool bufLast)
        {
            String[] data   = null;
            Match aMatch    = null;

            // The order of the checks matters: this strict address=hexdata pattern is tried before
            // the looser address= pattern at the end, so only lines whose value doesn't start with
            // two hex digits reach that fallback.
            aMatch = ParseData(COMMAND_HEADER_RECVDATA, lineBuf);
            /* 受信データ分割 */
            if (aMatch.Success)
            {
                // Splitting on '=' keeps the text between the first and second '='; for
                // "01A0=00FF" the callback gets address 0x1A0 (416) and "00FF", or "FF00" in
                // little-endian order. OnRecvData is invoked directly, so it needs a subscriber
                // before data lines arrive.
                data = lineBuf.Split(COMMAND_CMD_DATA_SPLIT);
                if (endianness == ByteOrder.LIL_ENDIAN)
                {
                    data[1] = ReverseEndian(data[1]);
                }
                OnRecvDataCallBack(Convert.ToInt32(data[0], 16), data[1]);
                return;
            }

            aMatch = ParseData(COMMAND_HEADER_RECVDATA_DMP, lineBuf);
            /* 受信データ分割(dump command) */
            if (aMatch.Success) 
            {
                data = lineBuf.Split(COMMAND_CMD_DATA_SPLIT_DUMP);
                // Dump lines look like "0010 : 01 02 03". The address part is trimmed and parsed
                // as hex, and the data keeps at most its first 50 characters, trimmed.
                OnRecvDataCallBack(Convert.ToInt32(data[0].Trim(), 16), data[1].Substring(0, Math.Min(50, data[1].Length)).Trim() );
                return;
            }

            aMatch = ParseData(COMMAND_HEADER_PASSWD,  lineBuf);
            if (aMatch.Success)
            {   // now system framework.
                // A password prompt drops all queued commands and answers at once through the
                // callback, bypassing the prompt gate; the timer and sendStatusOK stay as they
                // are.
                sendCommandBuff.Clear();
                OnCommandSendOKCallBack(loginPassword + returnCode);
                return;
            }

            aMatch = ParseData(COMMAND_HEADER_CMD,     lineBuf);
            if (aMatch.Success)
            {
                // A prompt that is followed by more lines in the same batch is ignored; only a
                // prompt that ends the batch enables sending.
                if (!bufLast) return;
                // OnLogin is raised for every such prompt, not just the first one after the
                // password.
                OnLoginCallBack();
                // logon done system framework.
                connected = true;
                // Restarts the timeout and opens the gate for exactly one queued command, which
                // CheckSendBuff sends straight away if one is waiting.
                timer.Change(connectionTimerMSec , connectionTimerMSec );    // TimeOver
                sendStatusOK = true;
                OnRecvCommandPromptCallBack();
                CheckSendBuff();
                return;
            }

            aMatch = ParseData(COMMAND_HEADER_TIME, lineBuf);
            if (aMatch.Success)
            {
                // The pattern string includes the leading ^, so its length minus one is the length
                // of "Now ="; "Now = value" is passed on as " value".
                OnRecvCommandDataCallBack(COMMAND_TIME, lineBuf.Remove(0, COMMAND_HEADER_TIME.Length - 1));
                return;
            }

            aMatch = ParseData(COMMAND_HEADER_VERSION, lineBuf);
            if (aMatch.Success)
            {
                OnRecvCommandDataCallBack(COMMAND_VERSION, lineBuf);
                // The version callback gets the text after the first '(' with every ')' removed.
                string[] VER = lineBuf.Split('(');
                OnGetVersionCallBack(VER[1].Replace(")", ""));
                return;
            }

            aMatch = ParseData(COMMAND_HEADER_SYSTEM, lineBuf);
            if (aMatch.Success)
            {
                // A line of exactly four hex digits is taken as the answer to the system command.
                OnRecvCommandDataCallBack(COMMAND_SYSTEM, lineBuf);
                OnGetSystemTypeCallBack(lineBuf);
                return;
            }

            aMatch = ParseData(COMMAND_HEADER_RECVDATA_RAW, lineBuf);
            if (aMatch.Success)
            {
                data = lineBuf.Split(COMMAND_CMD_DATA_SPLIT);
                // Unlike the first data case, no byte-order swap is applied here.
                OnRecvDataCallBack(Convert.ToInt32(data[0], 16), data[1]);
                return;
            }

            // A line that matches none of the patterns is only passed to the trace object.
            trace.LogTrace("BoardSettingProtocol.ParseRecvData(): String has no match. [" + lineBuf + "]");
        }

        /// <summary>受信バッファ処理</summary>
        private void CheckRecvBuff()
        {
            try
            {
                // The queue is copied and then cleared before parsing, so the shared list is empty
                // while handlers run.
                ArrayList Buff = new ArrayList(recvCommandBuff.Count);
                Buff.AddRange(recvCommandBuff);
                recvCommandBuff.Clear();

                int bufCount = Buff.Count;
                if (bufCount == 0) return;

                int seq = 1;
                foreach (string lineBuf in Buff)
                {
                    // a line that fails is reported and the lines after it are still handled
                    try
                    {
                        // seq++ == bufCount is true only for the final line: with three lines the
                        // flags are false, false, true.
                        ParseRecvData(lineBuf,  seq++ == bufCount );
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e.Message + "\n" + e.Source + "\n"
                            + e.StackTrace);
                    }
                }
                Buff.Clear();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message + "\n" + e.Source + "\n"
                    + e.StackTrace);
            }
        }

        /// <summary>送信バッファ処理</summary>
        private void CheckSendBuff()
        {
            int bufCount = sendCommandBuff.Count;
            if (bufCount == 0) return;
            /* 送信直後は同一CMD扱いして無視 */
            if (sendStatusOK == false) return;
            // At most one command is sent per call: the first non-null entry is taken from the
            // front, which keeps FIFO order, and it goes through OnCommandSendOKCall, which closes
            // the gate again.
            for (int cnt = 0; cnt < bufCount; cnt++)
            {
                string dat = (string)sendCommandBuff[cnt];
                if (dat != null)
                {
                    sendCommandBuff.RemoveAt(cnt);
                    OnCommandSendOKCall(dat);
                    return;
                }
            }
        }

        /// <summary>受信処理エントリ</summary>
        /// <param name="buf">受信データ</param>
        public void SetRecvBuff(string buf)
        {
            if (buf == null) return;

            try
            {
                // receiveBuffer holds the unfinished tail of earlier chunks and can be null;
                // string concatenation treats null as empty.
                receiveBuffer += ConvertReturnCode(buf);
                // Splits on each character of returnCode. Every piece but the last is a complete
                // line, and the empty pieces that doubled terminators leave are skipped below.
                String[] bufLine = receiveBuffer.Split(returnCode.ToCharArray());
                String notPasslast;
                int cnt = bufLine.GetUpperBound(0);
                // The last piece has no terminator yet, so it stays buffered until the next chunk
                // arrives.
                notPasslast = bufLine[cnt];
                for (int lp = 0; lp < cnt; lp++)
                {
                    if (bufLine[lp] != "")
                       recvCommandBuff.Add(bufLine[lp]);
                }
                if (notPasslast.Length > 0)
                {
                   // A tail ending in '>' is treated as a complete prompt line and queued now
                   // instead of waiting: "0100=12\rcmd>" queues both lines and leaves the buffer
                   // empty.
                   if (notPasslast[notPasslast.Length - 1] == '>')
                   {
                      recvCommandBuff.Add(notPasslast);
                      // cln receiveBuffer
                      notPasslast = null;
                   }
                }
                receiveBuffer = notPasslast;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message + "\n" + e.Source + "\n"
                    + e.StackTrace);
            }

            // Runs even after an exception above, so the lines queued before it are still parsed.
            CheckRecvBuff();
        }

        /// <summary>送信処理エントリ</summary>
        /// <param name="buf">送信データ</param>
        public void SetSendBuff(string buf)
        {
            SetSendBuff(buf, false);
        }

        /// <summary>再送信用処理エントリ</summary>
        /// <param name="buf">送信データ</param>
        /// <param name="re">再送信要求情報</param>
        public void SetSendBuff(string buf, bool re)
        {
            if (buf == null) return;   // No Data
            /* 無送信データ指定は無効扱い */
            if (buf.Trim() == "") return;
            // An earlier call with re set to true makes this call cancel first: the queue is
            // dropped and ESC followed by a terminator are sent at once, which also closes the
            // prompt gate.
            if (reloadLoop == true)
            {
                sendCommandBuff.Clear();
                reloadLoop = false;
                OnCommandSendOKCall(COMMAND_ESC.ToString());
                OnCommandSendOKCall(returnCode);
            }
            // The flag takes effect on the next call, not on this command.
            reloadLoop = re;

            sendCommandBuff.Add(buf);
            trace.LogTrace("sendCommandBuff: " + buf);
            // The command goes out immediately only if a prompt has already opened the gate;
            // otherwise it waits for the next cmd>.
            CheckSendBuff();
        }

        /// <summary>コマンド実行コマンド生成処理</summary>
        /// <param name="val">実行コマンド</param>
        /// <returns>送信コマンド文字列</returns>
        public string CommandBuildExecCommand(string val)
        {
            string rtnStr;
            if (val == COMMAND_TIME)
            {
                // Sends the current local time as "t=" followed by yy/MM/dd HH:mm:ss; in a custom
                // format string, '/' and ':' are the current culture's separators.
                rtnStr = COMMAND_TIME_WRITE + DateTime.Now.ToString("yy/MM/dd HH:mm:ss") + returnCode;
                return rtnStr;
            }
            rtnStr = val + returnCode;
            return rtnStr;
        }

        /// <summary>コマンド実行コマンド生成処理(疑似的にwの領域背read出来る為保障しない)</summary>
        /// <param name="val">実行コマンド(暫定版)</param>
        /// <returns>送信コマンド文字列</returns>
        [Obsolete()]
        public string CommandBuildReadCommand(string val)
        {
            string rtnStr = val + returnCode;
            return rtnStr;
        }

        /// <summary>データ書き込みコマンド生成処理</summary>
        /// <param name="address">書き込みアドレス</param>
        /// <param name="length">書き込みデータ長</param>
        /// <param name="val">書き込みデータ</param>
        /// <param name="dataType">書き込みデータタイプ</param>
        /// <returns>送信コマンド文字列</returns>
        public string CommandBuildDataWrite(int address, int length,
                                            string val, DataTypes dataType)
        {
            // The header is "i", then the address in at least three uppercase hex digits, a comma,
            // and the length in at least two ("00" when length is 0 or less), then "=".
            string rtnStr = COMMAND_WRITE + address.ToString("X03");
            if (length > 0)
            {
                rtnStr += "," + length.ToString("X02");
            }
            else
            {
                rtnStr += ",00";
            }
            rtnStr += "=";

            string buf;
            switch (dataType)
            {
                case DataTypes.BIT:
                    // BIT values are reversed pairwise whatever the byte-order setting is.
                    val = ReverseEndian(val);
                    rtnStr += val;
                    break;
                case DataTypes.COMMANDLIST:
                    // COMMANDLIST discards the header and sends val as given, adding only the
                    // terminator.
                    rtnStr = val;
                    break;
                case DataTypes.INT:
                    // val is parsed as decimal and written as length * 2 hex digits: address 0x1A,
                    // length 2 and val "300" give "i01A,02=012C", or "i01A,02=2C01" in
                    // little-endian order.
                    val = Convert.ToInt64(val, 10).ToString("X0" + (length * 2));
                    if (endianness == ByteOrder.LIL_ENDIAN)
                    {
                        val = ReverseEndian(val);
                    }
                    rtnStr += val;
                    break;
                case DataTypes.SELECT:
                    val = Convert.ToInt64(val, 10).ToString("X0" + (length * 2));
                    if (endianness == ByteOrder.LIL_ENDIAN)
                    {
                        val = ReverseEndian(val);
                    }
                    rtnStr += val;
                    break;
                case DataTypes.STRING:
                    buf = "";
                    // Each Shift_JIS byte becomes two hex digits. PadRight fills with '0' up to
                    // length * 2 but never shortens, so "AB" with length 4 gives "41420000".
                    foreach (byte c in StringEncoding.GetBytes(val))
                    {
                        buf += c.ToString("X02");
                    }
                    if (length > 0)
                    {
                        rtnStr += buf.PadRight(length * 2, '0');
                    }
                    else
                    {
                        rtnStr += buf;
                    }
                    break;
                case DataTypes.RAWSTRING:
                    rtnStr += val;
                    break;
                case DataTypes.TIME:
                    // Appends the current local time in the same format the time command uses.
                    rtnStr += DateTime.Now.ToString("yy/MM/dd HH:mm:ss");
                    break;
            }

            return rtnStr + returnCode;
        }

        /// <summary>データDump要求コマンド生成処理</summary>
        /// <param name="address">開始アドレス</param>
        /// <param name="length">Dump長</param>
        /// <returns>送信コマンド文字列</returns>
        public string CommandBuildDataRead(int address, int length)
        {
            // The header layout matches a write, without the value: address 0x100 and length 16
            // give "o100,10".
            string rtnStr = COMMAND_READ + address.ToString("X03");
            if (length > 0)
            {
                rtnStr += ",";
                rtnStr += length.ToString("X02");
            }
            else
            {
                rtnStr += ",00";
            }
            rtnStr += returnCode;
            return rtnStr;
        }

        /// <summary>データDump要求コマンド生成処理</summary>
        /// <param name="address">開始アドレス</param>
        /// <returns>送信コマンド文字列</returns>
        public string CommandBuildDataRead(int address)
        {
            // The address is written as at least two hex digits, with each 'D' written as "Dh":
            // 0x2D gives "d2Dh" and 0xDD gives "dDhDh".
            string rtnStr = COMMAND_DUMP + address.ToString("X02").Replace("D", "Dh") + returnCode;
            return rtnStr;
        }

        /// <summary>取得要求コマンド生成処理</summary>
        /// <param name="val">取得要求コマンド</param>
        /// <returns>送信コマンド文字列</returns>
        public string CommandBuildDataReadCommand(string val)
        {
            string  rtnStr = null;
            // Only the version, time and system names are accepted; any other value returns null,
            // which SetSendBuff ignores.
            if (val.Equals(COMMAND_VERSION) ||
                val.Equals(COMMAND_TIME)    ||
                val.Equals(COMMAND_SYSTEM))
            {
                rtnStr = val + returnCode;
            }
            return rtnStr;
        }

        /// <summary>新しい接続のために送受信状態を起動時の状態に戻す</summary>
        public void ResetConnection()
        {
            // Clears the send gate, the partial receive tail and the queued commands; the timer,
            // reloadLoop, connected and any received lines still queued are left as they are.
            sendStatusOK = false;
            receiveBuffer = "";
            sendCommandBuff.Clear();
        }

        /// <summary>システムフレームワークへのログイン要求を行う</summary>
        public void SendLogin()
        {
            // Drops queued commands and sends the password and terminator at once through the
            // callback, as the password-prompt path does, without touching the gate or the timer.
            sendCommandBuff.Clear();
            OnCommandSendOKCallBack(loginPassword + returnCode);
        }
    }
}
