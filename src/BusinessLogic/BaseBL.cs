/*
 * Defines an empty, stateless base class; TestBL derives from it.
 */
namespace BusinessLogic
{
    public class BaseBL
    {
        public BaseBL()
        {
        }
    }
}
