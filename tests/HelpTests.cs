/*
 * Opens the help dialog, checks its text and its 16-pixel-wide icon, and shows that its OK button
 * closes and disposes it.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class HelpTests : FormTest
    {
        [Fact]
        public void HelpShowsItsTextAndIconAndOkClosesIt()
        {
            Form11 help = Open(new Form11());
            Assert.Contains("Delete This Dinner", Get<TextBox>(help, "textBox1").Text);
            Assert.Equal(16, help.Icon.Width);
            Click(help, "OK");
            Assert.True(help.IsDisposed);
        }
    }
}
