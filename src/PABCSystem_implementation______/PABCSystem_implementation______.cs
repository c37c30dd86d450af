using System;
using System.Globalization;
using System.Text;

namespace PABCSystem_implementation______
{
	public static class PABCSystem_implementation______
	{
		public static char ToUpper(char c)
		{
			return char.ToUpper(c);
		}
		
		/// <summary>
		/// The index of the first element that matches, else -1.
		/// </summary>
		public static int FindIndex<T>(T[] a, Func<T, bool> match)
		{
			for (int i = 0; i < a.Length; i++)
				if (match(a[i]))
					return i;
			return -1;
		}
		
		/// <summary>
		/// s[from:to] with the given step: positions count from 1, to is not included, and a to past
		/// the end stops at the end. Situation 2 is a slice whose to was left out (to = int.MaxValue).
		/// </summary>
		public static string SystemSlice(string s, int situation, int from, int to, int step)
		{
			SliceType slice = new SliceType(situation, from, to, step);
			StringBuilder res = new StringBuilder();
			for (int i = slice.from; i < slice.to && i <= s.Length; i += slice.step)
				res.Append(s[i - 1]);
			return res.ToString();
		}
		
		/// <summary>
		/// The text holds "Russian!!English": the Russian part under a Russian UI culture, else the
		/// English one.
		/// </summary>
		public static string GetTranslation(string s)
		{
			string[] parts = s.Split(new string[]{"!!"}, StringSplitOptions.None);
			if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru")
				return parts[0];
			return parts[parts.Length - 1];
		}
	}
}
