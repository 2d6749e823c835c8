/*
 * Drives the rating dialog over a Dinners.txt that lists each dinner once per rating point. It
 * checks that the dialog shows ten dinners to a group with their counts, and that button2 and
 * button3 page forward and back while keeping ticks. It also checks that button4 rewrites only the
 * ticked dinners and the category files that hold them.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class ChangeRatingTests : FormTest
    {
        public ChangeRatingTests()
        {
            // D1 is listed twice, so it shows a rating of 2, and the twelve dinners make one group
            // of ten and one group of two.
            Write("Dinners.txt", "D1", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12");
            Write("Cat.txt", "Fish", "Easy");
            Write("Fish.txt", "D1", "D1", "D12");
            Write("Easy.txt", "D3");
        }

        static CheckBox Box(Form10 form, int number)
        {
            return Get<CheckBox>(form, "checkBox" + number);
        }

        [Fact]
        public void ShowsEachDinnerWithItsRatingTenToAGroupAndKeepsTicksAcrossGroups()
        {
            using (Form10 form = Open(new Form10()))
            {
                Assert.Equal("D1    2", Box(form, 1).Text);
                Assert.Equal("D10    1", Box(form, 10).Text);
                Assert.False(Get<Button>(form, "button3").Enabled);
                Tick(Box(form, 2));

                Click(form, "button2");
                Assert.Equal("D11    1", Box(form, 1).Text);
                Assert.Equal("D12    1", Box(form, 2).Text);
                // Box 2 now shows D12, which is unticked, even though D2 in the same box was
                // ticked.
                Assert.False(Box(form, 2).Checked);
                Assert.False(Box(form, 3).Visible);
                Assert.False(Get<Button>(form, "button2").Enabled);

                Click(form, "button3");
                Assert.Equal("D1    2", Box(form, 1).Text);
                // Going back brings back the tick on D2, so ticks follow dinners, not boxes.
                Assert.True(Box(form, 2).Checked);
                Assert.False(Get<Button>(form, "button3").Enabled);
            }
        }

        [Fact]
        public void ChangeRatingRewritesTickedDinnersOnTwoGroupsAndOnlyTheCategoriesHoldingThem()
        {
            using (Form10 form = Open(new Form10()))
            {
                Tick(Box(form, 2));
                Click(form, "button2");
                Tick(Box(form, 2));
                Get<NumericUpDown>(form, "rati").Value = 3;
                Click(form, "button4");
            }

            // D2 and D12 are removed from their places and appended three times each for rating 3.
            // Fish gains two D12 lines to match, while Easy, which holds neither, stays as it was.
            Assert.Equal(new[] { "D1", "D1", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D2", "D2", "D2", "D12", "D12", "D12" }, Read("Dinners.txt"));
            Assert.Equal(new[] { "D1", "D1", "D12", "D12", "D12" }, Read("Fish.txt"));
            Assert.Equal(new[] { "D3" }, Read("Easy.txt"));
        }

        [Fact]
        public void ChangeRatingRewritesAListOfTwoHundredLines()
        {
            // One D1 followed by D2 to D21 ten times each, making 201 lines.
            string[] lines = new[] { "D1" }.Concat(Enumerable.Range(2, 20).SelectMany(d => Enumerable.Repeat("D" + d, 10))).ToArray();
            Write("Dinners.txt", lines);
            using (Form10 form = Open(new Form10()))
            {
                Tick(Box(form, 1));
                Click(form, "button4");
            }

            // With rati untouched, D1 leaves the front of the file and comes back as one line at
            // the end.
            Assert.Equal(lines.Skip(1).Concat(new[] { "D1" }), Read("Dinners.txt"));
        }

        [Fact]
        public void UntickingARememberedTickChangesNoFile()
        {
            string before = Files();
            using (Form10 form = Open(new Form10()))
            {
                Tick(Box(form, 2));
                Click(form, "button2");
                Click(form, "button3");
                // This second tick clears the tick remembered from the first group, so nothing is
                // ticked when button4 runs.
                Tick(Box(form, 2));
                Click(form, "button4");
            }

            Assert.Equal(before, Files());
        }
    }
}
