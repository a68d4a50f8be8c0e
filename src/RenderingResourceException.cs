using System;

namespace Shared.Rendering;

/// <summary>
/// Exception thrown when a GPU resource creation or operation fails.
/// Contains classification if the error is recoverable (e.g., out of memory, device lost).
/// </summary>
public sealed class RenderingResourceException : InvalidOperationException
{
    /// <summary>
    /// Gets a value indicating whether the failure was due to memory exhaustion.
    /// If true, resources may be freed and the operation retried.
    /// </summary>
    public bool IsOutOfMemory { get; }

    /// <summary>
    /// Gets a value indicating whether the device has been lost entirely.
    /// </summary>
    public bool IsDeviceLost { get; }

    public RenderingResourceException(string message, bool isOutOfMemory, bool isDeviceLost, int errorCode = 0)
        : base(message)
    {
        // Both flags are independent and may both be set.
        IsOutOfMemory = isOutOfMemory;
        IsDeviceLost = isDeviceLost;
        // The error code is stored as HResult, so callers read it from the base Exception; the
        // default of zero keeps the value the base constructor set.
        if (errorCode != 0) HResult = errorCode;
    }
}
