/*
 * Wraps an int index together with a flag saying whether it is inverted. An int converts to it
 * implicitly with the flag off.
 */
namespace PABCSystem
{
    public class SystemIndex
    {
        internal int val;
        internal bool inverted;

        public void Initialize() {
            
        }
        public SystemIndex(int val, bool inverted) {
            Initialize();
            this.val = val;
            this.inverted = inverted;
            
        }

        public static implicit operator SystemIndex(int i)
        {
            // So SystemIndex x = 5 yields val 5 with inverted false. IsInverted has no setter, so
            // among the members here only the constructor sets inverted.
            return new SystemIndex(i, false);
            
        }

        public int IndexValue
        {
            get {
                return val;
                
            }
            set {
                val = value;
                
            }
        }
        public bool IsInverted
        {
            get {
                return inverted;
                
            }
        }

        protected internal SystemIndex() {
            Initialize();
            
        }
        
        
    }
}
