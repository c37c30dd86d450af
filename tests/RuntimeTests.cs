/*
 * Tests the runtime helpers: slicing, CharRange, the culture-dependent ZeroStepException message,
 * and the [readln] requests of __ReadSignalOISystem. The UI culture and Console streams are saved
 * and restored, and the shared static flag is reset first.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PABCSystem;
using Xunit;
using Io = __RedirectIOMode_implementation______.__RedirectIOMode_implementation______;
using Runtime = PABCSystem_implementation______.PABCSystem_implementation______;

namespace Dictonary.Tests
{
	public class RuntimeTests
	{
		[Fact]
		public void SliceCountsFromOneAndStopsBeforeToOrAtTheEnd()
		{
			// i runs 2 to 6, stopped by the string length, so s[1..5] = "bcdef".
			Assert.Equal("bcdef", Runtime.SystemSlice("abcdef", 2, 2, int.MaxValue, 1));
			// To 4 is excluded: i = 2, 3 gives "bc".
			Assert.Equal("bc", Runtime.SystemSlice("abcdef", 2, 2, 4, 1));
			// From 2 already exceeds length 1, so the loop never runs.
			Assert.Equal("", Runtime.SystemSlice("a", 2, 2, int.MaxValue, 1));
		}

		[Fact]
		public void CharRangeEnumeratesLowToHigh()
		{
			Assert.Equal("abcde", new string(new CharRange('a', 'e').ToArray()));
			Assert.Equal("a..e", new CharRange('a', 'e').ToString());
			Assert.Empty(new CharRange('e', 'a'));
		}

		[Fact]
		public void ZeroStepMessageFollowsTheUiLanguage()
		{
			CultureInfo saved = CultureInfo.CurrentUICulture;
			try {
				CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
				// Passing true lets CreateInstance call a non-public constructor.
				Assert.Equal("Шаг цикла for не может быт равен 0", ((Exception)Activator.CreateInstance(typeof(ZeroStepException), true)).Message);
				CultureInfo.CurrentUICulture = new CultureInfo("en-US");
				Assert.Equal("Step of the for loop cannot be equal to 0", ((Exception)Activator.CreateInstance(typeof(ZeroStepException), true)).Message);
			}
			finally {
				CultureInfo.CurrentUICulture = saved;
			}
		}

		[Fact]
		public void ReadSignalSendsOneRequestALine()
		{
			TextReader savedIn = Console.In;
			TextWriter savedOut = Console.Out;
			StringWriter output = new StringWriter();
			// Escape is needed because brackets would form a character class.
			Func<int> requests = () => Regex.Matches(output.ToString(), Regex.Escape("[readln]")).Count;
			try {
				Console.SetIn(new StringReader("ab\ncd\nab\nx"));
				Console.SetOut(output);
				Io.ReadlnSignalSended = false;
				var io = new __RedirectIOMode.__ReadSignalOISystem();
				Assert.Equal("ab", io.ReadLine());
				Assert.Equal(1, requests());
				Assert.Equal("cd", io.ReadLine());
				Assert.Equal(2, requests());
				// Only the first char of a line sends a request; 'b' and '\n' add none.
				Assert.Equal('a', io.read_symbol());
				Assert.Equal('b', io.read_symbol());
				Assert.Equal('\n', io.read_symbol());
				Assert.Equal(3, requests());
				Assert.Equal('\n', Io.LastReadSymbol);
				// Peeking begins the next line and sends its request, so reading 'x' sends no
				// fifth one.
				Assert.Equal('x', io.peek());
				Assert.Equal(4, requests());
				Assert.Equal('x', io.read_symbol());
				Assert.Equal(4, requests());
				Assert.Equal('x', Io.LastReadSymbol);
			}
			finally {
				Console.SetIn(savedIn);
				Console.SetOut(savedOut);
			}
		}
	}
}
