// Stand-in for the maker's activation check, which can't be had here; it is compiled into
// QQShare as the licence part of DalCore. It always refuses: no activation code is accepted and
// nothing is ever registered, so the copy stays unregistered, its date check fails and it counts
// as timed out. FormMain's trial limit stays in force.
using System;
using System.Security.Cryptography;
using System.Text;

namespace QQShare
{
    public partial class DalCore
    {
        #region 授权管理

        /// <summary>
        /// 由本机信息计算的注册码。
        /// </summary>
        public string GetRegCode()
        {
            string machine = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion;
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(machine)), 0, 8);
            }
        }

        public bool IsReg()
        {
            return false;
        }

        public bool Reg(string activCode)
        {
            return false;
        }

        public bool DateTimeIsMatch()
        {
            return false;
        }

        public DateTime GetEndTime()
        {
            return DateTime.MinValue;
        }

        public bool IsTimeOut()
        {
            return true;
        }

        #endregion
    }
}
