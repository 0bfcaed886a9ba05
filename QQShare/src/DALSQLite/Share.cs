/*
 * Reads and writes rows of the shareinfo table in a SQLite file, handing every SQL string and its
 * parameter list to CoreInterface for execution. The read methods build a filter, open a reader,
 * and turn each row into a Model.ShareInfo through GetModel. Update stores the outcome of a share
 * back by shareId, and initDB creates the table. No state is kept between calls apart from the
 * fixed database path.
 */
namespace QQShare.DALSQLite
{
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 描述:share表信息
    /// 修改记录
    ///     2017.12.11  版本： 1.0   替换bool型为int。
    /// </summary>
    public class Share
    {
        /// <summary>
        /// The database file sits beside the executable as share.db; internal, so other classes in
        /// this assembly can reach the same path.
        /// </summary>
        internal static readonly string dbPath = Path.Combine(Application.StartupPath, "share.db");
        #region 修改一条分享文件的状态信息
        /// <summary>
        /// 修改一条分享文件的状态信息
        /// </summary>
        public bool Update(Model.ShareInfo info)
        {
            string sql = "update shareinfo set shareUrl=@shareUrl,sharePwd=@sharePwd,shareTime=@shareTime,isShare=@isShare where shareId=@shareId";
            List<SQLiteParameter> list = new List<SQLiteParameter>();
            list.Add(new SQLiteParameter("@shareId", info.shareId));
            list.Add(new SQLiteParameter("@shareUrl", info.shareUrl));
            list.Add(new SQLiteParameter("@sharePwd", info.sharePwd));
            list.Add(new SQLiteParameter("@isShare", info.isShare));
            list.Add(new SQLiteParameter("@shareTime", info.shareTime));
            // True only when at least one row changed, so an unknown shareId gives false rather
            // than an error.
            return CoreInterface.ExecuteNonQuery(sql, list) > 0;
        }
        #endregion
        #region 获取当前天已分享的数量
        /// <summary>
        /// 获取当前天已分享的数量
        /// </summary>
        /// <param name="userName">登录用户</param>
        /// <param name="shareDir">分享目录</param>
        public int GetCurrentDayShareCount(string userName, string shareDir = "")
        {
            // Both bounds are strict, so a row stamped exactly 00:00:00 or 23:59:59 is not
            // counted.
            StringBuilder sb = new StringBuilder("select count(*) from shareinfo where shareTime>@startDate and shareTime<@endDate and userName=@userName");
            List<SQLiteParameter> list = new List<SQLiteParameter>();
            // Takes today's short date string, appends a time and parses it back, e.g. "2020/1/5"
            // becomes 2020/1/5 00:00:00; this relies on the current culture reading its own short
            // date format.
            list.Add(new SQLiteParameter("@startDate", Convert.ToDateTime(string.Format("{0} 00:00:00", DateTime.Now.ToShortDateString()))));
            list.Add(new SQLiteParameter("@endDate", Convert.ToDateTime(string.Format("{0} 23:59:59", DateTime.Now.ToShortDateString()))));
            list.Add(new SQLiteParameter("@userName", userName));
            if (!string.IsNullOrEmpty(shareDir))
            {
                // Wrapped in % on both sides, so any path containing shareDir matches.
                list.Add(new SQLiteParameter("@shareDir", "%" + shareDir + "%"));
                sb.Append(" and path like @shareDir");
            }
            // The count comes back as an object from ExecuteScalar and is converted to int.
            int result = Convert.ToInt32(CoreInterface.ExecuteScalar(sb.ToString(), list));
            return result;
        }
        #endregion
        #region 获取未分享列表
        /// <summary>
        /// 获取未分享列表
        /// </summary>
        /// <param name="userName">登录用户</param>
        /// <param name="shareDir">分享目录</param>
        public List<Model.ShareInfo> GetNotShares(string userName, string shareDir)
        {
            List<Model.ShareInfo> listInfo = new List<Model.ShareInfo>();
            GetCurrentDayShareCount(userName, shareDir);
            List<SQLiteParameter> list = new List<SQLiteParameter>();
            list.Add(new SQLiteParameter("@userName", userName));
            // Unlike the count query, no wildcards are added here: shareDir is used as the LIKE
            // pattern exactly as the caller passes it.
            list.Add(new SQLiteParameter("@shareDir", shareDir));
            // Ordering by shareId keeps the unshared rows in insertion-key order.
            string sql = "select * from shareinfo where isShare=0 and userName=@userName and path like @shareDir order by shareId";
            using (SQLiteDataReader dr = CoreInterface.ExecuteReader(sql, list))
            {
                while (dr.Read())
                {
                    listInfo.Add(GetModel(dr));
                }
            }
            return listInfo;
        }
        #endregion
        #region 获取当前登录用户所有的分享信息
        public List<Model.ShareInfo> GetCurrentUserAllShares(string userName)
        {
            List<Model.ShareInfo> listInfo = new List<Model.ShareInfo>();
            // No ordering is applied, so the row order is whatever SQLite returns.
            string sql = "select * from shareinfo where userName=@userName ";
            List<SQLiteParameter> list = new List<SQLiteParameter>();
            list.Add(new SQLiteParameter("@userName", userName));
            using (SQLiteDataReader dr = CoreInterface.ExecuteReader(sql, list))
            {
                while (dr.Read())
                {
                    listInfo.Add(GetModel(dr));
                }
            }
            return listInfo;
        }
        #endregion
        #region 获取所有用户的分享信息
        /// <summary>
        /// 获取所有用户的分享信息
        /// </summary>
        /// <param name="id">查询时带入的ID</param>
        /// <param name="key">查询时带入的查询关键字</param>
        /// <param name="shareTime">查询时带入的分享时间</param>
        /// <param name="sharestate">查询时带入的分享状态</param>
        /// <param name="userName">当前登录用户</param>
        public List<Model.ShareInfo> GetAllUserShares(int id, string key, string shareTime, string sharestate, string userName)
        {
            List<Model.ShareInfo> listInfo = new List<Model.ShareInfo>();
            List<SQLiteParameter> list = new List<SQLiteParameter>();
            StringBuilder strBuilder = new StringBuilder();
            // "1=1" lets every optional filter below be appended with a leading " and" whether or
            // not an earlier one was added.
            strBuilder.Append("select * from shareinfo where 1=1 ");
            // An id of zero or less means no id filter.
            if (id > 0)
            {
                strBuilder.Append(" and shareId=@shareId"); list.Add(new SQLiteParameter("@shareId", id));
            }
            if (!string.IsNullOrEmpty(key))
            {
                strBuilder.Append(" and (server_filename like @key or shareUrl like @key)");
                list.Add(new SQLiteParameter("@key", "%" + key + "%"));
            }
            if (!string.IsNullOrEmpty(shareTime))
            {
                strBuilder.Append(" and shareTime>@startDate and shareTime<@endDate");
                // shareTime is parsed and cut to its date, so any time part is ignored and the
                // whole day is matched.
                list.Add(new SQLiteParameter("@startDate", Convert.ToDateTime(string.Format("{0} 00:00:00", Convert.ToDateTime(shareTime).ToShortDateString()))));
                list.Add(new SQLiteParameter("@endDate", Convert.ToDateTime(string.Format("{0} 23:59:59", Convert.ToDateTime(shareTime).ToShortDateString()))));
            }
            // Any value other than "全部" filters by state: "已分享" gives isShare=1 and everything
            // else, null included, gives isShare=0.
            if (sharestate != "全部")
            {
                // Only the literal 1 or 0 is inserted into the text, never the caller's string.
                strBuilder.AppendFormat(" and isShare={0}", sharestate == "已分享" ? 1 : 0);
            }
            // An empty userName leaves out the user filter, returning rows for all users.
            if (!string.IsNullOrEmpty(userName))
            {
                strBuilder.Append(" and userName=@userName"); list.Add(new SQLiteParameter("@userName", userName));
            }
            using (SQLiteDataReader dr = CoreInterface.ExecuteReader(strBuilder.ToString(), list))
            {
                while (dr.Read())
                {
                    listInfo.Add(GetModel(dr));
                }
            }
            return listInfo;
        }
        #endregion
        #region 行记录与实体的转换
        /// <summary>
        /// 行记录与实体的转换
        /// </summary>
        private Model.ShareInfo GetModel(SQLiteDataReader dr)
        {
            Model.ShareInfo info = new Model.ShareInfo();
            // Columns are read by name, so the select must return every column listed here.
            info.shareId = Convert.ToInt32(dr["shareId"]);
            info.fs_id = dr["fs_id"].ToString();
            info.size = dr["size"].ToString();
            info.path = dr["path"].ToString();
            info.server_filename = dr["server_filename"].ToString();
            info.isShare = Convert.ToInt32(dr["isShare"]);
            // shareTime may be NULL, which is its column default; then info.shareTime keeps the
            // value the new ShareInfo was created with.
            if (dr["shareTime"] != DBNull.Value)
            {
                info.shareTime = Convert.ToDateTime(dr["shareTime"]);
            }
            info.shareUrl = dr["shareUrl"].ToString();
            info.sharePwd = dr["sharePwd"].ToString();
            info.userName = dr["userName"].ToString();
            return info;
        }
        #endregion

        #region 初始化数据库

        public void initDB()
        {
            // SQLite column names are case-insensitive, so ShareUrl and SharePwd match the
            // shareUrl and sharePwd used in the queries.
            string sql = "CREATE TABLE shareinfo (shareId integer PRIMARY KEY  NOT NULL ,fs_id varchar(100),size varchar(500),path varchar(500),server_filename varchar(500),isShare integer,shareTime datetime DEFAULT (null) ,ShareUrl varchar(100),SharePwd varchar(10) ,userName varchar(100));";
            // No parameters are needed, so null is passed as the parameter list.
            CoreInterface.ExecuteNonQuery(sql, null);
        } 
        #endregion
    }
}
