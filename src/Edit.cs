/*
 * Lets the user rename, re-rate, re-categorize or delete one dinner, using plain text files in the
 * current directory as the store. The constructor loads the dinner from edd.txt and the category
 * names from Cat.txt, and shows a checkbox for each category found. Dinners.txt and one file per
 * category, named after the category, list dinner names one per line. A dinner appears once per
 * rating point, so a rating of 3 means three identical lines. OK and Delete both read each file
 * into a field array without the loaded name's lines, then rewrite it, and OK also appends the new
 * name. The fields n and m carry loop state between these passes and must be 0 whenever a pass
 * starts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms; 
using System.IO;
namespace WindowsApplication1
{
	/// <summary>
	/// Summary description for Edit.
	/// </summary> 
	public class Edit : System.Windows.Forms.Form
	{   

		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox inbox;
        private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
        /// <summary>
        /// After the constructor, u is the index in v of the line that ended Cat.txt, so category N
        /// exists exactly when u &gt; N. Both OK and Delete use that test to choose which category
        /// files to touch.
        /// </summary>
        private int u = 0;
        /// <summary>
        /// Category names from Cat.txt in slots 1 to 5, shown by checkBox1 to checkBox5. Slot 0 is
        /// never filled, and v[N] + ".txt" names the file for category N.
        /// </summary>
        string[] v = new string[7];
        string[] a = new string[7];
        /// <summary>
        /// Limited to 1 to 10 by the designer code. Its value is the number of times the name is
        /// written to each file.
        /// </summary>
        private System.Windows.Forms.NumericUpDown rating;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Scratch values for the duplicate check in button1_Click. lowerLine is only updated for
        /// non-empty lines, so it keeps its last value across a blank line and across clicks.
        /// </summary>
        string lowerLine;
        string line;
        string lowerTyped;
        string typed;
        /// <summary>
        /// Stop flag of every file-reading loop. It becomes 1 at the first empty line or end of
        /// file, and each loop only runs while it is 0, so it must be reset before the next file is
        /// read.
        /// </summary>
        int n = 0;
        int flag = 0;
        /// <summary>
        /// Set to 1 when a category file held a line equal to loadedName, which makes OK write the
        /// new name there. OK resets it to 0 after each category.
        /// </summary>
        int found = 0;
        /// <summary>
        /// The dinner's name as read from edd.txt, unchanged by edits to the text box. Lines are
        /// removed by exact, case-sensitive comparison with it, so stored lines must match it
        /// character for character.
        /// </summary>
        string loadedName;
        /// <summary>
        /// Index of the last slot filled by the current read loop. When a loop ends, slot m holds
        /// the terminator, so slots 1 to m-1 are the kept lines.
        /// </summary>
        int m = 0;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Buffer for the kept lines of the file OK is rewriting. Slot 0 is unused and the
        /// terminator needs a slot, so a file can keep at most 1998 lines before the index runs
        /// past the array.
        /// </summary>
        string[] lines = new string[2000];
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Label label3;
        /// <summary>
        /// Same role as lines, but for the category files that Delete rewrites.
        /// </summary>
        string[] remaining = new string[2000];
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Loads the dinner being edited. edd.txt must hold the name, then the rating, then one
		/// flag per category, and Cat.txt holds one category name per line.
		/// </summary>
		public Edit()
		{
			InitializeComponent();
            StreamReader s;
            // The path is relative, so edd.txt is looked up in the process's current directory,
            // like every other file this form opens.
            s = new StreamReader("edd.txt");
            loadedName = s.ReadLine();
            // The text box starts with the loaded name, and whatever it holds when OK is clicked
            // becomes the new name.
            inbox.Text = loadedName;
            string ratingLine = s.ReadLine();
            // Convert.ToByte throws on text that is not a number from 0 to 255, and NumericUpDown
            // throws on a value outside its 1 to 10 range, so the stored rating must be 1 to 10.
            rating.Value = System.Convert.ToByte(ratingLine);
            StreamReader t;
            t = new StreamReader("Cat.txt");
            int h = 0;
            // Stops at the first empty line or end of file. With Fish, Pasta, Soup, u ends at 4 and
            // v[4] is null. Cat.txt may hold at most five names, because a sixth would index v[7].
            while (h != 1)
            {
                u++;
                v[u] = t.ReadLine();
                if (string.IsNullOrEmpty(v[u]))
                {
                    h++;
                }
            }
            // A checkbox whose slot was never read gets null text. It stays hidden unless its flag
            // below is set.
            checkBox1.Text = v[1];
            checkBox2.Text = v[2];
            checkBox3.Text = v[3];
            checkBox4.Text = v[4];
            checkBox5.Text = v[5];
            // u > N means v[N] held a non-empty name. With three categories u is 4, so checkBox1
            // to checkBox3 are shown and checkBox4 and checkBox5 stay hidden.
            if (u > 1) 
            {
                checkBox1.Show();
            }
            if (u > 2)
            {
                checkBox2.Show();
            }
            if (u > 3)
            {
                checkBox3.Show();
            }
            if (u > 4)
            {
                checkBox4.Show();
            }
            if (u > 5)
            {
                checkBox5.Show();
            }
            // Reads six flags in order after the rating, and a value above 0 checks and shows the
            // matching box. The sixth flag is read but matches no box. After end of file ReadLine
            // gives null, which Convert.ToInt16 turns into 0, while a blank or non-numeric line
            // throws.
            for (int z = 0; z != 6; z++)
            {
                flag = Convert.ToInt16(s.ReadLine());
                if (z == 0 && flag > 0)
                {
                    checkBox1.Checked = true;
                    checkBox1.Show();
                }
                if (z == 1 && flag > 0)
                {
                    checkBox2.Checked = true;
                    checkBox2.Show();
                }  
                if (z == 2 && flag > 0)
                {
                    checkBox3.Checked = true;
                    checkBox3.Show();
                } 
                if (z == 3 && flag > 0)
                {
                    checkBox4.Checked = true;
                    checkBox4.Show();
                } 
                if (z == 4 && flag > 0)
                {
                    checkBox5.Checked = true;
                    checkBox5.Show();
                }      
            }
            s.Close();
            t.Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
           
		}

        private void button3_Click(object sender, EventArgs e)
        {
           
            rating.Value = 1;
            SelectNextControl(rating, false, true, false, false);
            if (string.IsNullOrEmpty(inbox.Text))
            {
                MessageBox.Show("Please Input a Dinner");
            }
            else
            {
                StreamReader g = new StreamReader("Dinners.txt");
                while (n == 0)
                {
                    m++;
                    lines[m] = g.ReadLine();
                    if (string.IsNullOrEmpty(lines[m]))
                    {
                        n++;
                    }
                    if (lines[m] == loadedName)
                    {
                        m--;
                    }
                    
                }
                g.Close();
                string q;
                StreamWriter t = new StreamWriter("Dinners.txt");
                for (int i = m - 1, ii = 0; ii != i; ii++)
                {
                    t.WriteLine(lines[ii + 1]);
                }
                q = inbox.Text;
                for (int j = 0; j != rating.Value; j++)
                {
                    t.WriteLine(q);
                }
                t.Close();
                n = 0; m = 0;
            }
           inbox.Text = "";
        }

        private void label1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// OK button. It refuses a name that another dinner already uses. Otherwise it writes the
        /// edited dinner back to Dinners.txt and to each existing category file, then closes the
        /// form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
           
            int d = 0;
            int l = 0;
            // Dinners.txt must exist, and the duplicate scan reads it before anything is written.
            StreamReader dd = new StreamReader("Dinners.txt");

            // Scans Dinners.txt until the first line whose lower-case form equals the typed name,
            // or the first empty line or end of file. For Fish, Tacos, Soup with Tacos loaded and
            // soup typed, the third line matches and d stays 1, so the name is refused.
            while (l != 1)
            {
                line = dd.ReadLine();
                // The guard keeps ToLowerInvariant from being called on the null at end of file.
                // lowerLine then keeps its earlier value.
                if (!string.IsNullOrEmpty(line))
                {
                    lowerLine = line.ToLowerInvariant();
                }
                typed = inbox.Text;
                lowerTyped = typed.ToLower();
                // Only the first match counts, because l then stops the loop. With Tacos loaded
                // and a file where Tacos comes before TACOS, typing tacos ends the scan with d at
                // 0.
                if (lowerLine == lowerTyped)
                {
                    d++;
                    l++;
                    // A line of the loaded dinner itself is not a duplicate, so d drops back to 0.
                    // A change of case alone is a rename: with "Tacos" loaded, "tacos" is taken.
                    if (line == loadedName)
                    {
                        d--;
                    }
                }
                // The first empty line or end of file also ends the scan, with d still 0 when
                // nothing matched.
                if (string.IsNullOrEmpty(line))
                {
                    l++;
                }
               
            }

            dd.Close();
            // d is 1 only when a different dinner already has the typed name. A 0 means there is
            // no clash, which includes keeping the loaded name to change only the rating or
            // categories.
            if (d != 1)
            {
                // A cleared text box closes the form and leaves every file untouched.
                if (string.IsNullOrEmpty(inbox.Text))
                {
                    Close();
                }
                else
                {
                    // Every line equal to the loaded name is dropped, because m steps back and the
                    // next line overwrites that slot. For A, Tacos, Tacos, B with "Tacos" loaded,
                    // lines[1..2] ends as A, B and m stops at 3 on the terminator.
                    StreamReader g = new StreamReader("Dinners.txt");
                    while (n == 0)
                    {
                        m++;
                        lines[m] = g.ReadLine();
                        if (string.IsNullOrEmpty(lines[m]))
                        {
                            n++;
                        }
                        if (lines[m] == loadedName)
                        {
                            m--;
                        }

                    }
                    // The reader must be closed before the writer opens the same path, and
                    // StreamWriter truncates the file. All kept lines therefore have to be in
                    // lines first.
                    g.Close();
                    string q;
                    StreamWriter t = new StreamWriter("Dinners.txt");
                    // Writes lines[1] to lines[m-1]. The terminator is left out, and anything
                    // after a blank line is not written back.
                    for (int i = m - 1, ii = 0; ii != i; ii++)
                    {
                        t.WriteLine(lines[ii + 1]);
                    }
                    // q is the text exactly as typed, with no trimming and no change of case.
                    q = inbox.Text;
                    // With rating 3 and Tacos typed, this appends Tacos three times after the kept
                    // lines, so the dinner ends up last in Dinners.txt. The loop ends because
                    // rating.Value is a whole number of at least 1.
                    for (int jj = 0; jj != rating.Value; jj++)
                    {
                        t.WriteLine(q);
                    }
                    t.Close();
                    // Each read loop runs only while n is 0 and fills from slot m + 1, so both
                    // must be back at 0 before the next file is read.
                    n = 0; m = 0;
                    // Category 1 exists. Its file is read like Dinners.txt, dropping the loaded
                    // name's lines and recording in found whether any were there. A missing
                    // category file makes StreamReader throw after Dinners.txt has already been
                    // rewritten.
                    if(u > 1)
                    {
                        // The file name is the category name plus .txt, relative to the current
                        // directory.
                        StreamReader k = new StreamReader(v[1] + ".txt");
                        while (n == 0)
                        {
                            m++;
                            lines[m] = k.ReadLine();
                            if (string.IsNullOrEmpty(lines[m]))
                            {
                                n++;
                            }
                            if (lines[m] == loadedName)
                            {
                                m--;
                                found = 1;
                            }

                        }
                        k.Close();
                        // If the dinner was listed here, the file is rewritten from slots 1 to
                        // m-1, followed by rating copies of the new name.
                        if (found == 1)
                        {
                            StreamWriter c;
                            c = new StreamWriter(v[1] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        // The file is written once more from the same buffer, replacing what the
                        // previous step wrote. It ends with rating copies of the new name when
                        // checkBox1 is checked, and without the dinner otherwise. For A, Tacos, B
                        // with Tacos renamed Tacos2 at rating 2 and the box checked, it becomes A,
                        // B, Tacos2, Tacos2.
                        if (checkBox1.Checked)
                        {
                            StreamWriter c = new StreamWriter(v[1] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        else
                        {
                            // Unchecked: the dinner is left out of this category, and only the
                            // other names are written back.
                            StreamWriter c = new StreamWriter(v[1] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            c.Close();
                        }
                        // found is reset along with n and m, so the next category starts from
                        // zero.
                        n = 0; m = 0;found = 0;
                    }
                    // Categories 2 to 5 repeat the same steps with their own file and checkbox.
                    // Each is guarded by u > N, so only categories read from Cat.txt are touched.
                    if (u > 2)
                    {
                        StreamReader k = new StreamReader(v[2] + ".txt");
                        while (n == 0)
                        {
                            m++;
                            lines[m] = k.ReadLine();
                            if (string.IsNullOrEmpty(lines[m]))
                            {
                                n++;
                            }
                            if (lines[m] == loadedName)
                            {
                                m--;
                                found = 1;
                            }

                        }
                        k.Close();
                        if (found ==1)
                        {
                            StreamWriter c;
                            c = new StreamWriter(v[2] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        if (checkBox2.Checked)
                        {
                            StreamWriter c = new StreamWriter(v[2] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        else
                        {
                            StreamWriter c = new StreamWriter(v[2] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            c.Close();
                        }
                        n = 0; m = 0;found = 0;
                    }
                    if (u > 3)
                    {
                        StreamReader k = new StreamReader(v[3] + ".txt");
                        while (n == 0)
                        {
                            m++;
                            lines[m] = k.ReadLine();
                            if (string.IsNullOrEmpty(lines[m]))
                            {
                                n++;
                            }
                            if (lines[m] == loadedName)
                            {
                                m--;
                                found = 1;
                            }

                        }
                        k.Close();
                        if (found == 1)
                        {
                            StreamWriter c;
                            c = new StreamWriter(v[3] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        if (checkBox3.Checked)
                        {
                            StreamWriter c = new StreamWriter(v[3] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        else
                        {
                            StreamWriter c = new StreamWriter(v[3] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            c.Close();
                        }
                        n = 0; m = 0; found = 0;
                    }
                    if (u > 4)
                    {
                        StreamReader k = new StreamReader(v[4] + ".txt");
                        while (n == 0)
                        {
                            m++;
                            lines[m] = k.ReadLine();
                            if (string.IsNullOrEmpty(lines[m]))
                            {
                                n++;
                            }
                            if (lines[m] == loadedName)
                            {
                                m--;
                                found = 1;
                            }

                        }
                        k.Close();
                        if (found == 1)
                        {
                            StreamWriter c;
                            c = new StreamWriter(v[4] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        if (checkBox4.Checked)
                        {
                            StreamWriter c = new StreamWriter(v[4] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        else
                        {
                            StreamWriter c = new StreamWriter(v[4] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            c.Close();
                        }
                        n = 0; m = 0; found = 0;
                    }
                    if (u > 5)
                    {
                        StreamReader k = new StreamReader(v[5] + ".txt");
                        while (n == 0)
                        {
                            m++;
                            lines[m] = k.ReadLine();
                            if (string.IsNullOrEmpty(lines[m]))
                            {
                                n++;
                            }
                            if (lines[m] == loadedName)
                            {
                                m--;
                                found = 1;
                            }

                        }
                        k.Close();
                        if (found == 1)
                        {
                            StreamWriter c;
                            c = new StreamWriter(v[5] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int bi = 0; bi != rating.Value; bi++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        if (checkBox5.Checked)
                        {
                            StreamWriter c = new StreamWriter(v[5] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            q = inbox.Text;
                            for (int b = 0; b != rating.Value; b++)
                            {
                                c.WriteLine(q);
                            }
                            c.Close();
                        }
                        else
                        {
                            StreamWriter c = new StreamWriter(v[5] + ".txt");
                            for (int i = m - 1, ii = 0; ii != i; ii++)
                            {
                                c.WriteLine(lines[ii + 1]);
                            }
                            c.Close();
                        }
                        n = 0; m = 0; found = 0;
                    }
                    // Closes the form after every existing category file has been rewritten.
                    Close();
                }
            }
            else
            {
                // Nothing is written. The text box is then given back the loaded name.
                MessageBox.Show("You cannot put " + inbox.Text + " into the database twice.");
            }
            // Puts the loaded name back in the text box, so a refused name is replaced by the
            // original.
            inbox.Text = loadedName;
        }

        /// <summary>
        /// Selects the first two characters of the spin box text when it gets focus. That covers
        /// every value from 1 to 10, so typing a digit replaces the rating instead of adding to it.
        /// </summary>
        private void rating_Enter_1(object sender, EventArgs e)
        {
            rating.Select(0, 2);
        }

        /// <summary>
        /// Delete button. After a Yes answer it removes every line equal to loadedName from
        /// Dinners.txt and from each existing category file, then closes the form. A No answer
        /// leaves all files unchanged.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            // The prompt names loadedName, the dinner as loaded, not the text currently in the
            // box.
            DialogResult result1 = MessageBox.Show("Are you sure you want to delete " + loadedName, "Alert!",
    MessageBoxButtons.YesNo);
            if (result1 == DialogResult.Yes)
            {
                StreamReader g = new StreamReader("Dinners.txt");
                // Relies on n and m being 0, as they are at construction and after the other
                // passes reset them. The loaded name is removed the same way OK removes it.
                while (n == 0)
                {
                    m++;
                    lines[m] = g.ReadLine();
                    if (string.IsNullOrEmpty(lines[m]))
                    {
                        n++;
                    }
                    if (lines[m] == loadedName)
                    {
                        m--;
                    }

                }
                g.Close();
                // Dinners.txt is closed before the category files are read, so a missing one
                // cannot leave it empty.
                StreamWriter t = new StreamWriter("Dinners.txt");
                // Writes back lines[1] to lines[m-1] with nothing appended, so the dinner
                // disappears from the list.
                for (int i = m - 1, ii = 0; ii != i; ii++)
                {
                    t.WriteLine(lines[ii + 1]);
                }
                t.Close();
                // u > 1 means category 1 exists. The blocks that follow do the same for categories
                // 2 to 5, each with its own u test.
                if(u > 1)
                {
                    // Reset here because the Dinners.txt pass left n at 1 and m at the
                    // terminator's slot.
                    n = 0; m = 0;
                    StreamReader k = new StreamReader(v[1] + ".txt");
                    while (n == 0)
                    {
                        m++;
                        remaining[m] = k.ReadLine();
                        if (string.IsNullOrEmpty(remaining[m]))
                        {
                            n++;
                        }
                        if (remaining[m] == loadedName)
                        {
                            m--;
                            found = 1;
                        }

                    }
                    k.Close();
                    StreamWriter c = new StreamWriter(v[1] + ".txt");
                    // Writes remaining[1] to remaining[m-1]. A file with no lines before its first
                    // blank one gives m = 1 and is left empty.
                    for (int ii = 1; ii != m; ii++)
                    {
                        c.WriteLine(remaining[ii]);
                    }
                    c.Close();
                }
                // Clears all 2000 slots of remaining to empty strings before the next category
                // file is read, whether or not category 1 existed.
                for (int ii = 0; ii < 2000; ii++)
                {
                    remaining[ii] = "";
                }
                // Category 2, handled with the same steps as category 1.
                if(u > 2)
                {
                    n = 0; m = 0;
                    StreamReader k = new StreamReader(v[2] + ".txt");
                    while (n == 0)
                    {
                        m++;
                        remaining[m] = k.ReadLine();
                        if (string.IsNullOrEmpty(remaining[m]))
                        {
                            n++;
                        }
                        if (remaining[m] == loadedName)
                        {
                            m--;
                            found = 1;
                        }

                    }
                    k.Close();
                    StreamWriter c = new StreamWriter(v[2] + ".txt");
                    for (int ii = 1; ii != m; ii++)
                    {
                        c.WriteLine(remaining[ii]);
                    }
                    c.Close();
                }
                for (int ii = 0; ii < 2000; ii++)
                {
                    remaining[ii] = "";
                }
                if (u > 3)
                {
                    n = 0; m = 0;
                    StreamReader k = new StreamReader(v[3] + ".txt");
                    while (n == 0)
                    {
                        m++;
                        remaining[m] = k.ReadLine();
                        if (string.IsNullOrEmpty(remaining[m]))
                        {
                            n++;
                        }
                        if (remaining[m] == loadedName)
                        {
                            m--;
                            found = 1;
                        }

                    }
                    k.Close();
                    StreamWriter c = new StreamWriter(v[3] + ".txt");
                    for (int ii = 1; ii != m; ii++)
                    {
                        c.WriteLine(remaining[ii]);
                    }
                    c.Close();
                }
                for (int ii = 0; ii < 2000; ii++)
                {
                    remaining[ii] = "";
                }
                if (u > 4)
                {
                    n = 0; m = 0;
                    StreamReader k = new StreamReader(v[4] + ".txt");
                    while (n == 0)
                    {
                        m++;
                        remaining[m] = k.ReadLine();
                        if (string.IsNullOrEmpty(remaining[m]))
                        {
                            n++;
                        }
                        if (remaining[m] == loadedName)
                        {
                            m--;
                            found = 1;
                        }

                    }
                    k.Close();
                    StreamWriter c = new StreamWriter(v[4] + ".txt");
                    for (int ii = 1; ii != m; ii++)
                    {
                        c.WriteLine(remaining[ii]);
                    }
                    c.Close();
                }
                for (int ii = 0; ii < 2000; ii++)
                {
                    remaining[ii] = "";
                }
                if (u > 5)
                {
                    n = 0; m = 0;
                    StreamReader k = new StreamReader(v[5] + ".txt");
                    while (n == 0)
                    {
                        m++;
                        remaining[m] = k.ReadLine();
                        if (string.IsNullOrEmpty(remaining[m]))
                        {
                            n++;
                        }
                        if (remaining[m] == loadedName)
                        {
                            m--;
                            found = 1;
                        }

                    }
                    k.Close();
                    StreamWriter c = new StreamWriter(v[5] + ".txt");
                    for (int ii = 1; ii != m; ii++)
                    {
                        c.WriteLine(remaining[ii]);
                    }
                    c.Close();
                }
                for (int ii = 0; ii < 2000; ii++)
                {
                    remaining[ii] = "";
                }
                // Closes the form once every existing file has been rewritten.
                Close();
            }
        }

    		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose releases the form together with the controls added in
            // InitializeComponent.
            base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.inbox = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.rating = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rating)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Edit Dinners Name Here:";
            // 
            // inbox
            // 
            this.inbox.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inbox.Location = new System.Drawing.Point(36, 33);
            this.inbox.MaxLength = 70;
            this.inbox.Name = "inbox";
            this.inbox.Size = new System.Drawing.Size(292, 20);
            this.inbox.TabIndex = 12;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(201, 204);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 22;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(282, 204);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 21;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rating
            // 
            this.rating.Location = new System.Drawing.Point(156, 63);
            this.rating.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.rating.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rating.Name = "rating";
            this.rating.Size = new System.Drawing.Size(36, 20);
            this.rating.TabIndex = 13;
            this.rating.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rating.Enter += new System.EventHandler(this.rating_Enter_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(109, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Rating:";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 204);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(107, 23);
            this.button3.TabIndex = 24;
            this.button3.Text = "Delete This Dinner";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(36, 173);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(80, 17);
            this.checkBox5.TabIndex = 29;
            this.checkBox5.Text = "checkBox4";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(207, 150);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(80, 17);
            this.checkBox4.TabIndex = 28;
            this.checkBox4.Text = "checkBox3";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(36, 150);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 17);
            this.checkBox3.TabIndex = 27;
            this.checkBox3.Text = "checkBox2";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(207, 127);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 17);
            this.checkBox2.TabIndex = 26;
            this.checkBox2.Text = "checkBox1";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(36, 127);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(121, 17);
            this.checkBox1.TabIndex = 25;
            this.checkBox1.Text = "This is an easy meal";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(142, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "Categories";
            // 
            // Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 239);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rating);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.inbox);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Edit";
            this.Text = "Edit";
            ((System.ComponentModel.ISupportInitialize)(this.rating)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
