using Microsoft.Extensions.Logging;
using Serilog;

namespace Jalsavo.SeltaVex.Logger.Extensions;

public static class LoggingBuilderExtensions
{
    /// <summary>
    /// Routes Microsoft.Extensions.Logging into RLog's log, whichever log is active when an entry
    /// is written.
    /// </summary>
    public static ILoggingBuilder AddRLog(this ILoggingBuilder builder) => builder.AddSerilog(dispose: false);
}
