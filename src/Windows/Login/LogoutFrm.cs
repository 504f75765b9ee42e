namespace CalmeVik.GBMMS.Windows.Login
{
    /// <summary>
    /// 注销: 由下一位用户登录, 返回 OK 时主窗体按新角色重建权限
    /// </summary>
    public class LogoutFrm : LoginFrm
    {
        public LogoutFrm()
        {
            this.Text = "注销";
        }
    }
}
