/*
 * Carries the settings of one slice: a situation code, from, to, step and count, plus
 * inverted-bound flags.
 */
namespace PABCSystem_implementation______
{
	//Класс, представлящий построитель срезов
	public class SliceType
	{
		internal int situation;
			
		internal int from;
		
		internal int to;
		
		internal int step;
		
		internal int count;
		internal bool fromInverted;
		internal bool toInverted;
		public void Initialize() {
			
		}
		internal SliceType(int sit, int f, int t, int st = 1)
		{Initialize();
			situation = sit;
			from = f;
			to = t;
			fromInverted = false;
			toInverted = false;
			step = st;
			count = -1;
			
		}
		
		
		/// <summary>
		/// Leaves every field at its default, so step and count are 0 here, while the other
		/// constructor sets count to -1 and step to 1 unless given.
		/// </summary>
		protected internal SliceType():base()
		{Initialize();
		}
		
	}
}
