using System;
using System.IO;

namespace AV_USB_RS
{
    /// <summary>
    /// ログ出力
    /// Writes one line per call, with date and time, to standard output and/or a log file in the
    /// application folder, as the bits of mode say.
    /// </summary>
    public class Logger
    {
        //ログファイル
        private const string FILENAME_LOG = "AV_USB_RS.log";

        //出力モード
        private const int MODE_STDOUT = 1;  // 標準出力
        private const int MODE_FILE = 2;    // ファイル

        /// <summary>
        /// The logger made last, which FormUpdate logs through.
        /// </summary>
        private static Logger m_logger;
        private static Object m_lockLog = new Object();

        /// <summary>
        /// 0:なし 1:stdout 2:ファイル 3:stdout+ファイル
        /// </summary>
        public int mode = 0;

        public Logger()
        {
            m_logger = this;
        }

        /// <summary>
        /// プログラムが作ったロガーを取得
        /// </summary>
        public static Logger get()
        {
            return m_logger ?? new Logger();
        }

        /// <summary>
        /// ログ書き込み
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="ex">例外(なければnull)</param>
        public void Write(string message, Exception ex = null)
        {
            if (mode == 0)
            {
                return;
            }

            string line = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + message;
            if (ex != null)
            {
                line += " : " + ex.Message;
            }

            // The background update worker logs too, so lines are written one at a time.
            lock (m_lockLog)
            {
                if ((mode & MODE_STDOUT) == MODE_STDOUT)
                {
                    Console.WriteLine(line);
                }
                if ((mode & MODE_FILE) == MODE_FILE)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILENAME_LOG), line + Environment.NewLine);
                }
            }
        }
    }
}
