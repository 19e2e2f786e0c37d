/*
 * Holds the current user's permission flags as static fields and sets all of them from one user
 * record, so every flag ends up with the same value.
 */
namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     مجوزهای کاربر جاری؛ کاربر بدون محدودیت همه مجوزها را دارد
    /// </summary>
    public static class SecurityClass
    {
        public static SharedObjects _SO;
        public static bool _AccountingCoding_Edit, _AccountingCoding_Delete, _AccountingCoding_Print;
        public static bool _CRMCoding_Edit, _CRMCoding_Delete, _CRMCoding_Print;
        public static bool _EnvCoding_Edit, _EnvCoding_Delete, _EnvCoding_Print;
        public static bool _FOCoding_Edit, _FOCoding_Delete, _FOCoding_Print;
        public static bool _RecList_Docs_Search, _RecList_Docs_List_Print;

        public static void SetSecurityProp()
        {
            // _SO must be assigned and UID set before this runs. Each call recomputes all the
            // flags.
            Sc.ScDS.uRow user = _SO.UMan.GetUserData(_SO.UID);
            // A missing user, or a user whose g is false, gets every permission as false; g true
            // grants all of them.
            bool all = user != null && user.g;
            _AccountingCoding_Edit = _AccountingCoding_Delete = _AccountingCoding_Print = all;
            _CRMCoding_Edit = _CRMCoding_Delete = _CRMCoding_Print = all;
            _EnvCoding_Edit = _EnvCoding_Delete = _EnvCoding_Print = all;
            _FOCoding_Edit = _FOCoding_Delete = _FOCoding_Print = all;
            _RecList_Docs_Search = _RecList_Docs_List_Print = all;
        }
    }
}
