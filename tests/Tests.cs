/*
 * Checks that each new address gets its own zeroed 256-byte buffer and an empty name, and that
 * disposing a marshal context disposes its disposable entries once each.
 */
using System;
using Xunit;
using msclr.interop;
using Zaltevik;

public class Tests
{
    class Counted : IDisposable
    {
        public int disposed;
        public void Dispose() { disposed++; }
    }

    [Fact]
    public void ManagedAddrStartsWithOwnZeroedBufferAndEmptyName()
    {
        var a = new DeviceCommTestWrapper.ManagedAddr();
        var b = new DeviceCommTestWrapper.ManagedAddr();
        // Writing to a's buffer first shows that b's buffer is not shared with a.
        a.buf[0] = 1;
        Assert.Equal(256, b.buf.Length);
        Assert.All(b.buf, x => Assert.Equal(0, x));
        Assert.Equal("", b.deviceName);
    }

    [Fact]
    public void MarshalContextDisposesEachDisposableItemOnce()
    {
        var first = new Counted();
        var second = new Counted();
        var context = new marshal_context();
        context._clean_up_list.AddLast(first);
        // A non-disposable entry between the two must be skipped without stopping disposal of
        // later entries.
        context._clean_up_list.AddLast("not disposable");
        context._clean_up_list.AddLast(second);
        context.Dispose();
        Assert.Equal(1, first.disposed);
        Assert.Equal(1, second.disposed);
    }
}
