/*
 * Describes an executable that diagnostics can target: display name, path, optional log folder,
 * and whether the user supplied it. Two predefined targets point at fixed paths under Program
 * Files and LocalAppData, and these paths are computed once when the type is first used. Custom
 * builds a target for any path, naming it after the file name and giving it no log folder.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Jalsavo.Symmetron.Profiles.Diagnostics
{
    public class DiagnosticsTarget
    {
        public required string DisplayName { get; init; }
        public required string ExePath { get; init; }
        public string? AppLogDirectory { get; init; }
        public bool IsCustom { get; init; }

        /// <summary>
        /// For example, C:\Tools\Foo.exe gives Foo.
        /// </summary>
        public string ExeBaseName => Path.GetFileNameWithoutExtension(ExePath);

        public static DiagnosticsTarget Custom(string exePath) => new()
        {
            DisplayName = Path.GetFileNameWithoutExtension(exePath),
            ExePath = exePath,
            AppLogDirectory = null,
            IsCustom = true
        };

        public static readonly DiagnosticsTarget AppearanceElements = new()
        {
            DisplayName = "Appearance Elements",
            ExePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                "Jalsavo Instruments Ltd",
                "Jalsavo Appearance Elements 2",
                "AppearanceElementsApp.exe"),
            AppLogDirectory = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "Jalsavo Instruments Ltd",
                "Jalsavo Appearance Elements 2",
                "Logs")
        };

        public static readonly DiagnosticsTarget AesthetixKernel = new()
        {
            DisplayName = "Aesthetix Kernel",
            ExePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                "Jalsavo Instruments Ltd",
                "Jalsavo Appearance Elements 2",
                "Aesthetix_Kernel",
                "bin",
                "Aesthetix.exe"),
            AppLogDirectory = null
        };

        /// <summary>
        /// Static initializers run in textual order, so both fields above are already set here.
        /// Moving this property above them would fill the list with nulls.
        /// </summary>
        public static IReadOnlyList<DiagnosticsTarget> Predefined { get; } =
            [AppearanceElements, AesthetixKernel];
    }
}
