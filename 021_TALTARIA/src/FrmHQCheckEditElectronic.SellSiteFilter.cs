/*
 * Tests candidate rows against a selected row: a candidate matches when its SELL_SITE text
 * contains the selected row's SEND_FINANCE_CENTER wrapped in semicolons.
 */
using System;
using System.Data;

namespace TALTARIA {
    public partial class FrmHQCheckEditElectronic : BaseFrm {
        private sealed class SellSiteFilter {
            /// <summary>
            /// Must be assigned before IncludesFinanceCenter is called, since that method reads it
            /// directly.
            /// </summary>
            public DataRow row;

            public SellSiteFilter() {
            }

            public bool IncludesFinanceCenter(DataRow candidate) {
                return candidate["SELL_SITE"].ToString().Contains(";" + row["SEND_FINANCE_CENTER"].ToString() + ";");
            }
        }
    }
}
