/*
 * Reads grade records through a controller built by the selected data factory, set up once in
 * field order. GetGradeInfo returns the controller's full list, and GetGradeIDByGradeName maps a
 * name to an id with no checking here.
 */
using System;
using System.Collections;

using MySchool.DataAbstractFactory;
using MySchool.DataProvideController;

namespace MySchool.BusinessLogic
{
    public static class GradeManager
    {
        //声明数据抽象工厂对象
        private static AbstracterFactory abstracterFactory = AbstracterFactory.SelectFactory();
        //声明年级数据表示层对象
        private static GradeController gradeController = abstracterFactory.CreateGrade();

        public static ArrayList GetGradeInfo()
        {
            try
            {
                return gradeController.SelectGradeAll();
            }
            catch (Exception ex)
            {
                // Callers get only a plain Exception whose message is the original's ToString, so
                // its type cannot be caught by name.
                throw new Exception(ex.ToString());
            }
        }

        public static int GetGradeIDByGradeName(string gradeName)
        {
            try
            {
                return gradeController.SelectGradeByGradeName(gradeName);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }
    }
}
