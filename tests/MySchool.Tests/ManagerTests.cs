/*
 * Exercises the manager classes against a fresh SQLite file that the static constructor creates
 * once. The constructor repoints DBHelper before any test touches the database and then runs the
 * schema script. All tests share that file, so each test uses its own login IDs. The expected
 * grade, class and admin values come from data the script inserts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using MySchool.BusinessEntity;
using MySchool.BusinessLogic;
using MySchool.DataProvideController;
using Xunit;

namespace MySchool.Tests
{
    //所有测试共用一个临时数据库，放在一个类里依次运行
    public class ManagerTests
    {
        static ManagerTests()
        {
            // A new GUID file name in the temp directory keeps each run apart from earlier runs
            // and from the example's MySchool.db.
            DBHelper.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            DBHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MySchool.sql")));
        }

        private static StudentInfo NewStudent(string loginID, string name, string sex)
        {
            // The password is the login ID plus "pwd", which the login test checks, and ClassID 1
            // must exist in the script data.
            return new StudentInfo { LoginID = loginID, LoginPwd = loginID + "pwd", ClassID = 1, StudentName = name, Sex = sex };
        }

        [Fact]
        public void LoginGivesPasswordAndState()
        {
            StudentManager.AddStudentInfo(NewStudent("login1", "张三", "男"));
            Assert.Equal("login1pwd", LoginManager.GetLoginPwd("login1", "学员"));
            // The state comes back as text: 1 for the new student, whose UserStateID the insert
            // leaves to the database.
            Assert.Equal("1", LoginManager.GetLoginUserState("login1", "学员"));
            Assert.Equal("admin", LoginManager.GetLoginPwd("admin", "管理员"));
            Assert.Equal("1", LoginManager.GetLoginUserState("admin", "管理员"));
            // Unknown login IDs give empty strings for both roles, not null.
            Assert.Equal("", LoginManager.GetLoginPwd("nobody", "学员"));
            Assert.Equal("", LoginManager.GetLoginPwd("nobody", "管理员"));
            Assert.Equal("", LoginManager.GetLoginUserState("nobody", "学员"));
            Assert.Equal("", LoginManager.GetLoginUserState("", "管理员"));
        }

        [Fact]
        public void GradesAndClassesAreFoundByName()
        {
            Assert.Equal(new ArrayList { "S1", "S2", "Y2" }, GradeManager.GetGradeInfo());
            int gradeID = GradeManager.GetGradeIDByGradeName("S2");
            Assert.Equal(2, gradeID);
            Assert.Equal(new ArrayList { "S2T01", "S2T02" }, ClassManager.GetClassByGradeID(gradeID));
            // S2T01 has class ID 3, and unknown grade or class names map to 0.
            Assert.Equal(3, ClassManager.GetClassIDByClassName("S2T01"));
            Assert.Equal(0, GradeManager.GetGradeIDByGradeName("S9"));
            Assert.Equal(0, ClassManager.GetClassIDByClassName("S9T01"));
        }

        [Fact]
        public void StudentsAreRegisteredEditedListedAndRemoved()
        {
            Assert.Equal(1, StudentManager.AddStudentInfo(NewStudent("stu1", "李四", "男")));
            Assert.Equal(1, StudentManager.AddStudentInfo(NewStudent("stu2", "王芳", "女")));
            // Registering stu2 a second time must throw, so LoginID has to be unique.
            Assert.ThrowsAny<Exception>(() => StudentManager.AddStudentInfo(NewStudent("stu2", "重复", "女")));

            StudentInfo info = StudentManager.GetStudentInfoByLoginID("stu1");
            Assert.Equal("李四", info.StudentName);
            Assert.Equal(info.StudentID, StudentManager.GetStudentIDByLoginID("stu1"));

            info.StudentName = "李小四";
            // The update is keyed by LoginID, so changing the name and class rewrites the existing
            // stu1 row.
            info.ClassID = 2;
            StudentManager.UpdateStudentInfo(info);
            info = StudentManager.GetStudentInfoByLoginID("stu1");
            Assert.Equal("李小四", info.StudentName);
            Assert.Equal(2, info.ClassID);

            IList<StudentInfo> all = StudentManager.GetStudentInfo();
            Assert.Contains(all, s => s.LoginID == "stu1");
            Assert.Contains(all, s => s.LoginID == "stu2");
            IList<StudentInfo> girls = StudentManager.GetStudentInfoBySex("女");
            Assert.Contains(girls, s => s.LoginID == "stu2");
            // Every student returned for 女 must have that sex, not just stu2.
            Assert.All(girls, s => Assert.Equal("女", s.Sex));

            StudentManager.DeleteStudentInfo("stu2");
            Assert.Null(StudentManager.GetStudentInfoByLoginID("stu2"));
        }
    }
}
