// Stands in for the vendor's online registration service, which checks a registration code
// against the customer's details. That service can't be reached here, so this one refuses
// every request and says why.
namespace CalmeVik.RegisterService
{
    public static class RegisterService
    {
        /// <summary>
        /// 提交注册信息与注册码; 返回是否接受, message 为服务的答复
        /// </summary>
        public static bool Register(string user, string drugstore, string address, string mailCode, string phone, string code, out string message)
        {
            if (string.IsNullOrEmpty(code))
            {
                message = "注册失败: 未填写注册码!";
            }
            else
            {
                message = string.Format("注册失败: 无法连接注册服务器, 注册码 {0} 未能验证!", code);
            }
            return false;
        }
    }
}
