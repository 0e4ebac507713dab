using System.Collections.Generic;
using Xunit;

namespace DataProcess.Tests
{
    public class TextProcessTests
    {
        [Fact]
        public void DefaultPackageTrimsAField()
        {
            Sandbox.SignIn();
            // Single, Custom, Punctuation, Wests, CalligSpace and TrimSpace of the shipped package, in order.
            Assert.Equal("Ab, fine day, ok", Stav.TextProcess.Trim("Title[2]", "Ａb，  ﬁne\r\nday ,ok "));
            // A field the package does not name gets the Standard switches.
            Assert.Equal("x, y", Stav.TextProcess.Trim("no_such_field", " x ,y\n"));
        }

        [Fact]
        public void FieldFilterThenConstraint()
        {
            var field = new TextProcessField
            {
                Filter = new List<string> { "a^b^c", "x", "q^" },
                Constraint = "<A>\\d+",
                Config = new List<TextProcessSwich> { new TextProcessSwich { Name = "Filter", Status = true }, new TextProcessSwich { Name = "Constraint", Status = true } }
            };
            // "a^b^c" splits at the first '^'; "x" and "q^" are removed as they stand.
            Assert.Equal("b^c---q", new IStringFilter(field.Filter).Trim("a-x-q^-q"));
            Assert.Equal("1; 2; 3", field.Trim("a1 x2 q^3"));
            Assert.Equal("12", new IStringConstraint("<V>\\d+").Trim("a12b3"));
            Assert.Equal("", new IStringConstraint("<X>\\d+").Trim("a12b3"));
            Assert.Equal("a12", new IStringConstraint("<A>").Trim("a12"));
        }

        [Fact]
        public void FormatersChangeCase()
        {
            Assert.Equal("The History Of Art.A", StringFormater.Word.Trim("the  HISTORY of art.a"));
            Assert.Equal("Hello. World: Yes", StringFormater.Sentence.Trim("HELLO.  WORLD: YES"));
            Assert.Equal("The Art of the Sea", StringFormater.Preposition.Trim("The Art Of The Sea"));
            Assert.Equal("a, b. C", IStringAction.CalligSpace.Trim("a ,b.C"));
            Assert.Equal("abc1", IStringAction.TrimStrEnd.Trim("abc1.)"));
        }
    }
}
