// Stand-in for the J# runtime (java.io, java.text, java.net): the file, tokenizer, message
// format and local address members the library calls, with Java's behaviour.
namespace java.io
{
    public class IOException : java.lang.Exception
    {
        public IOException(string message) : base(message) { }
    }

    public class File
    {
        private readonly string path;

        public File(string path) { this.path = path; }

        public bool exists() { return System.IO.File.Exists(path) || System.IO.Directory.Exists(path); }

        public bool isFile() { return System.IO.File.Exists(path); }

        public bool delete()
        {
            try
            {
                if (System.IO.File.Exists(path)) System.IO.File.Delete(path);
                else if (System.IO.Directory.Exists(path)) System.IO.Directory.Delete(path);
                else return false;
                return true;
            }
            catch (System.Exception) { return false; }
        }

        public string getParent()
        {
            string parent = System.IO.Path.GetDirectoryName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            return string.IsNullOrEmpty(parent) ? null : parent;
        }

        public bool mkdirs()
        {
            if (exists()) return false;
            try { System.IO.Directory.CreateDirectory(path); return true; }
            catch (System.Exception) { return false; }
        }
    }

    public class StringReader
    {
        internal readonly string text;
        internal int position;

        public StringReader(string text) { this.text = text; }

        internal int read() { return position < text.Length ? text[position++] : -1; }
    }

    /// <summary>
    /// Splits a reader into tokens by a syntax table: word characters gather into sval, each
    /// ordinary character is its own token, -1 (TT_EOF) ends the stream.
    /// </summary>
    public class StreamTokenizer
    {
        public const int TT_EOF = -1;
        public const int TT_WORD = -3;
        private const byte ORDINARY = 0, WORD = 1;

        private readonly StringReader reader;
        private readonly byte[] syntax = new byte[256];
        private bool pushedBack;
        private int peeked = -2;
        public int ttype = -4;
        public string sval;

        /// <summary>
        /// The syntax table starts with every character ordinary, unlike Java, whose constructor
        /// makes letters word characters, sets whitespace, quote and comment characters and parses
        /// numbers; this stub has no whitespace, quote, comment or number handling at all.
        /// </summary>
        public StreamTokenizer(StringReader reader) { this.reader = reader; }

        public void resetSyntax() { System.Array.Clear(syntax, 0, syntax.Length); }

        public void wordChars(int low, int high)
        {
            for (int c = System.Math.Max(low, 0); c <= high && c < syntax.Length; c++) syntax[c] = WORD;
        }

        public void ordinaryChar(int c) { if (c >= 0 && c < syntax.Length) syntax[c] = ORDINARY; }

        public void pushBack() { if (ttype != -4) pushedBack = true; }

        private int next()
        {
            if (peeked != -2) { int c = peeked; peeked = -2; return c; }
            return reader.read();
        }

        private bool isWord(int c) { return c >= syntax.Length || syntax[c] == WORD; }

        public int nextToken()
        {
            if (pushedBack) { pushedBack = false; return ttype; }
            sval = null;
            int c = next();
            if (c < 0) return ttype = TT_EOF;
            if (!isWord(c)) return ttype = c;
            System.Text.StringBuilder word = new System.Text.StringBuilder();
            while (c >= 0 && isWord(c)) { word.Append((char)c); c = reader.read(); }
            peeked = c;
            sval = word.ToString();
            return ttype = TT_WORD;
        }
    }
}

namespace java.text
{
    /// <summary>Java's MessageFormat.format: {n} takes argument n, '' is a quote, '...' is literal.</summary>
    public static class MessageFormat
    {
        public static string format(string pattern, object[] arguments)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '\'')
                {
                    if (i + 1 < pattern.Length && pattern[i + 1] == '\'') { result.Append('\''); i++; }
                    else quoted = !quoted;
                }
                else if (c == '{' && !quoted)
                {
                    int end = pattern.IndexOf('}', i);
                    if (end < 0) throw new java.lang.IllegalArgumentException("Unmatched braces in the pattern.");
                    string spec = pattern.Substring(i + 1, end - i - 1);
                    // Any format type after a comma is ignored and each argument is written with
                    // ToString, unlike Java, which formats numbers and dates by locale, so 1234
                    // gives "1234" here but "1,234" in Java.
                    int comma = spec.IndexOf(',');
                    if (!int.TryParse(comma < 0 ? spec.Trim() : spec.Substring(0, comma).Trim(), out int index) || index < 0)
                        throw new java.lang.IllegalArgumentException("can't parse argument number: " + spec);
                    if (arguments == null || index >= arguments.Length) result.Append('{').Append(index).Append('}');
                    else result.Append(arguments[index] == null ? "null" : arguments[index].ToString());
                    i = end;
                }
                else result.Append(c);
            }
            return result.ToString();
        }
    }
}

namespace java.net
{
    /// <summary>The local host's address, read from this machine's own interfaces.</summary>
    public sealed class InetAddress
    {
        private readonly byte[] address;

        private InetAddress(byte[] address) { this.address = address; }

        public static InetAddress getLocalHost()
        {
            foreach (System.Net.IPAddress candidate in System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()))
            {
                if (candidate.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) return new InetAddress(candidate.GetAddressBytes());
            }
            return new InetAddress(System.Net.IPAddress.Loopback.GetAddressBytes());
        }

        public sbyte[] getAddress() { return (sbyte[])(System.Array)address.Clone(); }
    }
}
