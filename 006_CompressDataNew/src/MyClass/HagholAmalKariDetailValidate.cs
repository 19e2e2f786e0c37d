using System.Windows.Forms;
using System.Data.OleDb;

namespace CompressDataNew.MyClass
{
    public class HagholAmalKariDetailValidate
    {
    }
}
