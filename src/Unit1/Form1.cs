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
			string[] b = default(string[]);
			int lt, i;
			string d = "";
			b = PABCSystem.PABCSystem.ReadAllLines("termins.txt", System.Text.Encoding.UTF8);
			lt = ((Array)b).Length / 2;
			int lv = 0;
			if (Unit1_implementation______.Unit1_implementation______.terms != null)
				lv = ((string[])(Unit1_implementation______.Unit1_implementation______.terms)).Length;
			ref string[] res_m = ref Unit1_implementation______.Unit1_implementation______.terms;
			int res_n = ((int)(lt));
			// Resize keeps existing entries and pads with null; the loop turns those into "".
			System.Array.Resize<string>(ref res_m, res_n);
			while (true) {
				if (lv >= res_n)
					break;
				if ((Unit1_implementation______.Unit1_implementation______.terms[((int)(lv))] == null
					) || (Unit1_implementation______.Unit1_implementation______.terms[((int)(lv))] == ""
					))
					Unit1_implementation______.Unit1_implementation______.terms[((int)(lv))] = "";
				lv++;
			}
			
			int ly = 0;
			if (Unit1_implementation______.Unit1_implementation______.definitions != null)
				ly = ((string[])(Unit1_implementation______.Unit1_implementation______.definitions)).Length;
			ref string[] res_o = ref Unit1_implementation______.Unit1_implementation______.definitions;
			int res_p = ((int)(lt));
			System.Array.Resize<string>(ref res_o, res_p);
			while (true) {
				if (ly >= res_p)
					break;
				if ((Unit1_implementation______.Unit1_implementation______.definitions[((int)(ly))] == null
					) || (Unit1_implementation______.Unit1_implementation______.definitions[((int)(ly))] == ""
					))
					Unit1_implementation______.Unit1_implementation______.definitions[((int)(ly))] = "";
				ly++;
			}
			
			i = 0;
			int lw = 0;
			// With 6 or 7 lines, lx = 4 or 5 and ln = 3, so mb takes 0, 2, 4 and each definition
			// comes from mb + 1.
			int lx = ((int)((ulong)((Array)b).LongLength)) - 2;
			int lm = PABCSystem.PABCSystem.Ord(lw);
			int lz = PABCSystem.PABCSystem.Ord(lx);
			int ma = 2;
			if (ma == 0)
				throw new ZeroStepException();
			int ln = (int)((lz - lm) / ma + 1);
			// An empty or one-line file gives lx below lw, so no pair is read.
			if (((ma > 0) && (lx < lw)) || ((ma < 0) && (lw < lx)))
				ln = 0;
			int mb = lw;
			int mc = 1;
			int md = ln;
			if (!(mc > md))
				while (true) {
				if (mc > 1)
					mb += ma;
				d = b[((int)(mb))];
				// Terms are stored in the same normalized form that button1_Click builds from the
				// input, because the lookup is an exact match.
				Unit1_implementation______.Unit1_implementation______.terms[((int)(i))] = char.ToString(PABCSystem_implementation______.PABCSystem_implementation______.ToUpper(d[0]))
				 + PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(d, 2, 2, 2147483647, 1).ToLower();
				Unit1_implementation______.Unit1_implementation______.definitions[((int)(i))] = b[((int)(mb)) + 1];
				i++;
				if (!(mc < md))
					break;
				mc = mc + 1;
			}
			
			int me = 0;
			int mf = ((int)((ulong)((Array)Unit1_implementation______.Unit1_implementation______.terms).LongLength)) - 1;
			if (!(me > mf))
				while (true) {
				// Every slot of terms is listed, including any padded "" entries.
				comboBox1.Items.Add(Unit1_implementation______.Unit1_implementation______.terms[((int)(me))]);
				if (!(me < mf))
					break;
				me = me + 1;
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
			SearchQuery c = new SearchQuery();
			bool t = true;
			c.search = comboBox1.Text.ToString();
			// Input shorter than two characters is reported as nothing entered, and t then
			// suppresses the other messages.
			if (c.search.Length >= 2)
				c.search = char.ToString(PABCSystem_implementation______.PABCSystem_implementation______.ToUpper(c.search[0]))
				 + PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(c.search, 2, 2, 2147483647, 1).ToLower();
			else {
				t = false;
				answer.Text = "Ничего не введено";
			}
			
			// FindIndex still runs when t is false, but its result is ignored.
			int j = PABCSystem_implementation______.PABCSystem_implementation______.FindIndex<string>(Unit1_implementation______.Unit1_implementation______.terms, new Func<string, bool>(c.Matches));
			if ((j == -1) && (t))
				answer.Text = "Введено слово, которого нет в словаре";
			else if (t)
				answer.Text = Unit1_implementation______.Unit1_implementation______.terms[j] + " " + Unit1_implementation______.Unit1_implementation______.definitions[j];
		}
		
		internal void button2_Click(object sender, EventArgs e)
		{
			// Closes whichever form is active at the moment, not necessarily this one.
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
		
		public Form1():base()
		{
			Initialize();
			InitializeComponent();
		}
		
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
