using System;
using System.Runtime.InteropServices;

namespace com.minonex.dim.util
{
	/// <summary>
	/// Path helpers for manifest paths. A path may use '/' or '\' as its separator; a path is
	/// absolute when it starts with a separator or a drive letter ("C:").
	/// </summary>
	[ComVisible(false)]
	public class DimFileUtils
	{
		private static bool isSeparator(char ch)
		{
			return ch == '/' || ch == '\\';
		}

		/// <summary>
		/// Length of the root part of the path: "/" is 1, "C:" is 2, "C:/" is 3, none is 0.
		/// </summary>
		private static int rootLength(string path)
		{
			if (path.Length >= 2 && path[1] == ':' && Char.IsLetter(path[0]))
				return (path.Length >= 3 && isSeparator(path[2])) ? 3 : 2;
			return (path.Length >= 1 && isSeparator(path[0])) ? 1 : 0;
		}

		public static bool isAbsolute(string path)
		{
			return path != null && rootLength(path) > 0;
		}

		/// <summary>
		/// Every separator becomes the given one, so "a\b/c" with '/' gives "a/b/c".
		/// </summary>
		public static string normalizeFileName(string path, char separator)
		{
			return path.Replace('\\', separator).Replace('/', separator);
		}

		/// <summary>
		/// Drops trailing separators, but never the root's own, so "/a/" gives "/a" and "/" stays.
		/// </summary>
		public static string removeTerminalSeparator(string path)
		{
			int end = path.Length;
			while (end > Math.Max(rootLength(path), 1) && isSeparator(path[end - 1]))
				end--;
			return path.Substring(0, end);
		}

		/// <summary>
		/// The path without its last name, or null when nothing is left above it, as for "/" or
		/// "name". "/a" gives "/".
		/// </summary>
		public static string getParent(string path)
		{
			string trimmed = removeTerminalSeparator(path);
			int root = rootLength(trimmed);
			int last = trimmed.Length - 1;
			while (last >= root && !isSeparator(trimmed[last]))
				last--;
			if (last < root)
				return (root > 0 && trimmed.Length > root) ? trimmed.Substring(0, root) : null;
			return trimmed.Substring(0, last);
		}

		/// <summary>
		/// Joins a file name to a directory, unless the name is absolute already.
		/// </summary>
		public static string createFileName(string directory, string name)
		{
			if (isAbsolute(name))
				return name;
			return removeTerminalSeparator(directory) + "/" + name;
		}

		/// <summary>
		/// Removes "." segments and folds each ".." into the name before it, with '/' as the only
		/// separator: "/a/./b/../c" gives "/a/c". A ".." that climbs past the start of a relative
		/// path is kept.
		/// </summary>
		public static string canonizePath(string path)
		{
			if (path == null)
				return null;
			string normalized = normalizeFileName(path, '/');
			int root = rootLength(normalized);
			java.util.Vector names = new java.util.Vector();
			foreach (string name in normalized.Substring(root).Split('/'))
			{
				if (name.Length == 0 || name.Equals("."))
					continue;
				if (name.Equals("..") && names.size() > 0 && !"..".Equals(names.lastElement()))
					names.removeElementAt(names.size() - 1);
				else if (!name.Equals("..") || root == 0)
					names.addElement(name);
			}
			string[] parts = new string[names.size()];
			names.copyInto(parts);
			return normalized.Substring(0, root) + String.Join("/", parts);
		}
	}
}
