/*
 * Describes one failed row: four fields are typed object so they can hold a value of any type, and
 * DecError carries the message.
 */
namespace CompressDataNew.MyClass
{
    public class PishForoushDetailError
    {
        public object Radif
        {
            get;
            set;
        }
        public object T_LastNameSherkatName
        {
            get;
            set;
        }
        public object PardakhtDate
        {
            get;
            set;
        }
        public object Price
        {
            get;
            set;
        }
        public string DecError
        {
            get;
            set;
        }
    }
}
