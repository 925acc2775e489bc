/*
 * Exposes student create, read, update and delete operations through a student controller built by
 * the selected data factory, set up once in field order. Each public method forwards its argument
 * unchanged to a single controller call and returns that call's result, adding no validation. Any
 * failure is rethrown as a plain Exception whose message is the original's ToString text, so
 * callers lose the original exception type.
 */
using System;
using System.Collections.Generic;

using MySchool.BusinessEntity;
using MySchool.DataAbstractFactory;
using MySchool.DataProvideController;

namespace MySchool.BusinessLogic
{
    public static class StudentManager
    {
        //声明数据抽象工厂对象
        private static AbstracterFactory abstracterFactory = AbstracterFactory.SelectFactory();
        //学员信息的数据表示层对象
        private static StudentController studentController = abstracterFactory.CreateStudent();

        /// <summary>
        /// 删除学员信息
        /// </summary>
        /// <param name="loginID">删除的学员学号</param>
        public static void DeleteStudentInfo(string loginID)
        {
            try
            {
                //根据登录号删除学员信息
                studentController.DeleteStudent(loginID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public static void UpdateStudentInfo(StudentInfo objStudentInfo)
        {
            try
            {
                //修改学员信息
                studentController.UpdateStudent(objStudentInfo);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public static StudentInfo GetStudentInfoByLoginID(string loginId)
        {
            try
            {
                //根据登录号查询学员信息
                return studentController.SelectStudentInfoByLoginID(loginId);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public static int GetStudentIDByLoginID(string loginId)
        {
            try
            {
                //根据登录号获取唯一编号
                return studentController.SelectStudentIDByLoginID(loginId);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public static int AddStudentInfo(StudentInfo objStudentInfo)
        {
            try
            {
                //向数据库中注册一条新纪录
                return studentController.AddStudent(objStudentInfo);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// 获取学生信息列表
        /// </summary>
        public static IList<StudentInfo> GetStudentInfo()
        {
            try
            {
                // The controller's list is returned as-is, with no filtering or sorting here.
                return studentController.SelectAllStudent();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public static IList<StudentInfo> GetStudentInfoBySex(string sex)
        {
            try
            {
                // The sex string goes to the controller unchanged, with no normalizing of case or
                // value.
                return studentController.SelectStudentBySex(sex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }
    }
}
