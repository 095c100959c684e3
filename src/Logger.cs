public static class Logger
{
    public static void Log(params object[] args)
    {
        UnityEngine.Debug.Log(string.Join(" ", args));
    }
}
