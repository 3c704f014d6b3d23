/*
 * Four-byte native struct whose copy-assignment and destruction run in Module1 routines. Callers
 * work only through pointers to it.
 */
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayout
{
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct NativeSlot
    {
        [SpecialName]
        public static unsafe void CopyAssign(NativeSlot* self, NativeSlot* other)
        {
            Module1.CopyAssignNativeSlot(self, other);
        }

        [SpecialName]
        public static unsafe void Destroy(NativeSlot* self)
        {
            Module1.DestroyNativeSlot(self);
        }
    }
}
