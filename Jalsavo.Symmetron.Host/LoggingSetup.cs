using System.Reflection;
using Jalsavo.SeltaVex.Logger;

namespace Jalsavo.Symmetron.Host;


/// <summary>
/// Sets up logging based on current application.
/// </summary>
internal static class LoggingSetup
{
    /// <summary>
    /// Initializes the logging subsystem.
    /// </summary>
    /// <param name="cliMode">True if in command line mode.</param>
    public static void Initialize(bool cliMode)
    {
        var entryAsm = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
        
        var company = (entryAsm
            .GetCustomAttributes(typeof(AssemblyCompanyAttribute), false)
            .FirstOrDefault() as AssemblyCompanyAttribute)?.Company ?? "Jalsavo Instruments Ltd.";
        
        // Dots are stripped so a name such as "Jalsavo Instruments Ltd." gives a folder name with
        // no trailing dot.
        company = company.Replace(".", "");

        var product = (entryAsm
            .GetCustomAttributes(typeof(AssemblyProductAttribute), false)
            .FirstOrDefault() as AssemblyProductAttribute)?.Product ?? "Jalsavo Symmetron";

        // Major.Minor.Patch gives a nice per-version folder without being as noisy as the Full version
        var version = entryAsm.GetName().Version?.ToString(3) ?? "0.0.0";
        
        // Example: version 2.4.1 logs to LocalApplicationData\Jalsavo Instruments Ltd\Jalsavo
        // Symmetron\Logs\2.4.1.
        var logDirectory = Path.Combine([Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            company, product, "Logs", version]);

        try
        {
            Directory.CreateDirectory(logDirectory);
        }
        catch
        {
            // A missing log folder must not prevent startup.
        }
        
        // The file name uses UTC seconds, so each run starts a new file and names sort by start
        // time.
        RLog.Initialize(new RLogOptions
        {
            // Console output is useful in CLI mode and in dev/diagnostic runs
            UseConsole = cliMode || System.Diagnostics.Debugger.IsAttached,
            UseFile = true,
            LogPath = logDirectory,
            LogFilename = $"{DateTime.UtcNow:yyyyMMdd-HHmmss}-symmetron.log"
        });
        
        RLog.Info("Mode: {Mode}", cliMode ? "CLI" : "GUI");
    }
    
    
    /// <summary>
    /// Closes the logging subsystem.
    /// </summary>
    public static void Close()
    {
        // Guarded so closing is harmless when logging was never initialized or is already closed.
        if (RLog.IsActive)
            RLog.Close();
    }
}
