/*
 * Reads the open book's Options table once into typed fields, with accounting flags in AccOptions
 * and CRM flags in CrmOptions. The constructor creates AccOpt before calling Load, because Load
 * writes into both AccOpt and CrmOpt. AccOptions keeps a reference to its owner, so ConfigSyncer
 * reruns the same Load and overwrites the fields in place. Each boolean is true only when its
 * row's b value is exactly the text "1".
 */
using System;
using System.Data;

namespace Net.DRANELIA.Foundation.Logic.Global
{
    /// <summary>
    ///     تنظیمات دفتر (جدول Options دفتر: a نام، b مقدار)
    /// </summary>
    public class Options
    {
        public class AccOptions
        {
            private readonly Options _owner;
            public bool ISShowTimeDate;
            public bool IsTelbebexCodeForAllDocuments;
            public bool IsDefferntQuantityEnvAndAcc;
            /// <summary>
            /// Stays empty when the table has no DefaultTelbebexIDSForUSerStr row, because the
            /// lookup returns "" in that case.
            /// </summary>
            public string DefaultTelbebexIDSForUSerStr = "";

            internal AccOptions(Options owner)
            {
                _owner = owner;
            }

            /// <summary>تنظیمات را دوباره از دفتر می خواند</summary>
            public void ConfigSyncer()
            {
                _owner.Load();
            }
        }

        public class CrmOptions
        {
            public bool ISIdCaller;
            public bool BirthDate_CRM;
            public bool CallerIdReport_CRM;
        }

        private readonly SharedObjects _so;
        public AccOptions AccOpt;
        public CrmOptions CrmOpt = new CrmOptions();

        public Options(SharedObjects so)
        {
            _so = so;
            AccOpt = new AccOptions(this);
            Load();
        }

        private void Load()
        {
            // The two-column table is read in one query and then searched in memory. The query
            // runs on the book connection, so SharedObjects must have a book name set before an
            // Options is built.
            DataTable dt = _so.Fill(_so.FiscalSqlConnection, "SELECT a, b FROM Options");
            Func<string, string> get = name =>
            {
                // Matches the name against column a. When names repeat, only the first match
                // counts. A missing name gives "", so its flag reads as false; for example, with
                // no ISShowTimeDate row, ISShowTimeDate is false.
                DataRow[] r = dt.Select("a = '" + name + "'");
                return r.Length == 0 ? "" : r[0]["b"].ToString();
            };
            AccOpt.ISShowTimeDate = get("ISShowTimeDate") == "1";
            AccOpt.IsTelbebexCodeForAllDocuments = get("IsTelbebexCodeForAllDocuments") == "1";
            AccOpt.IsDefferntQuantityEnvAndAcc = get("IsDefferntQuantityEnvAndAcc") == "1";
            AccOpt.DefaultTelbebexIDSForUSerStr = get("DefaultTelbebexIDSForUSerStr");
            CrmOpt.ISIdCaller = get("ISIdCaller") == "1";
            CrmOpt.BirthDate_CRM = get("BirthDate_CRM") == "1";
            CrmOpt.CallerIdReport_CRM = get("CallerIdReport_CRM") == "1";
        }
    }
}
