/*
 * Exception raised when a for-loop step is zero. Its message goes through GetTranslation, and only
 * this assembly can construct it.
 */
using System;

namespace PABCSystem
{
    public class ZeroStepException : Exception
    {
        public void Initialize() {
            
        }

        internal ZeroStepException() : base(PABCSystem_implementation______.PABCSystem_implementation______.GetTranslation("Шаг цикла for не может быт равен 0!!Step of the for loop cannot be equal to 0")) {
            Initialize();
            
        }
        
        
    }
}
