namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SysDispositionFCD
    {
        public static bool Medicine { get { return true; } }
        public static bool MedicineChinese { get { return true; } }
        public static bool IsSysDB { get { return false; } }
        public static int EffectiveDay { get { return 30; } }
        public static int UnSelledDay { get { return 90; } }
    }
}
