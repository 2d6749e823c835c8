using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Summary description for Form10.
	/// </summary>
	public class Form10 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox checkBox10;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown rati;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button3;
		private string t;
		private int y = 0;
		private int u2 = 0;
		private int px = 0;
		private int pp = 0;
		private int x2 = 0;
		private int n = 0;
		private int ca = 0;
		private int found = 0;
		private string previous;
		private int lon = 0;
		private string[] x = new string[200];
		private string[] car = new string[200];
		private string[] car2 = new string[2000];
		private string[] car3 = new string[200];
		private string[] car4 = new string[200];
		private string[] car5 = new string[200];
		private string[] car6 = new string[200];
		/// <summary>
		/// v holds category names; each one plus ".txt" names a category file. u2 ends one past the
		/// last name.
		/// </summary>
		private string[] v = new string[10];
		private int group = 0;
		private int[] lon2 = new int[200];
		/// <summary>
		/// cb1 to cb10 are true only while the matching box is ticked because a remembered choice
		/// was restored. Unticking such a box must then drop the remembered entries.
		/// </summary>
		private bool cb1 = false;
		private bool cb2 = false;
		private bool cb3 = false;
		private bool cb4 = false;
		private bool cb5 = false;
		private bool cb6 = false;
		private bool cb7 = false;
		private bool cb8 = false;
		private bool cb9 = false;
		private bool cb10 = false;
		/// <summary>
		/// xp is 1-based and mirrors sa: the entry stored at sa[o] is also at xp[o + 1]. The untick
		/// handlers rely on this pairing to remove a dinner from both lists at once.
		/// </summary>
		private int[] xp = new int[201];
		/// <summary>
		/// sa holds the x index of every dinner ticked on a page that has been left, in slots 0 to
		/// x2 - 1. Index 0 never names a dinner, so 0 marks a removed or unused slot.
		/// </summary>
		private int[] sa = new int[201];

		public Form10()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			System.IO.StreamReader di = new System.IO.StreamReader("Dinners.txt");
			t = di.ReadLine();
			di.Close();
			System.IO.StreamReader di2 = new System.IO.StreamReader("Dinners.txt");
			int endOfDinners=0;
			while (endOfDinners!=1)
			{
				// Lines are read into x from index 1. A line equal to the one just before is
				// folded into the same entry, and lon2 counts its copies. Only repeats in a row
				// are folded. The null or empty line that ends the loop is kept as its own entry,
				// so y ends one past the number of dinners. Lines A, A, A, B give x[1] = A with
				// lon2[1] = 3, x[2] = B with lon2[2] = 1, and y = 3.
				y++;
				x[y] = di2.ReadLine();
				if (x[y] == previous)
				{
					lon2[pp]++;
					y--;
				}
				else
				{
					t = x[y];
					pp++;
					lon2[pp]++;
				}
				previous = x[y];
				// Reading stops at the first empty line, so the file must hold no blank line
				// before its end.
				if (string.IsNullOrEmpty(x[y]))
				{
					endOfDinners++;
				}
			}
			di2.Close();
			// lon is the x index shown in checkBox10. A page covers lon - 9 to lon, and the first
			// page ends at 10.
			lon = lon + 10;
			// Box k is shown when y > k, that is when dinner k exists. The number after the name
			// is its count of copies, which button4_Click sets to the chosen rating.
			if (y > 1)
			{
				checkBox1.Text = x[lon - 9] + "    " + lon2[1];
				checkBox1.Show();
			}
			if (y > 2)
			{
				checkBox2.Text = x[lon - 8] + "    " + lon2[2];
				checkBox2.Show();
			}
			if (y > 3)
			{
				checkBox3.Text = x[lon - 7] + "    " + lon2[3];
				checkBox3.Show();
			}
			if (y > 4)
			{
				checkBox4.Text = x[lon - 6] + "    " + lon2[4];
				checkBox4.Show();
			}
			if (y > 5)
			{
				checkBox5.Text = x[lon - 5] + "    " + lon2[5];
				checkBox5.Show();
			}
			if (y > 6)
			{
				checkBox6.Text = x[lon - 4] + "    " + lon2[6];
				checkBox6.Show();
			}
			if (y > 7)
			{
				checkBox7.Text = x[lon - 3] + "    " + lon2[7];
				checkBox7.Show();
			}
			if (y > 8)
			{
				checkBox8.Text = x[lon - 2] + "    " + lon2[8];
				checkBox8.Show();
			}
			if (y > 9)
			{
				checkBox9.Text = x[lon - 1] + "    " + lon2[9];
				checkBox9.Show();
			}
			if (y > 10)
			{
				checkBox10.Text = x[lon] + "    " + lon2[10];
				checkBox10.Show();
			}
			// y > 11 means more than ten dinners, so a second page exists.
			if (y > 11)
			{
				button2.Enabled = true;
			}

			// Cat.txt is read the same way into v from index 1. At most eight names fit, since v
			// has ten slots, slot 0 is unused and the terminator takes one more.
			System.IO.StreamReader cat = new System.IO.StreamReader("Cat.txt");
			int endOfCategories = 0;
			while (endOfCategories != 1)
			{
				u2++;
				v[u2] = cat.ReadLine();
				if (string.IsNullOrEmpty(v[u2]))
				{
					endOfCategories++;
				}
			}
			cat.Close();

		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.checkBox10 = new System.Windows.Forms.CheckBox();
			this.checkBox9 = new System.Windows.Forms.CheckBox();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.rati = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.rati)).BeginInit();
			this.SuspendLayout();
			// 
			// button2
			// 
			this.button2.Enabled = false;
			this.button2.Location = new System.Drawing.Point(170, 175);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(127, 23);
			this.button2.TabIndex = 71;
			this.button2.Text = "Next Group";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(337, 175);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 70;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// checkBox10
			// 
			this.checkBox10.AutoSize = true;
			this.checkBox10.Location = new System.Drawing.Point(217, 100);
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.Size = new System.Drawing.Size(86, 17);
			this.checkBox10.TabIndex = 69;
			this.checkBox10.Text = "checkBox10";
			this.checkBox10.UseVisualStyleBackColor = true;
			this.checkBox10.Visible = false;
			this.checkBox10.CheckStateChanged += new System.EventHandler(this.checkBox10_CheckStateChanged_1);
			// 
			// checkBox9
			// 
			this.checkBox9.AutoSize = true;
			this.checkBox9.Location = new System.Drawing.Point(217, 77);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.Size = new System.Drawing.Size(80, 17);
			this.checkBox9.TabIndex = 68;
			this.checkBox9.Text = "checkBox9";
			this.checkBox9.UseVisualStyleBackColor = true;
			this.checkBox9.Visible = false;
			this.checkBox9.CheckStateChanged += new System.EventHandler(this.checkBox9_CheckStateChanged_1);
			// 
			// checkBox8
			// 
			this.checkBox8.AutoSize = true;
			this.checkBox8.Location = new System.Drawing.Point(217, 54);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(80, 17);
			this.checkBox8.TabIndex = 67;
			this.checkBox8.Text = "checkBox8";
			this.checkBox8.UseVisualStyleBackColor = true;
			this.checkBox8.Visible = false;
			this.checkBox8.CheckStateChanged += new System.EventHandler(this.checkBox8_CheckStateChanged_1);
			// 
			// checkBox7
			// 
			this.checkBox7.AutoSize = true;
			this.checkBox7.Location = new System.Drawing.Point(217, 31);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(80, 17);
			this.checkBox7.TabIndex = 66;
			this.checkBox7.Text = "checkBox7";
			this.checkBox7.UseVisualStyleBackColor = true;
			this.checkBox7.Visible = false;
			this.checkBox7.CheckStateChanged += new System.EventHandler(this.checkBox7_CheckStateChanged_1);
			// 
			// checkBox6
			// 
			this.checkBox6.AutoSize = true;
			this.checkBox6.Location = new System.Drawing.Point(217, 8);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(80, 17);
			this.checkBox6.TabIndex = 65;
			this.checkBox6.Text = "checkBox6";
			this.checkBox6.UseVisualStyleBackColor = true;
			this.checkBox6.Visible = false;
			this.checkBox6.CheckStateChanged += new System.EventHandler(this.checkBox6_CheckStateChanged_1);
			// 
			// checkBox5
			// 
			this.checkBox5.AutoSize = true;
			this.checkBox5.Location = new System.Drawing.Point(10, 100);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(80, 17);
			this.checkBox5.TabIndex = 64;
			this.checkBox5.Text = "checkBox5";
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.Visible = false;
			this.checkBox5.CheckStateChanged += new System.EventHandler(this.checkBox5_CheckStateChanged_1);
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Location = new System.Drawing.Point(10, 77);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(80, 17);
			this.checkBox4.TabIndex = 63;
			this.checkBox4.Text = "checkBox4";
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.Visible = false;
			this.checkBox4.CheckStateChanged += new System.EventHandler(this.checkBox4_CheckStateChanged_1);
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Location = new System.Drawing.Point(10, 54);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(80, 17);
			this.checkBox3.TabIndex = 62;
			this.checkBox3.Text = "checkBox3";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.Visible = false;
			this.checkBox3.CheckStateChanged += new System.EventHandler(this.checkBox3_CheckStateChanged_1);
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(10, 31);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(80, 17);
			this.checkBox2.TabIndex = 61;
			this.checkBox2.Text = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.Visible = false;
			this.checkBox2.CheckStateChanged += new System.EventHandler(this.checkBox2_CheckStateChanged_1);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(10, 8);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(80, 17);
			this.checkBox1.TabIndex = 60;
			this.checkBox1.Text = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Visible = false;
			this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged_1);
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(194, 137);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(129, 23);
			this.button4.TabIndex = 55;
			this.button4.Text = "Change Rating";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 156);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 13);
			this.label1.TabIndex = 72;
			this.label1.Text = "                                                                                            " +
    "                       ";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// rati
			// 
			this.rati.Location = new System.Drawing.Point(145, 140);
			this.rati.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.rati.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.rati.Name = "rati";
			this.rati.Size = new System.Drawing.Size(43, 20);
			this.rati.TabIndex = 73;
			this.rati.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(98, 142);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 74;
			this.label2.Text = "Rating:";
			// 
			// button3
			// 
			this.button3.Enabled = false;
			this.button3.Location = new System.Drawing.Point(15, 175);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(127, 23);
			this.button3.TabIndex = 75;
			this.button3.Text = "Previous Group";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Form10
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(427, 210);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rati);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.checkBox10);
			this.Controls.Add(this.checkBox9);
			this.Controls.Add(this.checkBox8);
			this.Controls.Add(this.checkBox7);
			this.Controls.Add(this.checkBox6);
			this.Controls.Add(this.checkBox5);
			this.Controls.Add(this.checkBox4);
			this.Controls.Add(this.checkBox3);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form10";
			this.Text = "Change Rating";
			((System.ComponentModel.ISupportInitialize)(this.rati)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// These flags are cleared before the boxes are unticked below. Otherwise unticking
			// them would remove the choices just recorded.
			cb1 = false;
			cb2 = false;
			cb3 = false;
			cb4 = false;
			cb5 = false;
			cb6 = false;
			cb7 = false;
			cb8 = false;
			cb9 = false;
			cb10 = false;
			group++;
			button3.Enabled = true;
			if (checkBox1.Checked == true)
			{
				sa[x2] = lon - 9;
				x2++;
				px++;
				xp[px] = lon - 9;
			}
			if (checkBox2.Checked == true)
			{
				sa[x2] = lon - 8;
				x2++;
				px++;
				xp[px] = lon - 8;
			}
			if (checkBox3.Checked == true)
			{
				sa[x2] = lon - 7;
				x2++;
				px++;
				xp[px] = lon - 7;
			}
			if (checkBox4.Checked == true)
			{
				sa[x2] = lon - 6;
				x2++;
				px++;
				xp[px] = lon - 6;
			}
			if (checkBox5.Checked == true)
			{
				sa[x2] = lon - 5;
				x2++;
				px++;
				xp[px] = lon - 5;
			}
			if (checkBox6.Checked == true)
			{
				sa[x2] = lon - 4;
				x2++;
				px++;
				xp[px] = lon - 4;
			}
			if (checkBox7.Checked == true)
			{
				sa[x2] = lon - 3;
				x2++;
				px++;
				xp[px] = lon - 3;
			}
			if (checkBox8.Checked == true)
			{
				sa[x2] = lon - 2;
				x2++;
				px++;
				xp[px] = lon - 2;
			}
			if (checkBox9.Checked == true)
			{
				sa[x2] = lon - 1;
				x2++;
				px++;
				xp[px] = lon - 1;
			}
			if (checkBox10.Checked == true)
			{
				sa[x2] = lon;
				x2++;
				px++;
				xp[px] = lon;
			}
			checkBox1.Checked = false;
			checkBox2.Checked = false;
			checkBox3.Checked = false;
			checkBox4.Checked = false;
			checkBox5.Checked = false;
			checkBox6.Checked = false;
			checkBox7.Checked = false;
			checkBox8.Checked = false;
			checkBox9.Checked = false;
			checkBox10.Checked = false;
			checkBox1.Hide();
			checkBox2.Hide();
			checkBox3.Hide();
			checkBox4.Hide();
			checkBox5.Hide();
			checkBox6.Hide();
			checkBox7.Hide();
			checkBox8.Hide();
			checkBox9.Hide();
			checkBox10.Hide();
			// This disables Next when the new page holds the last dinner. With 25 dinners y is 26.
			// Leaving the first page tests 24 < 20 and keeps Next. Leaving the second tests 24 <
			// 30 and disables it, because page three shows 21 to 25.
			if (y - 2 < lon + 10)
			{
				button2.Enabled = false;
			}
			lon=lon+10;
			if (y > (lon - 9))
			{
				// lon2 is indexed like x, because both advance together once per distinct line.
				checkBox1.Text = x[lon - 9] + "    " + lon2[(lon - 9)];
				checkBox1.Show();
			}
			if (y > (lon - 8))
			{
				checkBox2.Text = x[lon - 8] + "    " + lon2[(lon - 8)];
				checkBox2.Show();
			}
			if (y > (lon - 7))
			{
				checkBox3.Text = x[lon - 7] + "    " + lon2[(lon - 7)];
				checkBox3.Show();
			}
			if (y > (lon - 6))
			{
				checkBox4.Text = x[lon - 6] + "    " + lon2[(lon - 6)];
				checkBox4.Show();
			}
			if (y > (lon - 5))
			{
				checkBox5.Text = x[lon - 5] + "    " + lon2[(lon - 5)];
				checkBox5.Show();
			}
			if (y > (lon - 4))
			{
				checkBox6.Text = x[lon - 4] + "    " + lon2[(lon - 4)];
				checkBox6.Show();
			}
			if (y > (lon - 3))
			{
				checkBox7.Text = x[lon - 3] + "    " + lon2[(lon - 3)];
				checkBox7.Show();
			}
			if (y > (lon - 2))
			{
				checkBox8.Text = x[lon - 2] + "    " + lon2[(lon - 2)];
				checkBox8.Show();
			}
			if (y > (lon - 1))
			{
				checkBox9.Text = x[lon - 1] + "    " + lon2[(lon - 1)];
				checkBox9.Show();
			}
			if (y > lon)
			{
				checkBox10.Text = x[lon] + "    " + lon2[(lon)];
				checkBox10.Show();
			}
			// Ticks are restored by scanning all of sa. A dinner recorded more than once still
			// ticks its box once, and unticking it later removes every copy.
			int o = 0;
			for (int pppp = 0; pppp != 200; pppp++)
			{
				if (sa[o] == (lon - 9))
				{
					cb1 = true;
					checkBox1.Checked = true;
				}
				if (sa[o] == (lon - 8))
				{
					cb2 = true;
					checkBox2.Checked = true;
				}
				if (sa[o] == (lon - 7))
				{
					cb3 = true;
					checkBox3.Checked = true;
				}
				if (sa[o] == (lon - 6))
				{
					cb4 = true;
					checkBox4.Checked = true;
				}
				if (sa[o] == (lon - 5))
				{
					cb5 = true;
					checkBox5.Checked = true;
				}
				if (sa[o] == (lon - 4))
				{
					cb6 = true;
					checkBox6.Checked = true;
				}
				if (sa[o] == (lon - 3))
				{
					cb7 = true;
					checkBox7.Checked = true;
				}
				if (sa[o] == (lon - 2))
				{
					cb8 = true;
					checkBox8.Checked = true;
				}
				if (sa[o] == (lon - 1))
				{
					cb9 = true;
					checkBox9.Checked = true;
				}
				if (sa[o] == lon)
				{
					cb10 = true;
					checkBox10.Checked = true;
				}
				o++;
			}
		}

		/// <summary>
		/// Applies the rating to every ticked dinner. Each one is removed from Dinners.txt and
		/// written back at the end as rati.Value copies. The same is then done in each of the first
		/// five category files that held it, and the dialog reloads.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if (checkBox1.Checked == true)
			{
				sa[x2] = lon - 9;
				x2++;
				px++;
				xp[px] = lon - 9;
			}
			if (checkBox2.Checked == true)
			{
				sa[x2] = lon - 8;
				x2++;
				px++;
				xp[px] = lon - 8;
			}
			if (checkBox3.Checked == true)
			{
				sa[x2] = lon - 7;
				x2++;
				px++;
				xp[px] = lon - 7;
			}
			if (checkBox4.Checked == true)
			{
				sa[x2] = lon - 6;
				x2++;
				px++;
				xp[px] = lon - 6;
			}
			if (checkBox5.Checked == true)
			{
				sa[x2] = lon - 5;
				x2++;
				px++;
				xp[px] = lon - 5;
			}
			if (checkBox6.Checked == true)
			{
				sa[x2] = lon - 4;
				x2++;
				px++;
				xp[px] = lon - 4;
			}
			if (checkBox7.Checked == true)
			{
				sa[x2] = lon - 3;
				x2++;
				px++;
				xp[px] = lon - 3;
			}
			if (checkBox8.Checked == true)
			{
				sa[x2] = lon - 2;
				x2++;
				px++;
				xp[px] = lon - 2;
			}
			if (checkBox9.Checked == true)
			{
				sa[x2] = lon - 1;
				x2++;
				px++;
				xp[px] = lon - 1;
			}
			if (checkBox10.Checked == true)
			{
				sa[x2] = lon;
				x2++;
				px++;
				xp[px] = lon;
			}
			// Unticking a remembered tick leaves 0 in xp, so only the entries still ticked are kept.
			px = 0;
			for (int l = 1; l <= x2; l++)
			{
				if (xp[l] != 0)
				{
					px++;
					xp[px] = xp[l];
				}
			}
			// From here x2 counts the live entries in xp[1..x2], not the entries in sa.
			x2 = px;
			// For each selected dinner the whole file is read into car2, dropping every line equal
			// to its name. The final null read stays at car2[ca], so writing 1 to ca - 1 writes
			// back just the kept lines. With A, A, B, B, B, C and B rated 2, the file becomes A,
			// A, C, B, B. A dinner listed twice is removed and rewritten twice with the same
			// count, so the file ends the same.
			for (int l = 0; l != x2; l++)
			{
				// car2 has 2000 slots, index 0 unused and one for the terminator, so a file may
				// hold up to 1998 lines.
				System.IO.StreamReader vb = new System.IO.StreamReader("Dinners.txt");
				int endOfFile = 0;
				while (endOfFile != 1)
				{
					ca++;
					car2[ca] = vb.ReadLine();
					if (string.IsNullOrEmpty(car2[ca]))
					{
						endOfFile++;
					}
					if (car2[ca] == x[xp[l + 1]])
					{
						ca--;
					}
				}
				vb.Close();
				System.IO.StreamWriter writer = new System.IO.StreamWriter("Dinners.txt");
				for (int i = 1; i != ca; i++)
				{
					writer.WriteLine(car2[i]);
				}
				ca = 0;
				// rati ranges from 1 to 10, so each rated dinner is written 1 to 10 times.
				for (int o = 0; o != rati.Value; o++)
				{
					writer.WriteLine(x[xp[l + 1]]);
				}
				writer.Close();
			}
			// Category k is handled only when u2 > k, that is when Cat.txt names at least k
			// categories. Names after the fifth are not updated.
			if (u2 > 1)
			{
				for (int o = 0; o != x2; o++)
				{
					System.IO.StreamReader di = new System.IO.StreamReader(v[1] + ".txt");
					int endOfFile = 0;
					while (endOfFile != 1)
					{
						ca++;
						car2[ca] = di.ReadLine();
						if (string.IsNullOrEmpty(car2[ca]))
						{
							endOfFile++;
						}
						// found records whether this category file held the dinner. It is reset
						// after each dinner.
						if (car2[ca] == x[xp[o + 1]])
						{
							ca--;
							found = 1;
						}
					}
					di.Close();
					System.IO.StreamWriter di2 = new System.IO.StreamWriter(v[1] + ".txt");
					for (int i = 1; i != ca; i++)
					{
						di2.WriteLine(car2[i]);
					}
					ca = 0;
					// Only a category file that held the dinner gets it back at the new rating.
					for (int l = 0; found == 1 && l != rati.Value; l++)
					{
						di2.WriteLine(x[xp[o + 1]]);
					}
					found = 0;
					di2.Close();
				}
			}
			if (u2 > 2)
			{
				for (int o = 0; o != x2; o++)
				{
					System.IO.StreamReader di = new System.IO.StreamReader(v[2] + ".txt");
					int endOfFile = 0;
					while (endOfFile != 1)
					{
						ca++;
						car2[ca] = di.ReadLine();
						if (string.IsNullOrEmpty(car2[ca]))
						{
							endOfFile++;
						}
						if (car2[ca] == x[xp[o + 1]])
						{
							ca--;
							found = 1;
						}
					}
					di.Close();
					System.IO.StreamWriter di2 = new System.IO.StreamWriter(v[2] + ".txt");
					for (int i = 1; i != ca; i++)
					{
						di2.WriteLine(car2[i]);
					}
					ca = 0;
					for (int l = 0; found == 1 && l != rati.Value; l++)
					{
						di2.WriteLine(x[xp[o + 1]]);
					}
					found = 0;
					di2.Close();
				}
			}
			if (u2 > 3)
			{
				for (int o = 0; o != x2; o++)
				{
					System.IO.StreamReader di = new System.IO.StreamReader(v[3] + ".txt");
					int endOfFile = 0;
					while (endOfFile != 1)
					{
						ca++;
						car2[ca] = di.ReadLine();
						if (string.IsNullOrEmpty(car2[ca]))
						{
							endOfFile++;
						}
						if (car2[ca] == x[xp[o + 1]])
						{
							ca--;
							found = 1;
						}
					}
					di.Close();
					System.IO.StreamWriter di2 = new System.IO.StreamWriter(v[3] + ".txt");
					for (int i = 1; i != ca; i++)
					{
						di2.WriteLine(car2[i]);
					}
					ca = 0;
					for (int l = 0; found == 1 && l != rati.Value; l++)
					{
						di2.WriteLine(x[xp[o + 1]]);
					}
					found = 0;
					di2.Close();
				}
			}
			if (u2 > 4)
			{
				for (int o = 0; o != x2; o++)
				{
					System.IO.StreamReader di = new System.IO.StreamReader(v[4] + ".txt");
					int endOfFile = 0;
					while (endOfFile != 1)
					{
						ca++;
						car2[ca] = di.ReadLine();
						if (string.IsNullOrEmpty(car2[ca]))
						{
							endOfFile++;
						}
						if (car2[ca] == x[xp[o + 1]])
						{
							ca--;
							found = 1;
						}
					}
					di.Close();
					System.IO.StreamWriter di2 = new System.IO.StreamWriter(v[4] + ".txt");
					for (int i = 1; i != ca; i++)
					{
						di2.WriteLine(car2[i]);
					}
					ca = 0;
					for (int l = 0; found == 1 && l != rati.Value; l++)
					{
						di2.WriteLine(x[xp[o + 1]]);
					}
					found = 0;
					di2.Close();
				}
			}
			if (u2 > 5)
			{
				for (int o = 0; o != x2; o++)
				{
					System.IO.StreamReader di = new System.IO.StreamReader(v[5] + ".txt");
					int endOfFile = 0;
					while (endOfFile != 1)
					{
						ca++;
						car2[ca] = di.ReadLine();
						if (string.IsNullOrEmpty(car2[ca]))
						{
							endOfFile++;
						}
						if (car2[ca] == x[xp[o + 1]])
						{
							ca--;
							found = 1;
						}
					}
					di.Close();
					System.IO.StreamWriter di2 = new System.IO.StreamWriter(v[5] + ".txt");
					for (int i = 1; i != ca; i++)
					{
						di2.WriteLine(car2[i]);
					}
					ca = 0;
					for (int l = 0; found == 1 && l != rati.Value; l++)
					{
						di2.WriteLine(x[xp[o + 1]]);
					}
					found = 0;
					di2.Close();
				}
			}
			// contin rebuilds the lists from the rewritten files so that the counts shown match
			// them. The rating box is reset to 1 afterwards.
			contin();
			rati.Value = 1;
		}

	/// <summary>
	/// Resets all paging and selection state and reloads Dinners.txt and Cat.txt the same way the
	/// constructor does.
	/// </summary>
	private void contin()
	{
		button2.Enabled = true;
		// Unticking here can fire the handlers against the old sa and xp. Both are zeroed further
		// down, so this has no lasting effect.
		checkBox1.Checked = false;
		checkBox2.Checked = false;
		checkBox3.Checked = false;
		checkBox4.Checked = false;
		checkBox5.Checked = false;
		checkBox6.Checked = false;
		checkBox7.Checked = false;
		checkBox8.Checked = false;
		checkBox9.Checked = false;
		checkBox10.Checked = false;
		for (int t = 0; t != 100; t++)
		{
			x[t] = "";
		}
		for (int i = 0; i != 100; i++)
		{
			car2[i] = "";
		}
		for (int i = 0; i != 100; i++)
		{
			car3[i] = "";
		}
		for (int i = 0; i != 100; i++)
		{
			car4[i] = "";
		}
		for (int i = 0; i != 100; i++)
		{
			car5[i] = "";
		}
		for (int i = 0; i != 100; i++)
		{
			car6[i] = "";
		}
		for (int i = 0; i != 10; i++)
		{
			v[i] = "";
		}
		for (int i = 0; i != 200; i++)
		{
			lon2[i] = 0;
		}
		for (int i = 0; i != 201; i++)
		{
			xp[i] = 0;
		}
		for (int i = 0; i != 201; i++)
		{
			sa[i] = 0;
		}
		t = "";
		y = 0;
		u2 = 0;
		px = 0;
		pp = 0;
		x2 = 0;
		n = 0;
		ca = 0;
		previous = "";
		lon = 0;
		group = 0;
		button3.Enabled = false;
		button2.Enabled = false;
		cb1 = false;
		cb2 = false;
		cb3 = false;
		cb4 = false;
		cb5 = false;
		cb6 = false;
		cb7 = false;
		cb8 = false;
		cb9 = false;
		cb10 = false;

		System.IO.StreamReader di = new System.IO.StreamReader("Dinners.txt");
		t = di.ReadLine();
		di.Close();
		System.IO.StreamReader di2 = new System.IO.StreamReader("Dinners.txt");
		int endOfDinners = 0;
		while (endOfDinners != 1)
		{
			y++;
			x[y] = di2.ReadLine();
			if (x[y] == previous)
			{
				lon2[pp]++;
				y--;
			}
			else
			{
				t = x[y];
				pp++;
				lon2[pp]++;
			}
			previous = x[y];
			if (string.IsNullOrEmpty(x[y]))
			{
				endOfDinners++;
			}
		}
		lon = lon + 10;
		if (y > 1)
		{
			checkBox1.Text = x[lon - 9] + "    " + lon2[1];
			checkBox1.Show();
		}
		if (y > 2)
		{
			checkBox2.Text = x[lon - 8] + "    " + lon2[2];
			checkBox2.Show();
		}
		if (y > 3)
		{
			checkBox3.Text = x[lon - 7] + "    " + lon2[3];
			checkBox3.Show();
		}
		if (y > 4)
		{
			checkBox4.Text = x[lon - 6] + "    " + lon2[4];
			checkBox4.Show();
		}
		if (y > 5)
		{
			checkBox5.Text = x[lon - 5] + "    " + lon2[5];
			checkBox5.Show();
		}
		if (y > 6)
		{
			checkBox6.Text = x[lon - 4] + "    " + lon2[6];
			checkBox6.Show();
		}
		if (y > 7)
		{
			checkBox7.Text = x[lon - 3] + "    " + lon2[7];
			checkBox7.Show();
		}
		if (y > 8)
		{
			checkBox8.Text = x[lon - 2] + "    " + lon2[8];
			checkBox8.Show();
		}
		if (y > 9)
		{
			checkBox9.Text = x[lon - 1] + "    " + lon2[9];
			checkBox9.Show();
		}
		if (y > 10)
		{
			checkBox10.Text = x[lon] + "    " + lon2[10];
			checkBox10.Show();
		}
		if (y > 11)
		{
			button2.Enabled = true;
		}
		System.IO.StreamReader cat = new System.IO.StreamReader("Cat.txt");
		int endOfCategories = 0;
		while (endOfCategories != 1)
		{
			u2++;
			v[u2] = cat.ReadLine();
			if (string.IsNullOrEmpty(v[u2]))
			{
				endOfCategories++;
			}
		}
		di2.Close();
		cat.Close();
	}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// As in button2_Click, the flags are cleared first so that unticking below keeps the
			// recorded choices.
			cb1 = false;
			cb2 = false;
			cb3 = false;
			cb4 = false;
			cb5 = false;
			cb6 = false;
			cb7 = false;
			cb8 = false;
			cb9 = false;
			cb10 = false;
			// group counts the pages past the first, and Previous is disabled once it returns to
			// 0.
			group--;
			button2.Enabled = true;
			if (group == 0)
			{
				button3.Enabled = false;
			}
			if (checkBox1.Checked == true)
			{
				sa[x2] = lon - 9;
				x2++;
				px++;
				xp[px] = lon - 9;
			}
			if (checkBox2.Checked == true)
			{
				sa[x2] = lon - 8;
				x2++;
				px++;
				xp[px] = lon - 8;
			}
			if (checkBox3.Checked == true)
			{
				sa[x2] = lon - 7;
				x2++;
				px++;
				xp[px] = lon - 7;
			}
			if (checkBox4.Checked == true)
			{
				sa[x2] = lon - 6;
				x2++;
				px++;
				xp[px] = lon - 6;
			}
			if (checkBox5.Checked == true)
			{
				sa[x2] = lon - 5;
				x2++;
				px++;
				xp[px] = lon - 5;
			}
			if (checkBox6.Checked == true)
			{
				sa[x2] = lon - 4;
				x2++;
				px++;
				xp[px] = lon - 4;
			}
			if (checkBox7.Checked == true)
			{
				sa[x2] = lon - 3;
				x2++;
				px++;
				xp[px] = lon - 3;
			}
			if (checkBox8.Checked == true)
			{
				sa[x2] = lon - 2;
				x2++;
				px++;
				xp[px] = lon - 2;
			}
			if (checkBox9.Checked == true)
			{
				sa[x2] = lon - 1;
				x2++;
				px++;
				xp[px] = lon - 1;
			}
			if (checkBox10.Checked == true)
			{
				sa[x2] = lon;
				x2++;
				px++;
				xp[px] = lon;
			}
			checkBox1.Checked = false;
			checkBox2.Checked = false;
			checkBox3.Checked = false;
			checkBox4.Checked = false;
			checkBox5.Checked = false;
			checkBox6.Checked = false;
			checkBox7.Checked = false;
			checkBox8.Checked = false;
			checkBox9.Checked = false;
			checkBox10.Checked = false;
			checkBox1.Hide();
			checkBox2.Hide();
			checkBox3.Hide();
			checkBox4.Hide();
			checkBox5.Hide();
			checkBox6.Hide();
			checkBox7.Hide();
			checkBox8.Hide();
			checkBox9.Hide();
			checkBox10.Hide();
			// The page moves back before ticks are restored, so the restore matches the indices of
			// the page now shown. Earlier pages are always full, so all ten boxes are shown again.
			lon = lon - 10;
			int o = 0;
			for (int pppp = 0; pppp != 200; pppp++)
			{
				if (sa[o] == (lon - 9))
				{
					cb1 = true;
					checkBox1.Checked = true;
				}
				if (sa[o] == (lon - 8))
				{
					cb2 = true;
					checkBox2.Checked = true;
				}
				if (sa[o] == (lon - 7))
				{
					cb3 = true;
					checkBox3.Checked = true;
				}
				if (sa[o] == (lon - 6))
				{
					cb4 = true;
					checkBox4.Checked = true;
				}
				if (sa[o] == (lon - 5))
				{
					cb5 = true;
					checkBox5.Checked = true;
				}
				if (sa[o] == (lon - 4))
				{
					cb6 = true;
					checkBox6.Checked = true;
				}
				if (sa[o] == (lon - 3))
				{
					cb7 = true;
					checkBox7.Checked = true;
				}
				if (sa[o] == (lon - 2))
				{
					cb8 = true;
					checkBox8.Checked = true;
				}
				if (sa[o] == (lon - 1))
				{
					cb9 = true;
					checkBox9.Checked = true;
				}
				if (sa[o] == lon)
				{
					cb10 = true;
					checkBox10.Checked = true;
				}
				o++;
			}
			if (y > (lon - 9))
			{
				checkBox1.Text = x[lon - 9] + "    " + lon2[(lon - 9)];
				checkBox1.Show();
			}
			if (y > (lon - 8))
			{
				checkBox2.Text = x[lon - 8] + "    " + lon2[(lon - 8)];
				checkBox2.Show();
			}
			if (y > (lon - 7))
			{
				checkBox3.Text = x[lon - 7] + "    " + lon2[(lon - 7)];
				checkBox3.Show();
			}
			if (y > (lon - 6))
			{
				checkBox4.Text = x[lon - 6] + "    " + lon2[(lon - 6)];
				checkBox4.Show();
			}
			if (y > (lon - 5))
			{
				checkBox5.Text = x[lon - 5] + "    " + lon2[(lon - 5)];
				checkBox5.Show();
			}
			if (y > (lon - 4))
			{
				checkBox6.Text = x[lon - 4] + "    " + lon2[(lon - 4)];
				checkBox6.Show();
			}
			if (y > (lon - 3))
			{
				checkBox7.Text = x[lon - 3] + "    " + lon2[(lon - 3)];
				checkBox7.Show();
			}
			if (y > (lon - 2))
			{
				checkBox8.Text = x[lon - 2] + "    " + lon2[(lon - 2)];
				checkBox8.Show();
			}
			if (y > (lon - 1))
			{
				checkBox9.Text = x[lon - 1] + "    " + lon2[(lon - 1)];
				checkBox9.Show();
			}
			if (y > lon)
			{
				checkBox10.Text = x[lon] + "    " + lon2[(lon)];
				checkBox10.Show();
			}
		}

		/// <summary>
		/// This acts only on unticking. If the tick came from a remembered choice, every entry for
		/// this index is zeroed in sa and in the paired slot of xp. A tick made on the current page
		/// is not yet recorded, so there is nothing to drop. xp[o + 1] reaches xp[200], the last
		/// slot.
		/// </summary>
		private void checkBox1_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox1.CheckState == CheckState.Unchecked)
			{
				if(cb1 == true)
				{
					cb1 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 9))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb1 = false;
			}
		}

		private void checkBox2_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox2.CheckState == CheckState.Unchecked)
			{
				if (cb2 == true)
				{
					cb2 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 8))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb2 = false;
			}
		}

		private void checkBox3_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox3.CheckState == CheckState.Unchecked)
			{
				if (cb3 == true)
				{
					cb3 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 7))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb3 = false;
			}
		}

		private void checkBox4_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox4.CheckState == CheckState.Unchecked)
			{
				if (cb4 == true)
				{
					cb4 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 6))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb4 = false;
			}
		}

		private void checkBox5_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox5.CheckState == CheckState.Unchecked)
			{
				if (cb5 == true)
				{
					cb5 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 5))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb5 = false;
			}
		}

		private void checkBox6_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox6.CheckState == CheckState.Unchecked)
			{
				if (cb6 == true)
				{
					cb6 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 4))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb6 = false;
			}
		}

		private void checkBox7_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox7.CheckState == CheckState.Unchecked)
			{
				if (cb7 == true)
				{
					cb7 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 3))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb7 = false;
			}
		}

		private void checkBox8_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox8.CheckState == CheckState.Unchecked)
			{
				if (cb8 == true)
				{
					cb8 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 2))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb8 = false;
			}
		}

		private void checkBox9_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox9.CheckState == CheckState.Unchecked)
			{
				if (cb9 == true)
				{
					cb9 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == (lon - 1))
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb9 = false;
			}
		}

		private void checkBox10_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBox10.CheckState == CheckState.Unchecked)
			{
				if (cb10 == true)
				{
					cb10 = false;
					for (int o = 0; o != 200; o++)
					{
						if (sa[o] == lon)
						{
							xp[o + 1] = 0;
							sa[o] = 0;
						}
					}
				}
				cb10 = false;
			}
		}
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{

		}
	}
}
