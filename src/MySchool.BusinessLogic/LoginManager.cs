/*
 * Answers login checks for two roles, chosen by the type string "学员" or "管理员", through student and
 * admin controllers built by the selected factory. GetLoginPwd sends the id to a private helper
 * for the role and returns the stored password, while GetLoginUserState returns the account state.
 * A student lookup yields a list with the password at index 0 and the state at index 1, which both
 * student paths read. Any other type string yields an empty string rather than an error.
 */
using System;
using System.Collections;

using MySchool.DataAbstractFactory;
using MySchool.DataProvideController;

namespace MySchool.BusinessLogic
{
    /// <summary>
    /// 用户登录管理业务逻辑层
    /// </summary>
    public static class LoginManager
    {
        //声明数据抽象工厂对象
        private static AbstracterFactory abstracterFactory = AbstracterFactory.SelectFactory();
        //学员信息数据表示层对象
        private static StudentController studentController = abstracterFactory.CreateStudent();
        //管理员信息数据表示层对象
        private static AdminController adminController = abstracterFactory.CreateAdmin();

        /// <summary>
        /// 根据登录用户编号和身份类型，获取登录用户密码
        /// </summary>
        /// <param name="loginID">登录编号</param>
        /// <param name="type">身份类型</param>
        public static string GetLoginPwd(string loginID, string type)
        {
            string pwd = string.Empty;
            // A null or unmatched type falls to default and leaves pwd empty, so an empty return
            // means either an unknown role or no stored password.
            switch (type)
            {
                case "学员":
                    pwd = GetStudentLoginPwd(loginID);
                    break;
                case "管理员":
                    pwd = GetAdminLoginPwd(loginID);
                    break;
                default:
                    break;
            }
            return pwd;
        }

        /// <summary>
        /// 获取用户登录状态
        /// </summary>
        /// <param name="loginID">登录编号</param>
        /// <param name="type">身份类型</param>
        public static string GetLoginUserState(string loginID,string type)
        {
            string state = string.Empty;
            ArrayList arrlst;
            // A null or empty id skips the lookup entirely and returns an empty state.
            if (!string.IsNullOrEmpty(loginID))
            {
                try
                {
                    switch (type)
                    {
                        case "学员":
                            arrlst = studentController.SelectStudentLoginPwdByLoginID(loginID);
                            // Index 1 holds the state, so a list with exactly one element would
                            // throw here and be rewrapped below.
                            if (arrlst.Count != 0) state = arrlst[1].ToString();
                            break;
                        case "管理员":
                            // Admins always get "1" without any database lookup.
                            state = "1";
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.ToString());
                }
            }
            return state;
        }

        /// <summary>
        /// 根据登录编号获取学员登录密码
        /// </summary>
        /// <param name="loginID">登录编号</param>
        private static string GetStudentLoginPwd(string loginID)
        {
            ArrayList arrLst;
            string pwd = string.Empty;
            try
            {
                arrLst = studentController.SelectStudentLoginPwdByLoginID(loginID);
                // Index 0 holds the password, and an empty list leaves pwd as an empty string.
                if (arrLst.Count != 0) pwd = arrLst[0].ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return pwd;
        }

        /// <summary>
        /// 根据登录编号获取管理员登录密码
        /// </summary>
        /// <param name="loginID">登录编号</param>
        private static string GetAdminLoginPwd(string loginID)
        {
            try
            {
                return adminController.SelectAdminLoginPwdByLoginID(loginID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }
    }
}
