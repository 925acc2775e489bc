/*
 * Carries one student row between the data layer and callers; reads fill every property, while
 * inserts omit StudentID and UserStateID.
 */
namespace MySchool.BusinessEntity
{
    /// <summary>
    /// 学员信息实体，对应 Student 表的列
    /// </summary>
    public class StudentInfo
    {
        public int StudentID { get; set; }
        public string LoginID { get; set; }
        public string LoginPwd { get; set; }
        public int UserStateID { get; set; }
        public int ClassID { get; set; }
        public string StudentName { get; set; }
        public string Sex { get; set; }
    }
}
