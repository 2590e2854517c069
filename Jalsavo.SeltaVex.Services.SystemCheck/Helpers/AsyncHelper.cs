namespace Jalsavo.SeltaVex.Services.SystemCheck.Helpers;

public static class AsyncHelper
{
    /// <summary>
    /// Runs the task that <paramref name="work"/> starts on a pool thread, so a check that blocks
    /// before its first await does not hold up the caller.
    /// </summary>
    public static Task<T> RunInThread<T>(Func<Task<T>> work) => Task.Run(work);
}
