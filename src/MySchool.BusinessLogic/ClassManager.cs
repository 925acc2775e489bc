/*
 * Looks up class records through a controller built by the factory from
 * AbstracterFactory.SelectFactory, set up once in field order. Each method forwards its argument
 * and rewraps any failure as a plain Exception carrying the original's ToString text.
 */
using System;
using System.Collections;

using MySchool.DataAbstractFactory;
using MySchool.DataProvideController;

namespace MySchool.BusinessLogic
{
    public static class ClassManager
    {
        //声明数据抽象工厂对象
        private static AbstracterFactory abstracterFactory = AbstracterFactory.SelectFactory();

        //声明班级数据表示层对象
        private static ClassController classController = abstracterFactory.CreateClass();

        public static int GetClassIDByClassName(string className)
        {
            try
            {
                // Convert.ToInt32 turns the controller's result into an int; a value it cannot
                // convert throws and is rewrapped below.
                return Convert.ToInt32(classController.SelectClassIDByClassName(className));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public static ArrayList GetClassByGradeID(int gradeID)
        {
            try
            {
                return classController.SelectClassByGradeID(gradeID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }
    }
}
