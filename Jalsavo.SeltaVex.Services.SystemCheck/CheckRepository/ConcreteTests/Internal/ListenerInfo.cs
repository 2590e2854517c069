/*
 * Immutable record pairing an IP endpoint with a process name and a process id that may be null.
 */
using System.Net;

namespace Jalsavo.SeltaVex.Services.SystemCheck.CheckRepository.ConcreteTests.Internal;

internal sealed record ListenerInfo (
    IPEndPoint Endpoint,
    int? Pid,
    string ProcessName
);
