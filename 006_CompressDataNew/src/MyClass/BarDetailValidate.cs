/*
 * Declares the public BarDetailValidate class, which has no members.
 */
namespace CompressDataNew.MyClass
{
    public class BarDetailValidate
    {
    }
}
