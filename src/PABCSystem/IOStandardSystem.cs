using System;

namespace PABCSystem
{
    /// <summary>
    /// The standard input/output system: reads the program's standard input.
    /// </summary>
    public class IOStandardSystem
    {
        public IOStandardSystem()
        {
        }

        /// <summary>
        /// The code of the next char of standard input, left unread; -1 at the end.
        /// </summary>
        public virtual int peek()
        {
            return Console.In.Peek();
        }

        public virtual char read_symbol()
        {
            return (char)Console.In.Read();
        }

        public virtual string ReadLine()
        {
            return Console.In.ReadLine();
        }
    }
}
