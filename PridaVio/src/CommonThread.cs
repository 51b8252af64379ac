using System.Threading;

namespace PridaVio
{
    /// <summary>
    /// Names the current thread (once: a thread's name can't change), so that logs and debuggers
    /// tell the upload threads apart.
    /// </summary>
    public static class CommonThread
    {
        public static void SetThreadName(string name, bool isBackground)
        {
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = name;
            Thread.CurrentThread.IsBackground = isBackground;
        }
    }
}
