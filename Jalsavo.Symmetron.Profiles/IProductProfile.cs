/*
 * Describes a product by id, name, check types and per-check options.
 */
using System;
using System.Collections.Generic;
using Jalsavo.SeltaVex.Services.SystemCheck.Entities;

namespace Jalsavo.Symmetron.Profiles;

public interface IProductProfile
{
    string Id { get; }
    string Name { get; }

    IReadOnlyList<Type> CheckTypes { get; }

    /// <summary>
    /// Default yields a new empty map on each read.
    /// </summary>
    IReadOnlyDictionary<Type, SystemCheckOptions> CheckOptions =>
        new Dictionary<Type, SystemCheckOptions>();
}
