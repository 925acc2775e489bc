/*
 * Prints each grade with its class names, and with exactly five arguments registers one student,
 * then prints every student. When MySchool.db is missing from the working directory, the
 * MySchool.sql script beside the executable runs first, so the later queries have tables to read.
 */
using System;
using System.IO;

using MySchool.BusinessEntity;
using MySchool.BusinessLogic;
using MySchool.DataProvideController;

namespace MySchool.Example
{
    /// <summary>
    /// 示例：列出年级和班级；给出参数时注册学员并列出所有学员
    /// 参数：登录编号 密码 姓名 性别 班级名称
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            //当前目录没有数据库时，用程序旁的 MySchool.sql 建库
            if (!File.Exists("MySchool.db"))
            {
                // The whole script is sent through one ExecuteNonQuery call against the default
                // connection string.
                DBHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MySchool.sql")));
            }

            foreach (string gradeName in GradeManager.GetGradeInfo())
            {
                int gradeID = GradeManager.GetGradeIDByGradeName(gradeName);
                // Each grade name is looked up again to get its ID, and that ID selects the class
                // names, joined with commas.
                Console.WriteLine(gradeName + ": " + string.Join(", ", ClassManager.GetClassByGradeID(gradeID).ToArray()));
            }

            if (args.Length == 5)
            {
                StudentInfo student = new StudentInfo { LoginID = args[0], LoginPwd = args[1], StudentName = args[2], Sex = args[3] };
                student.ClassID = ClassManager.GetClassIDByClassName(args[4]);
                StudentManager.AddStudentInfo(student);
                foreach (StudentInfo info in StudentManager.GetStudentInfo())
                {
                    Console.WriteLine(info.LoginID + " " + info.StudentName + " " + info.Sex + " " + info.ClassID);
                }
            }
        }
    }
}
