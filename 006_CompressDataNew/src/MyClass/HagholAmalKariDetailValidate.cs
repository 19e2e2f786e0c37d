/*
 * Declares an empty public class with no members or behavior.
 */
using System.Windows.Forms;
using Jet.OleDb;

namespace CompressDataNew.MyClass
{
    public class HagholAmalKariDetailValidate
    {
    }
}
