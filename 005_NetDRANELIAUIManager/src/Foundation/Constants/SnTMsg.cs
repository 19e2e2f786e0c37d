/*
 * Integer codes of the packages, one to six, each constant a distinct value.
 */
namespace Net.DRANELIA.Foundation.Constants
{
    /// <summary>
    ///     کد بسته ها
    /// </summary>
    public static class SnTMsg
    {
        public const int Account = 1;
        public const int Dep = 2;
        public const int HR = 3;
        public const int Env = 4;
        public const int CRM = 5;
        public const int FO = 6;
    }
}
