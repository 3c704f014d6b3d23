// CDObjetsComp stand-in (see NativeHeap.cs): part of the managed replacement of the native CDObjetsComp library
// behind 030_ICDObjets' bindings: vector helpers.
namespace CDObjetsComp
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The std::vector operations SWIG exports for each list type (DoubleList, ICPoint3DList...).
    /// Index errors raise what SWIG raises for std::out_of_range.
    /// </summary>
    public static class Vector
    {
        public static List<T> New<T>(List<T> other)
        {
            if (other == null) throw new ArgumentNullException("other");
            return new List<T>(other);
        }

        public static List<T> New<T>(int capacity)
        {
            if (capacity < 0) throw new ArgumentOutOfRangeException("capacity", "capacity");
            return new List<T>(capacity);
        }

        public static void Reserve<T>(List<T> self, uint n)
        {
            if (self.Capacity < n) self.Capacity = (int)n;
        }

        public static T GetItem<T>(List<T> self, int index)
        {
            CheckIndex(self, index);
            return self[index];
        }

        public static void SetItem<T>(List<T> self, int index, T value)
        {
            CheckIndex(self, index);
            self[index] = value;
        }

        public static void AddRange<T>(List<T> self, List<T> values)
        {
            self.AddRange(values);
        }

        public static List<T> GetRange<T>(List<T> self, int index, int count)
        {
            CheckRange(self, index, count);
            return self.GetRange(index, count);
        }

        public static void Insert<T>(List<T> self, int index, T value)
        {
            if (index < 0 || index > self.Count) throw new ArgumentOutOfRangeException("index", "index");
            self.Insert(index, value);
        }

        public static void InsertRange<T>(List<T> self, int index, List<T> values)
        {
            if (index < 0 || index > self.Count) throw new ArgumentOutOfRangeException("index", "index");
            self.InsertRange(index, values);
        }

        public static void RemoveAt<T>(List<T> self, int index)
        {
            CheckIndex(self, index);
            self.RemoveAt(index);
        }

        public static void RemoveRange<T>(List<T> self, int index, int count)
        {
            CheckRange(self, index, count);
            self.RemoveRange(index, count);
        }

        public static List<T> Repeat<T>(T value, int count)
        {
            if (count < 0) throw new ArgumentOutOfRangeException("count", "count");
            List<T> list = new List<T>(count);
            for (int i = 0; i < count; i++) list.Add(value);
            return list;
        }

        public static void Reverse<T>(List<T> self, int index, int count)
        {
            CheckRange(self, index, count);
            self.Reverse(index, count);
        }

        public static void SetRange<T>(List<T> self, int index, List<T> values)
        {
            if (index < 0) throw new ArgumentOutOfRangeException("index", "index");
            if (index + values.Count > self.Count) throw new ArgumentOutOfRangeException("index", "index");
            for (int i = 0; i < values.Count; i++) self[index + i] = values[i];
        }

        private static void CheckIndex<T>(List<T> self, int index)
        {
            if (index < 0 || index >= self.Count) throw new ArgumentOutOfRangeException("index", "index");
        }

        private static void CheckRange<T>(List<T> self, int index, int count)
        {
            if (index < 0) throw new ArgumentOutOfRangeException("index", "index");
            if (count < 0) throw new ArgumentOutOfRangeException("count", "count");
            if (index >= self.Count + 1 || index + count > self.Count) throw new ArgumentException("invalid range");
        }
    }
}
