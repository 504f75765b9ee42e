namespace CalmeVik.GBMMS.Model
{
    /// <summary>
    /// 当前登录用户
    /// </summary>
    public static class UserLogin
    {
        public static int UserID { get; set; }
        public static string UserName { get; set; }
        public static int RoleID { get; set; }
        public static string RoleName { get; set; }
    }
}
