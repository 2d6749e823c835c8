/*
 * Runs the program's entry point with each argument and checks which dialog it shows, with help
 * standing for any name other than edit or rating.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class StartTests : FormTest
    {
        [Theory]
        [InlineData("edit", typeof(Edit), "button2")]
        [InlineData("rating", typeof(Form10), "button1")]
        [InlineData("help", typeof(Form11), "OK")]
        public void StartOpensTheNamedDialogUntilItsCloseButton(string argument, Type dialog, string close)
        {
            Write("Dinners.txt", "Tacos");
            Write("Cat.txt", "Fish");
            Write("Fish.txt", "Tacos");
            Write("edd.txt", "Tacos", "1", "1");
            Type opened = null;
            using (var timer = new Timer { Interval = 50 })
            {
                // ShowDialog blocks until the dialog closes, so the timer, started first, ticks
                // inside the modal loop, records the newest open form and clicks that dialog's
                // close button.
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    Form form = Application.OpenForms.Cast<Form>().Last();
                    opened = form.GetType();
                    Click(form, close);
                };
                timer.Start();
                typeof(Edit).Assembly.EntryPoint.Invoke(null, new object[] { new[] { argument } });
            }
            Assert.Equal(dialog, opened);
        }
    }
}
