/*
 * Looks up an administrator's password. Convert.ToString turns a null scalar, which means no
 * matching row, into an empty string.
 */
using System;

namespace MySchool.DataProvideController
{
    /// <summary>
    /// 管理员数据访问
    /// </summary>
    public class AdminController
    {
        //根据登录编号查询管理员密码，没有时返回空字符串
        public string SelectAdminLoginPwdByLoginID(string loginID)
        {
            return Convert.ToString(DBHelper.ExecuteScalar("SELECT LoginPwd FROM Admin WHERE LoginID = @p0", loginID));
        }
    }
}
