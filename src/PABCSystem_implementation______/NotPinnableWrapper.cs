/*
 * Holds a per-thread set of types: [ThreadStatic] gives each thread its own field, which starts
 * null.
 */
using System;
using System.Collections.Generic;

namespace PABCSystem_implementation______
{
	public class NotPinnableWrapper
	{
		[ThreadStatic]
		internal static HashSet<Type> notPinnableTypes;
		
		public void Initialize() {
			
		}
		
		
		
		public NotPinnableWrapper():base()
		{Initialize();
		}
		
	}
}
