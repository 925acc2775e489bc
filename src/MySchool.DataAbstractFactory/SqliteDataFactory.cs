/*
 * Supplies the concrete controllers behind the abstract factory and creates a new instance on
 * every call. The controllers keep no fields, because each query opens its own connection through
 * DBHelper.
 */
using MySchool.DataProvideController;

namespace MySchool.DataAbstractFactory
{
    /// <summary>
    /// SQLite 数据工厂
    /// </summary>
    public class SqliteDataFactory : AbstracterFactory
    {
        public override ClassController CreateClass()
        {
            return new ClassController();
        }

        public override GradeController CreateGrade()
        {
            return new GradeController();
        }

        public override StudentController CreateStudent()
        {
            return new StudentController();
        }

        public override AdminController CreateAdmin()
        {
            return new AdminController();
        }
    }
}
