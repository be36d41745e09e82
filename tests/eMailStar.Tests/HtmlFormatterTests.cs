/*
 * Checks the static markup helpers on plain strings: tag helpers toggle their tag, and attribute
 * helpers merge into an existing font or link tag instead of nesting another.
 */
using System.Drawing;
using Xunit;

namespace eMailStar.Tests
{
    public class HtmlFormatterTests
    {
        [Fact]
        public void TagsToggle()
        {
            Assert.Equal("<b>x</b>", HtmlFormatter.Bold("x"));
            // Text already wrapped in the tag has it removed.
            Assert.Equal("x", HtmlFormatter.Bold("<b>x</b>"));
            // Inner tags are dropped and the whole text is wrapped once.
            Assert.Equal("<i>a x c</i>", HtmlFormatter.Italic("a <i>x</i> c"));
            Assert.Equal("", HtmlFormatter.Underline(""));
        }

        [Fact]
        public void AttributesAreAddedToTheTagOrReplaced()
        {
            string sized = HtmlFormatter.FontSize("x", 0);
            Assert.Equal("<font size=\"+1\">x</font>", sized);
            string colored = HtmlFormatter.FontColor(sized, Color.FromArgb(0x12, 0x34, 0x56));
            // The color goes into the existing font tag, ahead of size; 0x12, 0x34, 0x56 give
            // "#123456".
            Assert.Equal("<font color=\"#123456\" size=\"+1\">x</font>", colored);
            // A second color, like a second link address below, replaces the attribute rather than
            // adding another.
            Assert.Equal("<font color=\"#00FF00\" size=\"+1\">x</font>", HtmlFormatter.FontColor(colored, Color.Lime));

            string link = HtmlFormatter.Link("x", "http://a.example");
            Assert.Equal("<a href=\"http://a.example\">x</a>", link);
            Assert.Equal("<a href=\"http://b.example\">x</a>", HtmlFormatter.Link(link, "http://b.example"));
            Assert.Equal("", HtmlFormatter.Link("", "http://a.example"));
        }
    }
}
