// Stand-in for the J# runtime (java.lang): the exception hierarchy and the few classes the
// library calls, with the Java behaviour its callers rely on.
namespace java.lang
{
    public class Throwable : global::System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(string message, global::System.Exception cause) : base(message, cause) { }

        public virtual string getMessage() { return base.Message; }

        public virtual string getLocalizedMessage() { return getMessage(); }

        public virtual void printStackTrace()
        {
            global::System.Console.Error.WriteLine(ToString() + global::System.Environment.NewLine + StackTrace);
            if (InnerException != null) global::System.Console.Error.WriteLine("Caused by: " + InnerException);
        }

        public override string Message { get { return getMessage(); } }

        public override string ToString()
        {
            string message = getLocalizedMessage();
            return message == null ? GetType().FullName : GetType().FullName + ": " + message;
        }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class Error : Throwable
    {
        public Error() { }
        public Error(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException() { }
        public NegativeArraySizeException(string message) : base(message) { }
    }

    public class CloneNotSupportedException : Exception
    {
        public CloneNotSupportedException() { }
        public CloneNotSupportedException(string message) : base(message) { }
    }

    /// <summary>Wraps a .NET exception that is not a Throwable, as the J# runtime did.</summary>
    public class WrappedException : Throwable
    {
        public WrappedException(global::System.Exception e) : base(e.Message, e) { }
    }

    public sealed class Class
    {
        private readonly global::System.Type type;

        public Class(global::System.Type type) { this.type = type; }

        /// <summary>
        /// Nested types come out joined with '+', as .NET writes them, where Java joins with '$'.
        /// </summary>
        public string getName() { return type.FullName; }
    }

    public sealed class StringBuffer
    {
        private readonly global::System.Text.StringBuilder buffer = new global::System.Text.StringBuilder();

        public StringBuffer append(object value)
        {
            // Booleans are spelled as in Java, but other values use .NET's ToString, so a double
            // 1.0 gives "1" where Java gives "1.0".
            buffer.Append(value == null ? "null" : value is bool b ? (b ? "true" : "false") : value.ToString());
            return this;
        }

        public override string ToString() { return buffer.ToString(); }
    }

    public static class Math
    {
        private static readonly global::System.Random generator = new global::System.Random();

        public static double random() { lock (generator) { return generator.NextDouble(); } }
    }

    public static class System
    {
        public static long currentTimeMillis() { return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
    }
}

namespace java.lang
{
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message) { }
    }

    public static class Integer
    {
        /// <summary>Java's parseInt: an optional sign and decimal digits only, else NumberFormatException.</summary>
        public static int parseInt(string text)
        {
            // Only ASCII digits are accepted, unlike Java, which also reads digits of other
            // scripts.
            if (text == null || !global::System.Text.RegularExpressions.Regex.IsMatch(text, "^[-+]?[0-9]+$")
                || !int.TryParse(text, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out int value))
                throw new NumberFormatException("For input string: \"" + text + "\"");
            return value;
        }

        public static string toString(int value) { return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
    }

    public static class Character
    {
        public static bool isLetter(char c) { return char.IsLetter(c); }

        public static bool isLetterOrDigit(char c) { return char.IsLetterOrDigit(c); }
    }
}
