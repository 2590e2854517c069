/*
 * Checks on Windows that the desktop application is installed, using two sources of evidence:
 * entries under the registry uninstall keys and the install folder under Program Files. Run
 * searches the native uninstall hive, then the WOW6432Node hive. It returns early only when
 * neither a registration nor the folder exists. Otherwise the folder, its info.json fields and the
 * executable's version resource are all reported into one shared StringBuilder. Only a missing
 * executable sets the failure flag; registry errors, a missing folder or an unreadable info.json
 * appear as warnings in the text but leave the status Ok, and a failure becomes Warning instead of
 * Error when Options.ErrorIsWarning is true.
 */
using Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;
using System.Text;
using System.Text.Json;

namespace Jalsavo.Symmetron.Profiles.Checks;

public class AppearanceElementsInstallationCheck : BaseSystemCheck
{
    /// <summary>
    /// Combined with SpecialFolder.ProgramFiles, which for a 32-bit process resolves to the x86
    /// Program Files folder.
    /// </summary>
    private const string InstallSubPath = @"Jalsavo Instruments Ltd\Jalsavo Appearance Elements 2";

    public override string Name => "Appearance Elements Installation";

    /// <summary>
    /// Needs no setup and always reports success.
    /// </summary>
    public override Task<bool> Initialize() => Task.FromResult(true);

    public override Task<(SystemCheckStatus status, string details)> Run()
    {
        // The registry and version-resource APIs used below are Windows-only, so other platforms
        // get the failure status with an explanatory message.
        if (!OperatingSystem.IsWindows())
        {
            return Task.FromResult<(SystemCheckStatus, string)>((
                Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error,
                "Appearance Elements installation check is only supported on Windows."));
        }

        var details = new StringBuilder();
        // Set only by AppendExeVersionInfo through its ref parameter.
        bool failed = false;

        // Appends one line for each matching registration, so those lines come before the
        // directory line. The returned version is used only to tell whether any registration was
        // found.
        string? registryVersion = FindRegistryEntry(details);

        string programFilesDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
            InstallSubPath);

        bool registryMissing = registryVersion is null;
        bool filesMissing = !Directory.Exists(programFilesDir);
        // Only the case where both are absent stops here. A partial install goes on so the details
        // show what is left. For example, a registration with no folder reports the missing
        // directory, info.json and executable, and the missing executable then makes the result an
        // error.
        if (registryMissing && filesMissing)
        {
            details.AppendLine("❌ Appearance Elements is not installed");
            return Task.FromResult<(SystemCheckStatus, string)>((
                Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error,
                details.ToString().TrimEnd()));
        }

        // A missing folder is only a warning line here. The helpers below still run and report the
        // files inside it as missing.
        if (!Directory.Exists(programFilesDir))
        {
            details.AppendLine($"⚠️ Installation directory not found: {programFilesDir}");
        }
        else
        {
            details.AppendLine($"☑️ Installation directory: {programFilesDir}");
        }

        AppendInfoJson(details, programFilesDir);
        AppendExeVersionInfo(details, programFilesDir, ref failed);

        // failed false gives Ok even if warning lines were appended above; otherwise
        // ErrorIsWarning chooses between Warning and Error.
        var status = failed
            ? (Options?.ErrorIsWarning == true ? SystemCheckStatus.Warning : SystemCheckStatus.Error)
            : SystemCheckStatus.Ok;
        return Task.FromResult<(SystemCheckStatus, string)>((status, details.ToString().TrimEnd()));
    }

    /// <summary>
    /// The WOW6432Node hive is searched only when the native hive yields null: no matching entry,
    /// no usable DisplayVersion, a missing key or an exception. A hit in the native hive therefore
    /// hides any 32-bit registration from the details.
    /// </summary>
    private static string? FindRegistryEntry(StringBuilder details)
    {
        return SearchUninstallHive(
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
            details) ??
        SearchUninstallHive(
            @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall",
            details);
    }

    /// <summary>
    /// Scans every uninstall subkey whose DisplayName contains the product text,
    /// case-insensitively, appending a line for each and returning the preferred DisplayVersion, or
    /// null if none is found.
    /// </summary>
    private static string? SearchUninstallHive(string hivePath, StringBuilder details)
    {
        try
        {
            using var uninstallKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(hivePath);
            if (uninstallKey is null) return null;

            string? chosenVersion = null;
            foreach (var subKeyName in uninstallKey.GetSubKeyNames())
            {
                using var subKey = uninstallKey.OpenSubKey(subKeyName);
                if (subKey is null) continue;

                string displayName = subKey.GetValue("DisplayName") as string ?? string.Empty;
                if (!displayName.Contains("Appearance Elements", StringComparison.OrdinalIgnoreCase)) continue;

                // These are plain substring tests, so the letters rc anywhere in the name, in any
                // case, mark the entry as pre-release.
                bool isPreRelease = displayName.Contains("RC", StringComparison.OrdinalIgnoreCase)
                    || displayName.Contains("beta", StringComparison.OrdinalIgnoreCase)
                    || displayName.Contains("alpha", StringComparison.OrdinalIgnoreCase);

                string? displayVersion = subKey.GetValue("DisplayVersion") as string;
                // A missing Installed value, or one that is not a DWORD, defaults to 1, so the
                // entry is kept.
                int installed = (subKey.GetValue("Installed") as int?) ?? 1;

                if (installed != 1) continue;

                details.AppendLine($"☑️ Registered in Windows Installer: {displayName} {displayVersion}" +
                    (isPreRelease ? " (pre-release)" : string.Empty));

                // A stable entry always replaces the choice, while a pre-release only fills an
                // empty slot. With beta 2.1, then 2.0, then 2.2 enumerated in that order, the
                // result is 2.2. An entry without DisplayVersion stores null, which a later
                // pre-release can replace.
                if (!isPreRelease || chosenVersion is null)
                {
                    chosenVersion = displayVersion;
                }
            }

            return chosenVersion;
        }
        catch (Exception ex)
        {
            // Lines appended before the exception stay in the details. Returning null lets
            // FindRegistryEntry fall through to the other hive.
            details.AppendLine($"⚠️ Registry search failed ({hivePath}): {ex.Message}");
            return null;
        }
    }

    /// <summary>
    /// Prints selected string fields from info.json. A missing or unparsable file is only a warning
    /// and never affects the status.
    /// </summary>
    private static void AppendInfoJson(StringBuilder details, string installDir)
    {
        string infoPath = Path.Combine(installDir, "info.json");
        if (!File.Exists(infoPath))
        {
            details.AppendLine("⚠️ info.json not found in installation directory");
            return;
        }

        try
        {
            using var doc = JsonDocument.Parse(File.ReadAllText(infoPath));
            var root = doc.RootElement;

            details.AppendLine("☑️ info.json:");
            AppendJsonString(details, root, "title");
            AppendJsonString(details, root, "version");
            AppendJsonString(details, root, "category");
            AppendJsonString(details, root, "buildTime");
            AppendJsonString(details, root, "expirationDate");
        }
        catch (Exception ex)
        {
            details.AppendLine($"⚠️ info.json could not be read: {ex.Message}");
        }
    }

    private static void AppendJsonString(StringBuilder details, JsonElement root, string propertyName)
    {
        // Missing or non-string properties are skipped silently. If the root is not a JSON object,
        // TryGetProperty throws InvalidOperationException, which the caller's catch turns into a
        // warning.
        if (root.TryGetProperty(propertyName, out var prop) && prop.ValueKind == JsonValueKind.String)
        {
            details.AppendLine($"   {propertyName}: {prop.GetString()}");
        }
    }

    /// <summary>
    /// A missing executable is the only condition in this check that sets failed. A version
    /// resource that cannot be read is only a warning.
    /// </summary>
    private static void AppendExeVersionInfo(StringBuilder details, string installDir, ref bool failed)
    {
        string exePath = Path.Combine(installDir, "AppearanceElementsApp.exe");
        if (!File.Exists(exePath))
        {
            details.AppendLine("❌ AppearanceElementsApp.exe not found in installation directory");
            failed = true;
            return;
        }

        try
        {
            var fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(exePath);
            details.AppendLine("☑️ AppearanceElementsApp.exe:");
            details.AppendLine($"   File version:    {fileVersionInfo.FileVersion}");
            // The product version is shown only when it is non-blank and differs from the file
            // version, so matching values are not printed twice.
            if (!string.IsNullOrWhiteSpace(fileVersionInfo.ProductVersion) &&
                fileVersionInfo.ProductVersion != fileVersionInfo.FileVersion)
            {
                details.AppendLine($"   Product version: {fileVersionInfo.ProductVersion}");
            }
            if (!string.IsNullOrWhiteSpace(fileVersionInfo.ProductName))
            {
                details.AppendLine($"   Product:         {fileVersionInfo.ProductName}");
            }
            if (!string.IsNullOrWhiteSpace(fileVersionInfo.CompanyName))
            {
                details.AppendLine($"   Company:         {fileVersionInfo.CompanyName}");
            }
        }
        catch (Exception ex)
        {
            details.AppendLine($"⚠️ Could not read AppearanceElementsApp.exe version info: {ex.Message}");
        }
    }

    public override IReadOnlyList<string> Tags { get; } =
    [
        SystemCheckTags.PlatformWindows,
        SystemCheckTags.Product("appearance-elements")
    ];
}
