/*
 * Checks that the lambdas typed as d_SetProperty and d_ShowXaml can be reached through unmanaged
 * stdcall function pointers made by Marshal, with strings passed as pinned UTF-16 pointers and
 * flags written back through bool pointers.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace csMSWPFPrintWrapper.Tests
{
    public unsafe class NativeCallTests
    {
        [Fact]
        public void NativeCallerReachesTheManagedMethodsThroughTheDelegates()
        {
            string seen = null;
            d_SetProperty set = (e, p, v) => { seen = new string((char*)e) + "." + new string((char*)p) + "=" + new string((char*)v); return 7; };
            d_ShowXaml show = (h, l, r, height, w, file, color, visible, rendered) => { *visible = true; *rendered = true; return (void*)42; };
            var callSet = (delegate* unmanaged[Stdcall]<void*, void*, void*, int>)Marshal.GetFunctionPointerForDelegate(set);
            // The cast signature must match the delegate's parameters, because nothing checks the
            // call through the pointer.
            var callShow = (delegate* unmanaged[Stdcall]<void*, int, int, int, int, void*, void*, bool*, bool*, void*>)Marshal.GetFunctionPointerForDelegate(show);

            int result;
            // fixed pins the literals, so the lambda's new string(char*) reads each one up to its
            // null terminator.
            fixed (char* e = "Button1", p = "Width", v = "120") result = callSet(e, p, v);
            bool visible = false, rendered = false;
            void* screen = callShow(null, 0, 0, 0, 0, null, null, &visible, &rendered);
            // Keeps both delegates reachable until the calls finish, so collection cannot free the
            // thunks behind the pointers.
            GC.KeepAlive(set);
            GC.KeepAlive(show);

            Assert.Equal(7, result);
            Assert.Equal("Button1.Width=120", seen);
            Assert.True(visible && rendered);
            Assert.Equal((IntPtr)42, (IntPtr)screen);
        }
    }
}
