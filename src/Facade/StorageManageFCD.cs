using System.Data;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 库存提示
    /// </summary>
    public class StorageManageFCD
    {
        public DataTable GetXLittleMdc()
        {
            return new DataTable();
        }

        public DataTable GetXNotInStorage()
        {
            return new DataTable();
        }

        public DataTable GetXNoPrice()
        {
            return new DataTable();
        }

        public DataTable GetXNoMinStorage()
        {
            return new DataTable();
        }

        public DataTable GetXEffecting(string today, string dayEnd)
        {
            return new DataTable();
        }

        public DataTable GetXEffected(string today)
        {
            return new DataTable();
        }

        public DataTable GetXStop()
        {
            return new DataTable();
        }

        public DataTable GetXUnSelledDetail(string cutoffDay)
        {
            return new DataTable();
        }

        public DataTable GetZLittleMdc()
        {
            return new DataTable();
        }

        public DataTable GetZNotInStorage()
        {
            return new DataTable();
        }

        public DataTable GetZNoPrice()
        {
            return new DataTable();
        }

        public DataTable GetZNoMinStorage()
        {
            return new DataTable();
        }

        public DataTable GetZStop()
        {
            return new DataTable();
        }

        public DataTable GetMdcMsgInfo(string today, string effectDate, string unSelledDate)
        {
            return new DataTable();
        }

        public DataTable GetMdcChsMsgInfo()
        {
            return new DataTable();
        }
    }
}
