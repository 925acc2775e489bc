/*
 * Reads grade rows. Names come back in GradeID order, and a missing name gives ID 0 because
 * Convert.ToInt32 maps a null scalar to zero.
 */
using System;
using System.Collections;

namespace MySchool.DataProvideController
{
    /// <summary>
    /// 年级数据访问
    /// </summary>
    public class GradeController
    {
        //按编号顺序查询所有年级名称
        public ArrayList SelectGradeAll()
        {
            return new ArrayList(DBHelper.GetRows("SELECT GradeName FROM Grade ORDER BY GradeID").ConvertAll(row => row[0]));
        }

        //根据年级名称查询年级编号，没有时返回 0
        public int SelectGradeByGradeName(string gradeName)
        {
            return Convert.ToInt32(DBHelper.ExecuteScalar("SELECT GradeID FROM Grade WHERE GradeName = @p0", gradeName));
        }
    }
}
