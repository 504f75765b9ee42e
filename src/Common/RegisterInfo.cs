namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 注册信息
    /// </summary>
    public static class RegisterInfo
    {
        public static string User { get; set; }
        public static string Drugstore { get; set; }
        public static string Address { get; set; }
        public static string MailCode { get; set; }
        public static string Phone { get; set; }
    }
}
