/*
 * Checks the running .NET runtime's major version against a configurable minimum and reports a
 * pass or shortfall with a readable version description.
 */
using System.Runtime;
using System.Runtime.InteropServices;

using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

using Serilog;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests
{

    /// <summary>
    /// Ensures that .NET is above a minimum version
    /// </summary>
    public class DotNetRuntimeCheck : BaseSystemCheck
    {
        public override string Name => ".NET Runtime";

        public override IReadOnlyList<string> Tags { get; } =
         [
                SystemCheckTags.KindRuntime
         ];

        /// <summary>
        /// Nothing to initialize
        /// </summary>
        /// <returns></returns>
        public override Task<bool> Initialize()
        {
            return Task.FromResult(true);
        }


        /// <summary>
        /// Compare the running runtime's major version with the required minimum
        /// </summary>
        /// <returns></returns>
        public override Task<(SystemCheckStatus status, string? details)> Run()
        {
            var runtime = Environment.Version;

            // A null Options or a missing key yields null, and TryParse then fails, as it also
            // does for non-numeric text, so the minimum falls back to 10.
            var minVersion = Options?.Options.GetValueOrDefault("MinimumMajor");

            if(!int.TryParse(minVersion, out var minMajor))
                minMajor = 10;

            // Minor and build parts are ignored: runtime 9.0.5 against minimum 10 fails, while
            // 10.0.1 passes.
            var isValid = runtime.Major >= minMajor;

            var description = $"{Environment.Version} ({RuntimeInformation.FrameworkDescription})";

            var display = $"{(isValid ? PassedSymbol : FailedSymbol)} {description} (required >= {minMajor}.0)";

            // A failed comparison reports the base class's ShortfallStatus rather than a fixed
            // status.
            return Task.FromResult((isValid ? SystemCheckStatus.Passed : ShortfallStatus, display));

        }


    }
}
