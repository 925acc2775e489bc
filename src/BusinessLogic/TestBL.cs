/*
 * Passes each call to a new DataAccess.TestDA, forwarding the caller's DataSet and SQL text
 * unchanged; nothing is kept between calls, so they need no set order.
 */
using System.Data;

namespace BusinessLogic
{
    /// <summary>
    /// Business Logic for Test.
    /// </summary>
    public class TestBL : BaseBL
    {
        public TestBL()
        {
        }

        public void Update(DataSet ds)
        {
            DataAccess.TestDA tda = new DataAccess.TestDA();
            tda.Update(ds);
        }

        public int GetPrimaryKey()
        {
            DataAccess.TestDA tda = new DataAccess.TestDA();
            return tda.GetPrimaryKey();
        }

        /// <summary>
        /// The SQL string reaches TestDA exactly as the caller gave it.
        /// </summary>
        public void select(string sql, DataSet ds)
        {
            DataAccess.TestDA tda = new DataAccess.TestDA();
            tda.Select(sql, ds);
        }

        public void SelectForUpdate(string sql, DataSet ds)
        {
            DataAccess.TestDA tda = new DataAccess.TestDA();
            tda.SelectForUpdate(sql, ds);
        }
    }
}
