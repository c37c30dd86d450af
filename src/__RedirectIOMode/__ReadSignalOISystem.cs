/*
 * Overrides peek, read_symbol and ReadLine so that a readln request goes out once through
 * SendReadlnRequest before input is taken. The shared static flag ReadlnSignalSended blocks repeat
 * requests until a line ends. read_symbol clears it on '\n', ReadLine always clears it, and peek
 * never does. LastReadSymbol records the last character consumed, and ReadLine records '\n'.
 */
using __RedirectIOMode;
using PABCSystem;

namespace __RedirectIOMode
{
	public class __ReadSignalOISystem : IOStandardSystem
	{
 
		public void Initialize() {
			
		}
		public __ReadSignalOISystem():base()
		{Initialize();
		}
		
		public override int peek()
		{
			if (!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended)
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			return base.peek();
			
		}
		
		public override char read_symbol()
		{
			if (!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended)
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			char symbol = base.read_symbol();
			// A newline ends the line, so the next read sends a fresh request.
			if (symbol == '\n')
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended = false;
			
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.LastReadSymbol = symbol;
			return symbol;
			
		}
		public override string ReadLine()
		{
			if (!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended)
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			string s = base.ReadLine();
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended = false;
			
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.LastReadSymbol = '\n';
			return s;
			
		}
		
		
	}
}
