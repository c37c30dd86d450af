using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PABCSystem
{
    public static class PABCSystem
    {
        public static string[] ReadAllLines(string path, Encoding en)
        {
            return File.ReadAllLines(path, en);
        }

        public static int Ord(int x)
        {
            return x;
        }

        /// <summary>
        /// Every char from a to b, both included; none when a is past b.
        /// </summary>
        public static IEnumerable<char> Range(char a, char b)
        {
            for (int c = a; c <= b; c++)
                yield return (char)c;
        }
    }
}
