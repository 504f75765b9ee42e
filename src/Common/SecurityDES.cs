namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// DES 加密
    /// </summary>
    public static class SecurityDES
    {
        public static byte[] GetDayBytes(string seed)
        {
            return new byte[8];
        }

        public static byte[] GetYearBytes(string seed)
        {
            return new byte[8];
        }
    }
}
