/*
 * Plain data holder with four object-typed properties and one string property, DecError; it has no
 * behavior of its own.
 */
using System.Windows.Forms;
using Jet.OleDb;

namespace CompressDataNew.MyClass
{
    public class HagholAmalKariDetailError
    {
        public object Radif { get; set; }
        public object K_LastNameSherkatName { get; set; }
        public object S_LastNameSherkatName { get; set; }
        public object Price { get; set; }
        public string DecError { get; set; }
    }
}
