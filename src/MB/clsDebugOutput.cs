/*
 * Keeps a single shared debug-output object: Instance() builds it on the first call and returns
 * that same object on every later call, and the protected constructor leaves that method, or a
 * subclass, as the only way to obtain one.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace JALLENIX.MB
{
    /// <summary>デバッグ情報出力クラス</summary>
    public class clsDebugOutput
    {
        /// <summary>デバッグ情報出力クラスのインスタンス</summary>
        private static clsDebugOutput instance;

        /// <summary>トレースログの出力先ストリームの定義</summary>
        private FileStream         traceLog;

        /// <summary>トレースログの出力先リスナー定義</summary>
        private TextWriterTraceListener traceLogListener;

        /// <summary>プロテクトコンストラクタ</summary>
        protected clsDebugOutput()
        {
            // no function.
        }

        /// <summary>定義されているインスタンスの取得</summary>
        /// <returns>インスタンス</returns>
        public static clsDebugOutput Instance()
        {
            // The static field starts as null, so only the first call constructs the object.
            if (instance == null)
            {
                instance = new clsDebugOutput();
            }
            return instance;
        }

        /// <summary>トレースログ作成関数</summary>
        /// <param name="strPath">作成するトレースログのファイルパス</param>
        public void CreateTrace(String strPath)
        {
            // no function.
        }

        /// <summary>トレースログ記録関数</summary>
        /// <param name="strMsg">記録するメッセージ文字列</param>
        public void LogTrace(String strMsg)
        {
            // no function.
        }
    }
}
