/*
 * Holds one Serilog logger for the whole process in a static field and mirrors it into Serilog's
 * global Log.Logger, which AddRLog reads when each entry is written. Initialize tears down any
 * previous logger before it builds a new one from the options. Close points the global logger at
 * an empty one before disposing. The logging methods use null-conditional calls, so they do
 * nothing while no logger exists.
 */
using Serilog;

namespace Jalsavo.SeltaVex.Logger;

/// <summary>
/// The process-wide log. Calls before Initialize or after Close do nothing.
/// </summary>
public static class RLog
{
    private static Serilog.Core.Logger? _logger;

    public static bool IsActive => _logger is not null;

    /// <summary>
    /// Full path of the log file in use; null without a file.
    /// </summary>
    public static string? LogFilename { get; private set; }

    public static void Initialize(RLogOptions options)
    {
        Close();

        var configuration = new LoggerConfiguration();

        // With neither UseConsole nor UseFile set, the logger has no sinks, yet IsActive still
        // reports true.
        if (options.UseConsole)
            configuration.WriteTo.Console();

        string? file = null;
        if (options.UseFile)
        {
            // A null LogPath leaves a bare file name, which GetFullPath resolves against the
            // current directory, so the defaults give log.txt there.
            file = Path.GetFullPath(Path.Combine(options.LogPath ?? string.Empty, options.LogFilename ?? "log.txt"));
            configuration.WriteTo.File(file);
        }

        _logger = configuration.CreateLogger();
        LogFilename = file;
        // Microsoft.Extensions.Logging reaches the same log through AddRLog.
        Log.Logger = _logger;
    }

    public static void Close()
    {
        if (_logger is null)
            return;

        // Swapped before disposal so that entries arriving through AddRLog never reach a disposed
        // logger.
        Log.Logger = Serilog.Core.Logger.None;
        _logger.Dispose();
        _logger = null;
        LogFilename = null;
    }

    public static void Info(string messageTemplate, params object?[] propertyValues) =>
        _logger?.Information(messageTemplate, propertyValues);

    public static void Warning(string messageTemplate, params object?[] propertyValues) =>
        _logger?.Warning(messageTemplate, propertyValues);

    public static void Warning(Exception exception, string messageTemplate, params object?[] propertyValues) =>
        _logger?.Warning(exception, messageTemplate, propertyValues);

    public static void Error(string messageTemplate, params object?[] propertyValues) =>
        _logger?.Error(messageTemplate, propertyValues);

    public static void Error(Exception exception, string messageTemplate, params object?[] propertyValues) =>
        _logger?.Error(exception, messageTemplate, propertyValues);

    public static void Fatal(Exception exception, string messageTemplate, params object?[] propertyValues) =>
        _logger?.Fatal(exception, messageTemplate, propertyValues);
}
