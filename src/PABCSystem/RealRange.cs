/*
 * Pairs two doubles as a range that prints as low..high and compares bound by bound. Unlike
 * CharRange, it is not enumerable and has no setters for its bounds.
 */
namespace PABCSystem
{
    public class RealRange
    {
        internal double low;
        internal double high;

        public void Initialize() {
            
        }
        public double Low
        {
            get {
                return low;
                
            }
        }
        public double High
        {
            get {
                return high;
                
            }
        }

        public RealRange(double l, double h) {
            Initialize();
            this.low = l;
            this.high = h;
            
        }

        protected internal RealRange() {
            Initialize();
            
        }
        
        public override string ToString()
        {
            return string.Format("{0}..{1}", low, high);
            
        }
        
        public override bool Equals(object o)
        {
            RealRange s = ((RealRange)(o));
            // This uses double ==, so a NaN bound makes a range unequal even to itself, while 0.0
            // and -0.0 compare equal.
            return (((low == s.low) && (high == s.high)));
            
        }
        
        public override int GetHashCode()
        {
            return ((low.GetHashCode() ^ (high.GetHashCode())));
            
        }
        
        
    }
}
