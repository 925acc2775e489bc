/*
 * Reads class rows through DBHelper. The ID lookup returns the raw scalar and leaves conversion to
 * the caller, while class names for a grade come back in ClassID order.
 */
using System.Collections;

namespace MySchool.DataProvideController
{
    /// <summary>
    /// 班级数据访问
    /// </summary>
    public class ClassController
    {
        //根据班级名称查询班级编号，没有时返回 null
        public object SelectClassIDByClassName(string className)
        {
            return DBHelper.ExecuteScalar("SELECT ClassID FROM Class WHERE ClassName = @p0", className);
        }

        //查询某年级的所有班级名称
        public ArrayList SelectClassByGradeID(int gradeID)
        {
            return new ArrayList(DBHelper.GetRows("SELECT ClassName FROM Class WHERE GradeID = @p0 ORDER BY ClassID", gradeID).ConvertAll(row => row[0]));
        }
    }
}
