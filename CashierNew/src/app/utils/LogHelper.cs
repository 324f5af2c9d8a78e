/*
 * Static front end over a single log4net logger named "log4net". Each public method tags its
 * message with a LogType and passes it to writerLog, which queues the actual write on a Task so
 * the caller does not wait for the appender. Because every entry is written by its own task,
 * entries can reach the log in a different order than the calls were made.
 */
using System;
using System.Threading.Tasks;
using log4net;

namespace CashierNew.application.app.utils
{
    public class LogHelper
    {
        private static ILog log = LogManager.GetLogger("log4net");

        /// <summary>
        /// Only the first three members are numbered explicitly; the rest continue the sequence, so
        /// ERROR_MESSAGE is 3, ERROR_EXCEPTION is 4 and FATAL is 5.
        /// </summary>
        public enum LogType
        {
            INFO = 0,
            WARN = 1,
            DEBUG = 2,
            ERROR_MESSAGE,
            ERROR_EXCEPTION,
            FATAL
        }

        public static void Info(string msg)
        {
            writerLog(LogType.INFO, msg);
        }

        public static void Error(string msg)
        {
            writerLog(LogType.ERROR_MESSAGE, msg);
        }

        /// <summary>
        /// The exception goes to log4net's Error(message, exception) overload; msg may be left as
        /// an empty string.
        /// </summary>
        public static void Error(Exception ex, string msg = "")
        {
            writerLog(LogType.ERROR_EXCEPTION, msg, ex);
        }
        public static void Debug(string msg)
        {
            writerLog(LogType.DEBUG, msg);
        }

        public static void Fatal(string msg)
        {
            writerLog(LogType.FATAL, msg);
        }

        public static void Warn(string msg)
        {
            writerLog(LogType.WARN, msg);
        }

        public static void writerLog(LogType type, string msg, Exception ex = null)
        {
            // The task is not awaited or stored, so an exception thrown while writing never
            // reaches the caller.
            Task.Factory.StartNew(() =>
            {
                // There is no default branch, so a LogType value outside the six named members
                // writes nothing.
                switch (type)
                {
                    case LogType.INFO:
                        LogHelper.log.Info(msg);
                        break;
                    case LogType.WARN:
                        LogHelper.log.Warn(msg);
                        break;
                    case LogType.DEBUG:
                        LogHelper.log.Debug(msg);
                        break;
                    case LogType.ERROR_MESSAGE:
                        LogHelper.log.Error(msg);
                        break;
                    case LogType.ERROR_EXCEPTION:
                        LogHelper.log.Error(msg, ex);
                        break;
                    case LogType.FATAL:
                        LogHelper.log.Fatal(msg);
                        break;
                }
            });
        }
    }
}
