/*
 * Routes messages through one shared log4net logger at debug, info, warn, error or fatal level,
 * passing an exception along only when one is given. Every method writes to the same static
 * logger, created once when the class is first used.
 */
using log4net;
using System;
using System.Reflection;

namespace QQShare
{
    public class LogHelper
    {
       
        /// <summary>
        /// The declaring type here is LogHelper itself, so every entry carries that logger name,
        /// not the caller's type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public static void Debug(string message, Exception ex = null)
        {
            if (ex == null)
            {
                log.Debug(message);
            }
            else
            {
                log.Debug(message, ex);
            }
        }

        /// <summary>
        /// A null exception is ignored and nothing is logged.
        /// </summary>
        public static void Error(Exception ex)
        {
            if (ex != null)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Nothing is logged when the message is empty and there is no exception. For Error("",
        /// ex), only the exception is logged.
        /// </summary>
        public static void Error(string message, Exception ex = null)
        {
            if (ex == null)
            {
                if (!string.IsNullOrEmpty(message))
                {
                    log.Error(message);
                }
            }
            else if (!string.IsNullOrEmpty(message))
            {
                log.Error(message, ex);
            }
            else
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Unlike Error, this method and Debug, Info and Warn pass empty or null messages through
        /// unchanged.
        /// </summary>
        public static void Fatal(string message, Exception ex = null)
        {
            if (ex == null)
            {
                log.Fatal(message);
            }
            else
            {
                log.Fatal(message, ex);
            }
        }

        public static void Info(string message, Exception ex = null)
        {
            if (ex == null)
            {
                log.Info(message);
            }
            else
            {
                log.Info(message, ex);
            }
        }

        public static void Warn(string message, Exception ex = null)
        {
            if (ex == null)
            {
                log.Warn(message);
            }
            else
            {
                log.Warn(message, ex);
            }
        }
    }
}
