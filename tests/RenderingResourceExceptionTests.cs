/*
 * Checks that RenderingResourceException is an InvalidOperationException reporting its message,
 * both flags and any supplied code, and that without a code its HResult matches the base
 * exception's.
 */
using System;
using Xunit;

namespace Shared.Rendering.Tests;

public class RenderingResourceExceptionTests
{
    [Fact]
    public void ReportsMessageFlagsAndCodeAsInvalidOperation()
    {
        InvalidOperationException e = new RenderingResourceException("Upload failed", true, true, -2005270523);
        var r = Assert.IsType<RenderingResourceException>(e);
        Assert.Equal("Upload failed", r.Message);
        Assert.True(r.IsOutOfMemory);
        Assert.True(r.IsDeviceLost);
        Assert.Equal(-2005270523, r.HResult);
    }

    [Fact]
    public void KeepsBaseHResultWithoutCode()
    {
        var e = new RenderingResourceException("Map failed", false, false);
        // The expected value is read from a new base exception, so no HResult constant appears in
        // the test.
        Assert.Equal(new InvalidOperationException().HResult, e.HResult);
    }
}
