using System.Data;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     گزارش های کالا (جدول Good دفتر: موجودی انبار تعدادی، موجودی حسابداری، نقطه سفارش)
    /// </summary>
    public class AccountingReportMan
    {
        private readonly SharedObjects _so;

        public AccountingReportMan(SharedObjects so)
        {
            _so = so;
        }

        /// <summary>کالاهایی که موجودی انبار و حسابداری آنها یکی نیست</summary>
        public DataTable GetDefferentQuantityEnvAndAccReport_ENV(ListSale_Data data, bool transaction)
        {
            return _so.Fill(_so.FiscalSqlConnection, "SELECT a, b, EnvQuantity, AccQuantity, EnvQuantity - AccQuantity AS Difference FROM Good WHERE EnvQuantity <> AccQuantity ORDER BY a");
        }

        /// <summary>کالاهایی که موجودی حسابداری آنها به نقطه سفارش رسیده</summary>
        public DataTable GetRequestGood(ListSale_Data data)
        {
            return _so.Fill(_so.FiscalSqlConnection, "SELECT a, b, AccQuantity, OrderPoint FROM Good WHERE AccQuantity <= OrderPoint ORDER BY a");
        }

        /// <summary>کالاهایی که موجودی انبار آنها به نقطه سفارش رسیده</summary>
        public DataTable GetGoodInventoryReport_ENV(ListSale_Data data, bool transaction)
        {
            return _so.Fill(_so.FiscalSqlConnection, "SELECT a, b, EnvQuantity, OrderPoint FROM Good WHERE EnvQuantity <= OrderPoint ORDER BY a");
        }
    }
}
