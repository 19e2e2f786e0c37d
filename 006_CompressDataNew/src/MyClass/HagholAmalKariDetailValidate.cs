using Compression.Properties;
using FarsiLibrary.Utils;
using System.Windows.Forms;
using Compression;
using Jet.OleDb;

namespace CompressDataNew.MyClass
{
    public class HagholAmalKariDetailValidate
    {
    }
}
