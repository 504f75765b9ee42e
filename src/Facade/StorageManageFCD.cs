/*
 * Builds stock-alert lists for western (X) and Chinese (Z) medicine by adding a filter clause to
 * shared base queries. Each base query groups batches per medicine, so every row carries its stock
 * total and latest in-storage date. GetMdcMsgInfo and GetMdcChsMsgInfo run each list query and
 * collect the row counts into a one-row table. The Chinese summary has no expiry or unsold items.
 */
using System.Data;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 库存提示. 日期均为 yyyy-MM-dd 字符串; 库存为各批次数量之和.
    /// 最低库存或零售价为空或 0 即视为未设.
    /// </summary>
    public class StorageManageFCD
    {
        /// <summary>
        /// 西药及其库存、最近入库日期
        /// </summary>
        private const string X_MDC = "SELECT * FROM (SELECT m.ID, m.Type, m.Name, m.Unit, m.ProductionFactory, m.LicenseTitle, m.DrugForm, "
            + "m.Standards, m.SupplyFactory, m.BarCode, m.Price, m.MinStorage, m.IsStop, TOTAL(b.Count) AS Count, "
            + "MAX(b.InStorageDate) AS InStorageDate FROM Medicine m LEFT JOIN MedicineBatch b ON b.MedicineID = m.ID GROUP BY m.ID) ";

        /// <summary>
        /// 中药及其库存、最近入库日期
        /// </summary>
        private const string Z_MDC = "SELECT * FROM (SELECT m.ID, m.Type, m.Name, m.Unit, m.ProductionArea, m.Standards, m.SupplyFactory, "
            + "m.Price, m.MinStorage, m.IsStop, TOTAL(b.Count) AS Count, MAX(b.InStorageDate) AS InStorageDate "
            + "FROM MedicineChs m LEFT JOIN MedicineChsBatch b ON b.MedicineID = m.ID GROUP BY m.ID) ";

        /// <summary>
        /// 西药有库存的批次
        /// </summary>
        private const string X_BATCH = "SELECT m.Type, m.Name, m.Unit, m.ProductionFactory, m.LicenseTitle, m.DrugForm, m.Standards, "
            + "m.SupplyFactory, m.BarCode, b.Count, b.BatchNumber, b.ProductionDate, b.EffectiveDate, b.InStorageDate "
            + "FROM MedicineBatch b JOIN Medicine m ON m.ID = b.MedicineID WHERE b.Count > 0 AND ";

        /// <summary>
        /// TOTAL gives 0.0 rather than NULL when a medicine has no batches, so such a medicine is
        /// listed once a minimum is set. Minimum 10 with batches of 3 and 4 gives 7, which is
        /// listed.
        /// </summary>
        private const string LITTLE = "WHERE MinStorage > 0 AND Count < MinStorage ORDER BY Name";
        /// <summary>
        /// IFNULL makes a NULL price count the same as 0.
        /// </summary>
        private const string NO_PRICE = "WHERE IFNULL(Price, 0) = 0 ORDER BY Name";
        private const string NO_MIN = "WHERE IFNULL(MinStorage, 0) = 0 ORDER BY Name";
        private const string STOP = "WHERE IsStop = 1 ORDER BY Name";
        /// <summary>
        /// {0} is filled only with one of the two entry table names given by the callers below.
        /// </summary>
        private const string NOT_BOOKED = "SELECT ID, SupplyFactory, VoucherNo, VoucherDate, InStorageType, InWorker FROM {0} WHERE IsBooked = 0 ORDER BY ID";

        /// <summary>
        /// 缺货: 库存低于所设最低库存
        /// </summary>
        public DataTable GetXLittleMdc()
        {
            // The filter comes after the grouped subquery, so it tests the summed Count.
            return DataAccess.GetTable(X_MDC + LITTLE);
        }

        /// <summary>
        /// 未入库单据: 未记账的入库单
        /// </summary>
        public DataTable GetXNotInStorage()
        {
            return DataAccess.GetTable(string.Format(NOT_BOOKED, "InStorage"));
        }

        public DataTable GetXNoPrice()
        {
            return DataAccess.GetTable(X_MDC + NO_PRICE);
        }

        public DataTable GetXNoMinStorage()
        {
            return DataAccess.GetTable(X_MDC + NO_MIN);
        }

        /// <summary>
        /// 近效期: 有效日期在今天至 dayEnd 之间(含两端)的在库批次
        /// </summary>
        public DataTable GetXEffecting(string today, string dayEnd)
        {
            // Text comparison works because fixed-width year-month-day strings sort in date order.
            // Both ends of the range are included.
            return DataAccess.GetTable(X_BATCH + "b.EffectiveDate >= @p0 AND b.EffectiveDate <= @p1 ORDER BY b.EffectiveDate", today, dayEnd);
        }

        /// <summary>
        /// 已失效: 有效日期早于今天的在库批次
        /// </summary>
        public DataTable GetXEffected(string today)
        {
            // A batch expiring today is not counted here, because GetXEffecting includes today.
            return DataAccess.GetTable(X_BATCH + "b.EffectiveDate < @p0 ORDER BY b.EffectiveDate", today);
        }

        public DataTable GetXStop()
        {
            return DataAccess.GetTable(X_MDC + STOP);
        }

        /// <summary>
        /// 滞销: 有库存, 且自 cutoffDay(含)起没有销售
        /// </summary>
        public DataTable GetXUnSelledDetail(string cutoffDay)
        {
            // RetailDate is the last sale ever made, or NULL if the medicine was never sold. A
            // sale on the cutoff day itself keeps the medicine off the list.
            return DataAccess.GetTable("SELECT x.*, (SELECT MAX(s.RetailDate) FROM Sell s WHERE s.MedicineID = x.ID) AS RetailDate FROM ("
                + X_MDC + ") x WHERE x.Count > 0 AND NOT EXISTS (SELECT 1 FROM Sell s WHERE s.MedicineID = x.ID AND s.RetailDate >= @p0) ORDER BY x.Name", cutoffDay);
        }

        public DataTable GetZLittleMdc()
        {
            return DataAccess.GetTable(Z_MDC + LITTLE);
        }

        public DataTable GetZNotInStorage()
        {
            return DataAccess.GetTable(string.Format(NOT_BOOKED, "InStorageChs"));
        }

        public DataTable GetZNoPrice()
        {
            return DataAccess.GetTable(Z_MDC + NO_PRICE);
        }

        public DataTable GetZNoMinStorage()
        {
            return DataAccess.GetTable(Z_MDC + NO_MIN);
        }

        public DataTable GetZStop()
        {
            return DataAccess.GetTable(Z_MDC + STOP);
        }

        /// <summary>
        /// 西药各项提示的条数, 一行, 每列为对应列表的行数
        /// </summary>
        public DataTable GetMdcMsgInfo(string today, string effectDate, string unSelledDate)
        {
            // The result has one row, with a column named after each list.
            DataTable counts = new DataTable();
            AddCount(counts, "XLittleMdc", GetXLittleMdc());
            AddCount(counts, "XNotInStorage", GetXNotInStorage());
            AddCount(counts, "XNoPrice", GetXNoPrice());
            AddCount(counts, "XNoMinStorage", GetXNoMinStorage());
            // effectDate is the end of the near-expiry window that starts today.
            AddCount(counts, "XEffecting", GetXEffecting(today, effectDate));
            AddCount(counts, "XEffected", GetXEffected(today));
            AddCount(counts, "XStop", GetXStop());
            AddCount(counts, "XUnSelled", GetXUnSelledDetail(unSelledDate));
            return counts;
        }

        /// <summary>
        /// 中药各项提示的条数
        /// </summary>
        public DataTable GetMdcChsMsgInfo()
        {
            DataTable counts = new DataTable();
            AddCount(counts, "ZLittleMdc", GetZLittleMdc());
            AddCount(counts, "ZNotInStorage", GetZNotInStorage());
            AddCount(counts, "ZNoPrice", GetZNoPrice());
            AddCount(counts, "ZNoMinStorage", GetZNoMinStorage());
            AddCount(counts, "ZStop", GetZStop());
            return counts;
        }

        /// <summary>
        /// Adds an int column, creates the single row on the first call and stores the list's row
        /// count. A repeated name would make Columns.Add throw.
        /// </summary>
        private static void AddCount(DataTable counts, string name, DataTable list)
        {
            counts.Columns.Add(name, typeof(int));
            if (counts.Rows.Count == 0)
            {
                counts.Rows.Add(counts.NewRow());
            }
            // Each list is fully loaded only to be counted.
            counts.Rows[0][name] = list.Rows.Count;
        }
    }
}
