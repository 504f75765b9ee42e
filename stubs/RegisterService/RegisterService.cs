namespace CalmeVik.RegisterService
{
    public static class RegisterService
    {
    }
}
