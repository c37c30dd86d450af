/*
 * Shows a dictionary window. On load it reads term and definition line pairs from termins.txt into
 * the shared static arrays terms and definitions, then lists the terms in the combo box. The
 * search button looks up the typed text. Terms and the search text go through the same expression
 * (first character upper-cased, joined with a lower-cased slice), which lets SearchQuery.Matches
 * compare with plain ==. The two arrays share indices, so definitions[k] belongs to terms[k], and
 * a lookup finds nothing until Form1_Load has filled them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PABCSystem;
using PABCSystem_implementation______;
using Unit1_implementation______;
using __RedirectIOMode;

namespace Unit1
{
	public class Form1 :Form
	{
		internal Label answer;
		internal Button button1;
		
		internal Button button2;
		
		internal ComboBox comboBox1;
		public void Initialize() {
			
		}
		
		internal void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			
		}
		
		
		
		/// <summary>
		/// The file holds alternating lines of term then definition, read as UTF-8 from a path
		/// relative to the working directory. 6 lines give 3 pairs; an odd last line is skipped.
		/// </summary>
		internal void Form1_Load(object sender, EventArgs e)
		{
			int pairs, i;
			string term = "";
			string[] lines = PABCSystem.PABCSystem.ReadAllLines("termins.txt", System.Text.Encoding.UTF8);
			pairs = lines.Length / 2;
			// Array.Resize keeps existing entries, creates the array when it is null and leaves
			// new slots null. This loop starts at the old length and turns each new slot into an
			// empty string.
			int termSlot = 0;
			if (Unit1_implementation______.Unit1_implementation______.terms != null)
				termSlot = Unit1_implementation______.Unit1_implementation______.terms.Length;
			System.Array.Resize<string>(ref Unit1_implementation______.Unit1_implementation______.terms, pairs);
			while (true) {
				if (termSlot >= pairs)
					break;
				if ((Unit1_implementation______.Unit1_implementation______.terms[termSlot] == null) || (Unit1_implementation______.Unit1_implementation______.terms[termSlot] == ""))
					Unit1_implementation______.Unit1_implementation______.terms[termSlot] = "";
				termSlot++;
			}
			
			int definitionSlot = 0;
			if (Unit1_implementation______.Unit1_implementation______.definitions != null)
				definitionSlot = Unit1_implementation______.Unit1_implementation______.definitions.Length;
			System.Array.Resize<string>(ref Unit1_implementation______.Unit1_implementation______.definitions, pairs);
			while (true) {
				if (definitionSlot >= pairs)
					break;
				if ((Unit1_implementation______.Unit1_implementation______.definitions[definitionSlot] == null) || (Unit1_implementation______.Unit1_implementation______.definitions[definitionSlot] == ""))
					Unit1_implementation______.Unit1_implementation______.definitions[definitionSlot] = "";
				definitionSlot++;
			}
			
			i = 0;
			int firstLine = 0;
			// With 6 or 7 lines, lastLine = 4 or 5 and count = 3, so line takes 0, 2, 4 and each
			// definition comes from line + 1.
			int lastLine = lines.Length - 2;
			int firstOrd = PABCSystem.PABCSystem.Ord(firstLine);
			int lastOrd = PABCSystem.PABCSystem.Ord(lastLine);
			int step = 2;
			if (step == 0)
				throw new ZeroStepException();
			int count = (lastOrd - firstOrd) / step + 1;
			// An empty or one-line file gives lastLine below firstLine, so no pair is read.
			if (((step > 0) && (lastLine < firstLine)) || ((step < 0) && (firstLine < lastLine)))
				count = 0;
			// pass runs from 1 to count. line stays at firstLine on the first pass and grows by
			// step after that, so line + 1 never goes past lastLine + 1, the last index of lines.
			int line = firstLine;
			int pass = 1;
			if (!(pass > count))
				while (true) {
				if (pass > 1)
					line += step;
				term = lines[line];
				// This is the same normalization as in button1_Click, so a search matches a term
				// only when both normalize to the same string.
				Unit1_implementation______.Unit1_implementation______.terms[i] = char.ToString(PABCSystem_implementation______.PABCSystem_implementation______.ToUpper(term[0]))
				 + PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(term, 2, 2, int.MaxValue, 1).ToLower();
				Unit1_implementation______.Unit1_implementation______.definitions[i] = lines[line + 1];
				i++;
				if (!(pass < count))
					break;
				pass = pass + 1;
			}
			
			// The combo box gets the normalized terms in file order. With no pairs, lastItem is -1
			// and nothing is added.
			int item = 0;
			int lastItem = Unit1_implementation______.Unit1_implementation______.terms.Length - 1;
			if (!(item > lastItem))
				while (true) {
				comboBox1.Items.Add(Unit1_implementation______.Unit1_implementation______.terms[item]);
				if (!(item < lastItem))
					break;
				item = item + 1;
			}
			
		}
		
		internal void propertyGrid1_Click(object sender, EventArgs e)
		{
			
		}
		
		
		
		internal void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		
		
		
		internal void button1_Click(object sender, EventArgs e)
		{
			// Matches compares against query.search, so search must be normalized before FindIndex
			// is called.
			SearchQuery query = new SearchQuery();
			bool entered = true;
			query.search = comboBox1.Text.ToString();
			// Input shorter than two characters is reported as nothing entered, and entered then
			// suppresses the other messages.
			if (query.search.Length >= 2)
				query.search = char.ToString(PABCSystem_implementation______.PABCSystem_implementation______.ToUpper(query.search[0]))
				 + PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(query.search, 2, 2, int.MaxValue, 1).ToLower();
			else {
				entered = false;
				answer.Text = "Ничего не введено";
			}
			
			// FindIndex still runs when entered is false, but its result is ignored.
			int found = PABCSystem_implementation______.PABCSystem_implementation______.FindIndex<string>(Unit1_implementation______.Unit1_implementation______.terms, query.Matches);
			// found is -1 when no term equals the normalized text. Otherwise the same index
			// selects the definition.
			if ((found == -1) && (entered))
				answer.Text = "Введено слово, которого нет в словаре";
			else if (entered)
				answer.Text = Unit1_implementation______.Unit1_implementation______.terms[found] + " " + Unit1_implementation______.Unit1_implementation______.definitions[found];
		}
		
		internal void button2_Click(object sender, EventArgs e)
		{
			// Closes whichever form is active at the moment of the click.
			Form.ActiveForm.Close();
		}
		
		internal void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.answer = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(12, 13);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(353, 24);
			this.comboBox1.TabIndex = 2;
			this.comboBox1.Text = "Вводи сюда термин";
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// answer
			// 
			this.answer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.answer.Location = new System.Drawing.Point(12, 56);
			this.answer.Name = "answer";
			this.answer.Size = new System.Drawing.Size(460, 253);
			this.answer.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.button1.Location = new System.Drawing.Point(381, 13);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(91, 24);
			this.button1.TabIndex = 4;
			this.button1.Text = "Найти";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(335, 323);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(137, 26);
			this.button2.TabIndex = 5;
			this.button2.Text = "Выход";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(484, 361);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.answer);
			this.Controls.Add(this.comboBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(500, 400);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 400);
			this.Name = "Form1";
			this.Text = "Словарь IT-терминов";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
			
		}
		
		/// <summary>
		/// Initialize runs before InitializeComponent, which creates the controls and wires the
		/// Load and Click handlers. Without that call the fields stay null and Form1_Load never
		/// runs.
		/// </summary>
		public Form1():base()
		{
			Initialize();
			InitializeComponent();
		}
		
		/// <summary>
		/// The setter only replaces the field. The new control is neither added to Controls nor
		/// wired to events, yet Form1_Load and button1_Click then use it.
		/// </summary>
		public ComboBox SearchBox
		{
			get {
				return comboBox1;
				
			}
			set {
				comboBox1 = value;
				
			}
		}
		public Label AnswerLabel
		{
			get {
				return answer;
				
			}
			set {
				answer = value;
				
			}
		}
		
	}
}
