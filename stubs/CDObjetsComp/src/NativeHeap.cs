// CDObjetsComp stand-in: a managed replacement of the native CDObjetsComp library (CDObjetsCompVC) that
// 030_ICDObjets' SWIG bindings were generated for. The native library cannot be had; 030's
// CDObjetsCompVCPINVOKE calls these classes instead of the DLL's entry points. Object pointers handed
// to the bindings are handles of this heap. Only what the project's callers use is done for real.
namespace CDObjetsComp
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Stands for the native heap: every object gets one pointer (a number) for its whole life.
    /// Objects made by a "new_" entry point are rooted until their "delete_" entry point, like native
    /// objects; objects handed out by a container live as long as the container holds them.
    /// </summary>
    public static class NativeHeap
    {
        private sealed class Box
        {
            internal IntPtr Id;
        }

        private static readonly object sync = new object();
        private static readonly ConditionalWeakTable<object, Box> ids = new ConditionalWeakTable<object, Box>();
        private static readonly Dictionary<IntPtr, WeakReference> objects = new Dictionary<IntPtr, WeakReference>();
        private static readonly Dictionary<IntPtr, object> owned = new Dictionary<IntPtr, object>();
        private static long last;
        private static int purgeAt = 4096;

        /// <summary>Pointer of an object (zero for null); the object is not rooted by it.</summary>
        public static IntPtr Pointer(object obj)
        {
            if (obj == null) return IntPtr.Zero;
            lock (sync)
            {
                Box box;
                if (ids.TryGetValue(obj, out box)) return box.Id;
                if (objects.Count >= purgeAt) Purge();
                box = new Box { Id = new IntPtr(++last * 8) };
                ids.Add(obj, box);
                objects[box.Id] = new WeakReference(obj);
                return box.Id;
            }
        }

        /// <summary>Pointer of a newly made object, rooted until <see cref="Delete"/>.</summary>
        public static IntPtr New(object obj)
        {
            IntPtr ptr = Pointer(obj);
            lock (sync) owned[ptr] = obj;
            return ptr;
        }

        /// <summary>Lets a made object go. Called from finalizers, so it never throws.</summary>
        public static void Delete(IntPtr ptr)
        {
            object obj = null;
            lock (sync)
            {
                owned.TryGetValue(ptr, out obj);
                owned.Remove(ptr);
            }
            IDisposable disposable = obj as IDisposable;
            try
            {
                if (disposable != null) disposable.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>The object behind a pointer; null for a zero pointer.</summary>
        public static T Get<T>(IntPtr ptr) where T : class
        {
            if (ptr == IntPtr.Zero) return null;
            object target = null;
            lock (sync)
            {
                WeakReference reference;
                if (objects.TryGetValue(ptr, out reference)) target = reference.Target;
            }
            if (target == null) throw new AccessViolationException("CDObjetsComp: pointer to a released object.");
            return (T)target;
        }

        private static void Purge()
        {
            List<IntPtr> dead = new List<IntPtr>();
            foreach (KeyValuePair<IntPtr, WeakReference> entry in objects)
                if (!entry.Value.IsAlive) dead.Add(entry.Key);
            foreach (IntPtr ptr in dead) objects.Remove(ptr);
            purgeAt = Math.Max(4096, 2 * objects.Count);
        }
    }
}
