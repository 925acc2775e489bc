/*
 * Declares one creation method per data controller, and SelectFactory picks the concrete factory
 * for callers; here it always returns a SqliteDataFactory.
 */
using MySchool.DataProvideController;

namespace MySchool.DataAbstractFactory
{
    /// <summary>
    /// 数据抽象工厂，创建各数据表示层对象
    /// </summary>
    public abstract class AbstracterFactory
    {
        //选择具体的数据工厂
        public static AbstracterFactory SelectFactory()
        {
            return new SqliteDataFactory();
        }

        public abstract ClassController CreateClass();

        public abstract GradeController CreateGrade();

        public abstract StudentController CreateStudent();

        public abstract AdminController CreateAdmin();
    }
}
