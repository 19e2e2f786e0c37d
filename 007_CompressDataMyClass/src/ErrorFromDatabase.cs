/*
 * Plain mutable holder for two strings, Radif and DecError, each read and written through a
 * property with no checks.
 */
namespace CompressData.MyClass
{
    public class ErrorFromDatabase
    {
        private string radif;
        private string decError;
        
        public string Radif
        {
            get => radif;
            set => radif = value;
        }
        public string DecError
        {
            get => decError;
            set => decError = value;
        }
        /// <summary>
        /// Both fields stay null until their properties are set.
        /// </summary>
        public ErrorFromDatabase()
        {
        }
    }
}
