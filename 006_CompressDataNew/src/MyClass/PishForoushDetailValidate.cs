/*
 * Declares an empty class with no members, state or logic.
 */
namespace CompressDataNew.MyClass
{
    public class PishForoushDetailValidate
    {
    }
}
