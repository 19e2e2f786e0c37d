using System.Data;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     اسناد حذف شده ای که بررسی پس از ورود می شمارد (605)
    /// </summary>
    public class DeletedRecordList : GridPanel
    {
        protected override DataTable GetData()
        {
            return SO.RecordMan.GetRecordDS(true, 4, -1);
        }
    }
}
