/*
 * Gives the rest of the program one static entry point to a single shared core object, for batch
 * share imports and deletes, raw SQLite commands, database compaction, browser-driven share steps
 * and the registration and time checks. Each method forwards its arguments unchanged and returns
 * whatever the core returns, so all behaviour and ordering rules live in the core object.
 */
using CefSharp.WinForms;
using QQShare.Model;
using System.Collections.Generic;
using System.Data.SQLite;

namespace QQShare
{
    public class CoreInterface
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every call. Because the field
        /// is dynamic, each member name is resolved only at runtime, so a missing or renamed member
        /// on the core throws a binder exception on that call rather than failing the build.
        /// </summary>
        static dynamic shareCore = new QQShareCore().dalCore;
        
        public static bool BatchImport(List<ShareInfo> shares)
        {
            // The dynamic result is converted to bool at runtime; a result of another type throws
            // instead of being coerced.
            return shareCore.BatchImport(shares);
        }
        public static bool BatchDel(List<ShareInfo> shares)
        {
            return shareCore.BatchDel(shares);
        }

        public static int ExecuteNonQuery(string cmdText, List<SQLiteParameter> commandParameters)
        {
            return shareCore.ExecuteNonQuery(cmdText, commandParameters);
        }
        public static SQLiteDataReader ExecuteReader(string cmdText, List<SQLiteParameter> commandParameters)
        {
            return shareCore.ExecuteReader(cmdText, commandParameters);
        }
        public static object ExecuteScalar(string cmdText, List<SQLiteParameter> commandParameters)
        {
            return shareCore.ExecuteScalar(cmdText, commandParameters);
        }
        public static void CompressDB()
        {
            shareCore.CompressDB();
        }

        public static void ExecuteCheckLogin(ChromiumWebBrowser webBrowser)
        {
            shareCore.ExecuteCheckLogin(webBrowser);
        }

        public static void ExecuteShareInit(ChromiumWebBrowser webBrowser)
        {
            shareCore.ExecuteShareInit(webBrowser);
        }

        public static void ExecuteLoadData(ChromiumWebBrowser webBrowser)
        {
            shareCore.ExecuteLoadData(webBrowser);
        }

        public static void ExecuteShareCommand(ChromiumWebBrowser webBrowser, string filename, bool isPrivateShare)
        {
            shareCore.ExecuteShareCommand(webBrowser, filename, isPrivateShare);
        }

        #region 授权管理

        public static string GetRegCode()
        {
            return shareCore.GetRegCode();
        }

        public static bool IsReg()
        {
            return shareCore.IsReg();
        }

        public static bool Reg(string activCode)
        {
            return shareCore.Reg(activCode);
        }

        public static bool DateTimeIsMatch()
        {
            return shareCore.DateTimeIsMatch();
        }
        /// <summary>
        /// The core's return value must be a DateTime, or the implicit conversion to the declared
        /// return type fails at runtime.
        /// </summary>
        public static System.DateTime GetEndTime()
        {
            return shareCore.GetEndTime();
        }
        public static bool IsTimeOut()
        {
            return shareCore.IsTimeOut();
        }

        #endregion
    }
}
