/*
 * Drives the Edit dialog, which loads one dinner from edd.txt and edits it across Dinners.txt and
 * the category files named in Cat.txt, where a dinner appears once per rating point. The tests
 * check that button1 rewrites the dinner's lines with the new name, rating and categories, then
 * closes the dialog. They also check that button1 refuses a name already listed and that button3
 * deletes the dinner everywhere, but only after a Yes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class EditTests : FormTest
    {
        public EditTests()
        {
            Write("Dinners.txt", "Pasta", "Pasta", "Tacos", "Tacos", "Tacos", "Soup");
            Write("Cat.txt", "Fish", "Easy");
            Write("Fish.txt", "Tacos", "Tacos", "Tacos");
            Write("Easy.txt", "Pasta", "Pasta", "Soup");
            // edd.txt gives the name, the rating and one flag per category in Cat.txt order, so
            // Tacos opens rated 3, in Fish and not in Easy.
            Write("edd.txt", "Tacos", "3", "1", "0");
        }

        [Fact]
        public void OpensTheDinnerInEddWithABoxForEachCategory()
        {
            using (Edit edit = Open(new Edit()))
            {
                Assert.Equal("Tacos", Get<TextBox>(edit, "inbox").Text);
                Assert.Equal(3, Get<NumericUpDown>(edit, "rating").Value);
                Assert.Equal("Fish", Get<CheckBox>(edit, "checkBox1").Text);
                Assert.True(Get<CheckBox>(edit, "checkBox1").Checked);
                Assert.Equal("Easy", Get<CheckBox>(edit, "checkBox2").Text);
                Assert.False(Get<CheckBox>(edit, "checkBox2").Checked);
                Assert.True(Get<CheckBox>(edit, "checkBox1").Visible);
                Assert.True(Get<CheckBox>(edit, "checkBox2").Visible);
                Assert.False(Get<CheckBox>(edit, "checkBox3").Visible);
                Assert.False(Get<CheckBox>(edit, "checkBox5").Visible);
            }
        }

        [Fact]
        public void OkWritesTheNewNameRatingAndCategoriesAndCloses()
        {
            Edit edit = Open(new Edit());
            Get<TextBox>(edit, "inbox").Text = "Fajitas";
            Get<NumericUpDown>(edit, "rating").Value = 2;
            // Each tick toggles its box, so Fish is cleared and Easy is set.
            Tick(Get<CheckBox>(edit, "checkBox1"));
            Tick(Get<CheckBox>(edit, "checkBox2"));
            Click(edit, "button1");

            // The old Tacos lines go from every file, and Fajitas is appended twice for rating 2,
            // to Dinners.txt and to Easy.txt only.
            Assert.Equal(new[] { "Pasta", "Pasta", "Soup", "Fajitas", "Fajitas" }, Read("Dinners.txt"));
            Assert.Empty(Read("Fish.txt"));
            Assert.Equal(new[] { "Pasta", "Pasta", "Soup", "Fajitas", "Fajitas" }, Read("Easy.txt"));
            Assert.True(edit.IsDisposed);
        }

        [Fact]
        public void OkKeepsTheLoadedNameWithANewRating()
        {
            Edit edit = Open(new Edit());
            Get<NumericUpDown>(edit, "rating").Value = 5;
            Click(edit, "button1");

            // The name is still Tacos, so its three lines become five appended lines in both
            // Dinners.txt and Fish.txt.
            Assert.Equal(new[] { "Pasta", "Pasta", "Soup", "Tacos", "Tacos", "Tacos", "Tacos", "Tacos" }, Read("Dinners.txt"));
            Assert.Equal(new[] { "Tacos", "Tacos", "Tacos", "Tacos", "Tacos" }, Read("Fish.txt"));
            Assert.True(edit.IsDisposed);
        }

        [Fact]
        public void OkRefusesANameInTheListAndWritesNothingForAnEmptyName()
        {
            string before = Files();
            using (Edit edit = Open(new Edit()))
            {
                Get<TextBox>(edit, "inbox").Text = "pASTA";
                // The name is matched against the list without regard to case, and the refusal
                // writes nothing and leaves the dialog open.
                Assert.Equal("You cannot put pASTA into the database twice.", Answer("OK", () => Click(edit, "button1")));
                Assert.Equal(before, Files());
                Assert.False(edit.IsDisposed);
                // After the refusal, the box shows the loaded name again.
                Assert.Equal("Tacos", Get<TextBox>(edit, "inbox").Text);

                Get<TextBox>(edit, "inbox").Text = "";
                // An empty name closes the dialog without writing any file.
                Click(edit, "button1");
                Assert.Equal(before, Files());
                Assert.True(edit.IsDisposed);
            }
        }

        [Fact]
        public void DeleteRemovesTheDinnerEverywhereOnlyAfterYes()
        {
            string before = Files();
            Edit edit = Open(new Edit());
            // The question names the loaded dinner, and answering No leaves every file as it was.
            Assert.Equal("Are you sure you want to delete Tacos", Answer("No", () => Click(edit, "button3")));
            Assert.Equal(before, Files());

            Answer("Yes", () => Click(edit, "button3"));
            Assert.Equal(new[] { "Pasta", "Pasta", "Soup" }, Read("Dinners.txt"));
            Assert.Empty(Read("Fish.txt"));
            Assert.Equal(new[] { "Pasta", "Pasta", "Soup" }, Read("Easy.txt"));
            Assert.True(edit.IsDisposed);
        }

        [Fact]
        public void DeleteLeavesDinnersWrittenWhenACategoryFileIsMissing()
        {
            File.Delete("Easy.txt");
            using (Edit edit = Open(new Edit()))
            {
                // The missing Easy.txt makes the click throw FileNotFoundException.
                Assert.Throws<FileNotFoundException>(() => Answer("Yes", () => Click(edit, "button3")));
            }
            // Dinners.txt is already rewritten by then, so it is written before the category
            // files.
            Assert.Equal(new[] { "Pasta", "Pasta", "Soup" }, Read("Dinners.txt"));
        }
    }
}
