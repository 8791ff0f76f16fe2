// Stand-in for the J# runtime (com.ms.vjsharp.lang, com.ms.vjsharp.util): the helpers through
// which decompiled J# code calls java.lang.String and java.lang.Object members on .NET objects.
namespace com.ms.vjsharp.lang
{
    public static class StringImpl
    {
        public static bool equals(string self, object other)
        {
            if (self == null) throw new System.NullReferenceException();
            return other is string text && string.Equals(self, text, System.StringComparison.Ordinal);
        }

        public static int length(string self) { return self.Length; }

        /// <summary>Java's trim: strips every leading and trailing char at or below ' '.</summary>
        public static string trim(string self)
        {
            int start = 0, end = self.Length;
            while (start < end && self[start] <= ' ') start++;
            while (end > start && self[end - 1] <= ' ') end--;
            return self.Substring(start, end - start);
        }

        public static bool startsWith(string self, string prefix) { return self.StartsWith(prefix, System.StringComparison.Ordinal); }

        public static string toLowerCase(string self) { return self.ToLowerInvariant(); }

        public static char charAt(string self, int index) { return self[index]; }

        public static int indexOf(string self, string text) { return self.IndexOf(text, System.StringComparison.Ordinal); }

        public static string substring(string self, int begin) { return self.Substring(begin); }

        public static string createString(string value) { return value; }
    }

    public static class ObjectImpl
    {
        /// <summary>Java's getClass: throws on null, which the decompiled code uses as a null check.</summary>
        public static java.lang.Class getClass(object self)
        {
            if (self == null) throw new System.NullReferenceException();
            return new java.lang.Class(self.GetType());
        }

        /// <summary>Object.clone's check: only a System.ICloneable object may be cloned.</summary>
        public static object clone(object self)
        {
            if (!(self is System.ICloneable)) throw new java.lang.CloneNotSupportedException(self.GetType().FullName);
            return self;
        }

        public static string jloToString(object self)
        {
            return self.GetType().FullName + "@" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(self).ToString("x");
        }
    }

    public static class ThrowableWrapper
    {
        public static java.lang.Throwable wrapThrowable(System.Exception e)
        {
            return e as java.lang.Throwable ?? new java.lang.WrappedException(e);
        }
    }
}

namespace com.ms.vjsharp.util
{
    public static class Utilities
    {
        /// <summary>Java's (int) cast of a double: NaN gives 0, out of range saturates.</summary>
        public static int doubleToInt(double value)
        {
            if (double.IsNaN(value)) return 0;
            if (value >= int.MaxValue) return int.MaxValue;
            if (value <= int.MinValue) return int.MinValue;
            return (int)value;
        }
    }
}
