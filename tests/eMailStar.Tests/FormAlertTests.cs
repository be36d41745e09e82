using System;
using System.Windows.Forms;
using Xunit;

namespace eMailStar.Tests
{
    public class FormAlertTests : WorkFolder
    {
        [Fact]
        public void ProgressAndCancelFlag()
        {
            FormAlert alert = new FormAlert();
            alert.ShowMe();
            ProgressBar bar = (ProgressBar)alert.Controls["progressBar1"];

            alert.setMaxValue(10);
            alert.updateValue(4);
            alert.incrementValue(3);
            Assert.Equal(7, bar.Value);
            // Increment stops at the maximum, a value past it throws.
            alert.incrementValue(20);
            Assert.Equal(10, bar.Value);
            Assert.Throws<ArgumentOutOfRangeException>(() => alert.updateValue(11));

            Click(alert, "buttonCancel");
            Assert.True(alert.isCancelOperation());
            alert.HideMe();
            Assert.False(alert.isCancelOperation());
            Assert.Equal(0, bar.Value);
            Assert.False(alert.isVisible);

            // The user's close only hides the window, so the next ShowMe shows it again.
            alert.ShowMe();
            alert.Close();
            alert.ShowMe();
            Assert.True(alert.Visible);
        }
    }
}
