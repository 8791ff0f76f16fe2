// Stand-in for the J# runtime (java.util): the collections, locale and resource bundle
// members the library calls, with Java's behaviour (get gives null for a missing key, an
// enumeration walks a snapshot, getString throws MissingResourceException).
namespace java.util
{
    using System.Collections.Generic;

    public interface Enumeration
    {
        bool hasMoreElements();
        object nextElement();
    }

    internal sealed class ListEnumeration : Enumeration
    {
        private readonly List<object> items;
        private int index;

        /// <summary>
        /// Copies the items when made, so later changes to the collection go unseen, whereas Java's
        /// Vector and Hashtable enumerations read the live collection.
        /// </summary>
        internal ListEnumeration(IEnumerable<object> items) { this.items = new List<object>(items); }

        public bool hasMoreElements() { return index < items.Count; }

        public object nextElement()
        {
            if (index >= items.Count) throw new NoSuchElementException();
            return items[index++];
        }
    }

    public class NoSuchElementException : java.lang.RuntimeException
    {
    }

    public class Hashtable
    {
        private readonly Dictionary<object, object> map = new Dictionary<object, object>();

        public virtual object get(object key) { return map.TryGetValue(key, out object value) ? value : null; }

        public virtual object put(object key, object value)
        {
            if (value == null) throw new System.NullReferenceException();
            object old = get(key);
            map[key] = value;
            return old;
        }

        public virtual object remove(object key)
        {
            object old = get(key);
            map.Remove(key);
            return old;
        }

        public virtual bool containsKey(object key) { return map.ContainsKey(key); }

        public virtual Enumeration keys() { return new ListEnumeration(map.Keys); }

        public virtual Enumeration elements() { return new ListEnumeration(map.Values); }

        public virtual int size() { return map.Count; }

        public virtual bool isEmpty() { return map.Count == 0; }

        public virtual void clear() { map.Clear(); }
    }

    public class Vector
    {
        private readonly List<object> list = new List<object>();

        public virtual void addElement(object element) { list.Add(element); }

        public virtual object elementAt(int index)
        {
            if (index < 0 || index >= list.Count) throw new ArrayIndexOutOfBoundsException(index);
            return list[index];
        }

        public virtual int size() { return list.Count; }

        public virtual bool isEmpty() { return list.Count == 0; }

        public virtual Enumeration elements() { return new ListEnumeration(list); }

        public virtual void copyInto(object[] array) { list.CopyTo(array, 0); }

        public virtual bool contains(object element) { return list.Contains(element); }

        public virtual int indexOf(object element) { return list.IndexOf(element); }

        public virtual bool removeElement(object element) { return list.Remove(element); }

        public virtual void insertElementAt(object element, int index) { list.Insert(index, element); }

        public virtual void removeElementAt(int index) { elementAt(index); list.RemoveAt(index); }

        public virtual void removeAllElements() { list.Clear(); }

        public virtual object lastElement()
        {
            if (list.Count == 0) throw new NoSuchElementException();
            return list[list.Count - 1];
        }
    }

    public class ArrayIndexOutOfBoundsException : java.lang.RuntimeException
    {
        public ArrayIndexOutOfBoundsException(int index) : base("Array index out of range: " + index) { }
    }

    public sealed class Locale
    {
        private readonly string name;

        public Locale(string language, string country) { name = country.Length == 0 ? language : language + "_" + country; }

        /// <summary>
        /// Always empty, unlike Java, which gives the machine's default language and country, so
        /// getBundle(name) here only ever finds the base bundle.
        /// </summary>
        public static Locale getDefault() { return new Locale("", ""); }

        public override string ToString() { return name; }
    }

    public class MissingResourceException : java.lang.RuntimeException
    {
        public MissingResourceException(string message, string className, string key) : base(message) { }
    }

    /// <summary>
    /// Finds a bundle by its dotted name as a properties file embedded in an assembly that is
    /// loaded (resource name ending in the dotted name plus ".properties"); a locale suffix
    /// ("name_de") is tried before the base name.
    /// </summary>
    public class ResourceBundle
    {
        private readonly Dictionary<string, string> values;
        private readonly string name;

        private ResourceBundle(string name, Dictionary<string, string> values)
        {
            this.name = name;
            this.values = values;
        }

        public static ResourceBundle getBundle(string baseName) { return getBundle(baseName, Locale.getDefault()); }

        public static ResourceBundle getBundle(string baseName, Locale locale)
        {
            // Only the full suffix and the base name are tried; Java would also try the language
            // alone and the default locale's bundles.
            string suffixed = locale.ToString().Length == 0 ? null : baseName + "_" + locale;
            foreach (string candidate in new[] { suffixed, baseName })
            {
                if (candidate == null) continue;
                foreach (System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.IsDynamic) continue;
                    foreach (string resource in assembly.GetManifestResourceNames())
                    {
                        if (resource == candidate + ".properties" || resource.EndsWith("." + candidate + ".properties"))
                        {
                            using (System.IO.Stream stream = assembly.GetManifestResourceStream(resource))
                            {
                                // The match stands alone, with no parent: a key missing from a
                                // suffixed bundle is not looked up in the base one, where Java
                                // would look there.
                                return new ResourceBundle(baseName, Properties.read(stream));
                            }
                        }
                    }
                }
            }
            throw new MissingResourceException("Can't find bundle for base name " + baseName + ", locale " + locale, baseName + "_" + locale, "");
        }

        public string getString(string key)
        {
            if (values.TryGetValue(key, out string value)) return value;
            throw new MissingResourceException("Can't find resource for bundle " + name + ", key " + key, name, key);
        }
    }

    /// <summary>Reads the key=value lines of a properties file (# and ! comments, \ escapes).</summary>
    internal static class Properties
    {
        internal static Dictionary<string, string> read(System.IO.Stream stream)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8);
            for (string line; (line = reader.ReadLine()) != null;)
            {
                string text = line.TrimStart();
                if (text.Length == 0 || text[0] == '#' || text[0] == '!') continue;
                // Splits only at the first '=' or ':' and drops lines with neither, unlike Java,
                // which also splits at whitespace and joins lines ending in a backslash.
                int split = text.IndexOfAny(new[] { '=', ':' });
                if (split < 0) continue;
                values[text.Substring(0, split).Trim()] = System.Text.RegularExpressions.Regex.Unescape(text.Substring(split + 1).TrimStart());
            }
            return values;
        }
    }
}
