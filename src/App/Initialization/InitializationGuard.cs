namespace App.Initialization
{
    public static class InitializationGuard
    {
        //窗体构造前调用；没有需要预先做的事
        public static void Initialize()
        {
        }
    }
}
