namespace CalmeVik.Calc
{
    static class Program
    {
        static void Main() { }
    }
}
