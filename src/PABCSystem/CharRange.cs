/*
 * Stores two chars as a range. It enumerates the range through PABCSystem.Range, prints it as
 * low..high and compares two ranges bound by bound. The public constructor sets both bounds
 * together. After that, only low can be changed, through three properties that share one field.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PABCSystem
{
    public class CharRange : IEnumerable<char>
    {
        internal char low;
        internal char high;

        public void Initialize() {
            
        }
        public char Low
        {
            get {
                return low;
                
            }
        }
        public char High
        {
            get {
                return high;
                
            }
        }

        /// <summary>
        /// LowBackup, LowValue and LowStore all read and write the one low field, so a change
        /// through any of them shows in Low and in the other two.
        /// </summary>
        protected internal char LowBackup
        {
            get {
                return (char)(low);
                
            }
            set {
                low = value;
                
            }
        }
        protected internal char LowValue
        {
            get {
                return (char)(low);
                
            }
            set {
                low = value;
                
            }
        }
        protected internal char LowStore
        {
            get {
                return (char)(low);
                
            }
            set {
                low = value;
                
            }
        }
        public CharRange(char l, char h) {
            Initialize();
            this.low = l;
            this.high = h;
            
        }

        protected internal CharRange() {
            Initialize();
            
        }


        public IEnumerator<char> GetEnumerator()
        {
            // Enumeration is delegated to PABCSystem.Range over the current bounds, so a later
            // change to low affects the next enumeration.
            return PABCSystem.Range(low, high).GetEnumerator();
            
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            IEnumerator result = GetEnumerator();
            return result;
            
        }
        
        public override string ToString()
        {
            // For bounds 'a' and 'z' this gives "a..z".
            return string.Format("{0}..{1}", low, high);
            
        }
        
        /// <summary>
        /// Null gives false; any other argument type but CharRange fails the cast.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            CharRange s = ((CharRange)(o));
            return (((low == s.low) && (high == s.high)));
            
        }
        
        public override int GetHashCode()
        {
            // XOR is symmetric, so 'a'..'z' and 'z'..'a' get the same hash, while Equals still
            // tells them apart.
            return ((low.GetHashCode() ^ (high.GetHashCode())));
            
        }
        
        
    }
}
