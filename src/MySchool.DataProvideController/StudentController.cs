/*
 * Maps StudentInfo objects to the Student table through DBHelper and keys lookup, update and
 * delete by LoginID. Queries that return whole students share one column list and one row
 * converter, so the column order in SelectStudent and the indexes in ToStudents must stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using MySchool.BusinessEntity;

namespace MySchool.DataProvideController
{
    /// <summary>
    /// 学员数据访问
    /// </summary>
    public class StudentController
    {
        /// <summary>
        /// This column order fixes the row indexes that ToStudents reads, from index 0 for
        /// StudentID to index 6 for Sex.
        /// </summary>
        private const string SelectStudent = "SELECT StudentID, LoginID, LoginPwd, UserStateID, ClassID, StudentName, Sex FROM Student";

        //根据登录编号查询密码和状态，没有该学员时返回空列表
        public ArrayList SelectStudentLoginPwdByLoginID(string loginID)
        {
            List<object[]> rows = DBHelper.GetRows("SELECT LoginPwd, UserStateID FROM Student WHERE LoginID = @p0", loginID);
            // The result holds the password at index 0 and the state at index 1; only the first
            // matching row is used.
            return rows.Count == 0 ? new ArrayList() : new ArrayList(rows[0]);
        }

        //注册学员，状态取默认值，返回新增的行数
        public int AddStudent(StudentInfo student)
        {
            // Parameter order follows the column list, so @p2 takes ClassID; StudentID and
            // UserStateID are not written.
            return DBHelper.ExecuteNonQuery("INSERT INTO Student (LoginID, LoginPwd, ClassID, StudentName, Sex) VALUES (@p0, @p1, @p2, @p3, @p4)",
                student.LoginID, student.LoginPwd, student.ClassID, student.StudentName, student.Sex);
        }

        //根据登录编号修改学员信息
        public void UpdateStudent(StudentInfo student)
        {
            // LoginID is bound as @p0 and used only in WHERE, so this method cannot change it, and
            // StudentID is never written.
            DBHelper.ExecuteNonQuery("UPDATE Student SET LoginPwd = @p1, UserStateID = @p2, ClassID = @p3, StudentName = @p4, Sex = @p5 WHERE LoginID = @p0",
                student.LoginID, student.LoginPwd, student.UserStateID, student.ClassID, student.StudentName, student.Sex);
        }

        //根据登录编号删除学员
        public void DeleteStudent(string loginID)
        {
            DBHelper.ExecuteNonQuery("DELETE FROM Student WHERE LoginID = @p0", loginID);
        }

        //根据登录编号查询学员信息，没有时返回 null
        public StudentInfo SelectStudentInfoByLoginID(string loginID)
        {
            IList<StudentInfo> students = ToStudents(DBHelper.GetRows(SelectStudent + " WHERE LoginID = @p0", loginID));
            return students.Count == 0 ? null : students[0];
        }

        //根据登录编号查询学员编号，没有时返回 0
        public int SelectStudentIDByLoginID(string loginID)
        {
            // A missing student yields a null scalar, which Convert.ToInt32 turns into 0.
            return Convert.ToInt32(DBHelper.ExecuteScalar("SELECT StudentID FROM Student WHERE LoginID = @p0", loginID));
        }

        //查询所有学员
        public IList<StudentInfo> SelectAllStudent()
        {
            return ToStudents(DBHelper.GetRows(SelectStudent + " ORDER BY StudentID"));
        }

        //查询某性别的学员
        public IList<StudentInfo> SelectStudentBySex(string sex)
        {
            return ToStudents(DBHelper.GetRows(SelectStudent + " WHERE Sex = @p0 ORDER BY StudentID", sex));
        }

        //把查询到的行转换为学员信息
        private IList<StudentInfo> ToStudents(List<object[]> rows)
        {
            // Convert.ToInt32 handles the Int64 values that SQLite returns for integers; a NULL
            // text column reads as DBNull, which "as string" turns into null.
            return rows.ConvertAll(row => new StudentInfo
            {
                StudentID = Convert.ToInt32(row[0]),
                LoginID = row[1] as string,
                LoginPwd = row[2] as string,
                UserStateID = Convert.ToInt32(row[3]),
                ClassID = Convert.ToInt32(row[4]),
                StudentName = row[5] as string,
                Sex = row[6] as string
            });
        }
    }
}
