/*
 * Each test writes a termins.txt of term and definition lines into a fresh temporary folder, opens
 * Form1 there, clicks buttons found by caption, and checks the listed terms, the answer text or
 * that the window closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Unit1;
using Xunit;

namespace Dictonary.Tests
{
	// Needs a display with a window manager (see README): "Выход" closes Form.ActiveForm.
	public class Form1Tests
	{
		static Form1 Open(params string[] more)
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			File.WriteAllLines(Path.Combine(dir, "termins.txt"), new[] {
				"пРОЦЕССОР", "Устройство, которое выполняет команды.", "ram", "Оперативная память." }.Concat(more));
			// A relative termins.txt path now names the file just written.
			Environment.CurrentDirectory = dir;
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}

		static void Press(Form1 form, string text)
		{
			// Single throws unless exactly one button has this caption.
			form.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
			Application.DoEvents();
		}

		[Fact]
		public void StartListsEveryTermCapitalized()
		{
			Form1 form = Open();
			// "пРОЦЕССОР" is expected as "Процессор": first letter upper, the rest lower.
			Assert.Equal(new[] { "Процессор", "Ram" }, form.SearchBox.Items.Cast<string>());
			form.Dispose();
			// A stray last line makes the line count odd; it is skipped.
			form = Open("");
			Assert.Equal(new[] { "Процессор", "Ram" }, form.SearchBox.Items.Cast<string>());
			form.Dispose();
		}

		[Fact]
		public void LookUpAnswersTypedOrPickedTerm()
		{
			Form1 form = Open();
			// Mixed case must still find the term.
			form.SearchBox.Text = "пРоЦеССор";
			Press(form, "Найти");
			Assert.Equal("Процессор Устройство, которое выполняет команды.", form.AnswerLabel.Text);
			form.SearchBox.SelectedIndex = 1;
			Press(form, "Найти");
			Assert.Equal("Ram Оперативная память.", form.AnswerLabel.Text);
			form.SearchBox.Text = "Сервер";
			Press(form, "Найти");
			Assert.Equal("Введено слово, которого нет в словаре", form.AnswerLabel.Text);
			form.SearchBox.Text = "R";
			Press(form, "Найти");
			Assert.Equal("Ничего не введено", form.AnswerLabel.Text);
			form.Dispose();
		}

		[Fact]
		public void ExitClosesTheWindow()
		{
			Form1 form = Open();
			form.Activate();
			// Waits at most 100 × 50 ms = 5 s for the form to become active.
			for (int i = 0; i < 100 && Form.ActiveForm != form; i++) {
				System.Threading.Thread.Sleep(50);
				Application.DoEvents();
			}
			Press(form, "Выход");
			// Closing already disposed the form, so no Dispose follows.
			Assert.True(form.IsDisposed);
		}
	}
}
