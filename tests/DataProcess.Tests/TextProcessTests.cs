/*
 * Checks text clean-up: the shipped TextProcess package applied per field, the settings window
 * that stores a user's filter, and the parts beneath them, namely field filters and constraints,
 * case formatters and character mappings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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

        /// <summary>
        /// 字段整理设置窗口：为 title 加一条过滤，保存到用户文件，重新读取后生效，重置后不再生效
        /// </summary>
        [Fact]
        public void SettingsWindowFilterAppliesAfterReloadUntilReset()
        {
            // A fresh short name gives a new user file, so no filter from an earlier run applies.
            Sandbox.SignIn(shortName: "j6-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // A new TextProcess keeps the edit off the instance used by other tests.
            Stav.TextProcess = new TextProcess();
            Stav.TextProcess.Edit();
            var window = Application.OpenForms.OfType<FormIStringSetting>().Single();
            var list = Sandbox.Field<ListView>(window, "listview");
            list.Items.Cast<ListViewItem>().Single(i => i.Text == "title").Selected = true;
            // The detail dialog opens modally inside the key handler, so the timer fills its text
            // box and clicks button1 from within that modal loop. using disposes the timer once
            // Invoke returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<FormIStringSettingDetail>().ToList().ForEach(d =>
                {
                    Sandbox.Field<TextBox>(d, "textBox").Text = "of rivers";
                    Sandbox.Field<Button>(d, "button1").PerformClick();
                });
                timer.Start();
                // Return on the selected title row opens the detail dialog.
                typeof(FormIStringSetting).GetMethod("ListView_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { list, new KeyEventArgs(Keys.Return) });
            }
            // A new TextProcess reads the user's file, as at the next start.
            Assert.Equal("A study", new TextProcess().Trim("title", "A study of rivers"));
            // Answer confirms any message box Reset shows; afterwards the phrase is no longer
            // removed.
            Sandbox.Answer(() => Stav.TextProcess.Reset());
            Assert.Equal("A study of rivers", Stav.TextProcess.Trim("title", "A study of rivers"));
        }

        [Fact]
        public void FieldFilterThenConstraint()
        {
            var field = new TextProcessField
            {
                Filter = new List<string> { "a^b^c", "x", "q^" },
                Constraint = "<A>\\d+",
                Config = new List<TextProcessSwitch> { new TextProcessSwitch { Name = "Filter", Status = true }, new TextProcessSwitch { Name = "Constraint", Status = true } }
            };
            // "a^b^c" splits at the first '^'; "x" and "q^" are removed as they stand.
            Assert.Equal("b^c---q", new IStringFilter(field.Filter).Trim("a-x-q^-q"));
            // The filter runs first: "a" becomes "b^c", and "x" and "q^" are removed, giving "b^c1
            // 2 3". The <A> constraint then keeps every digit run, joined by "; ".
            Assert.Equal("1; 2; 3", field.Trim("a1 x2 q^3"));
            // With <V> only the first match, 12, is kept; with <X> the result is empty.
            Assert.Equal("12", new IStringConstraint("<V>\\d+").Trim("a12b3"));
            Assert.Equal("", new IStringConstraint("<X>\\d+").Trim("a12b3"));
        }

        [Fact]
        public void FormattersChangeCase()
        {
            // Runs of spaces collapse to one, and a letter after a dot is capitalized too, as
            // "art.a" becomes "Art.A".
            Assert.Equal("The History Of Art.A", StringFormatter.Word.Trim("the  HISTORY of art.a"));
            Assert.Equal("Hello. World: Yes", StringFormatter.Sentence.Trim("HELLO.  WORLD: YES"));
            // The inner "Of" and "The" are lowered, but the first word keeps its capital.
            Assert.Equal("The Art of the Sea", StringFormatter.Preposition.Trim("The Art Of The Sea"));
            Assert.Equal("a, b. C", IStringAction.CalligSpace.Trim("a ,b.C"));
            // Trailing punctuation is stripped from the end, leaving "abc1".
            Assert.Equal("abc1", IStringAction.TrimStrEnd.Trim("abc1.)"));
            // A mapping's keys are taken as they stand, "-", "^", "]" and "\\" too.
            var file = System.IO.Path.GetTempFileName();
            // The mapping file is written in UTF-16, the same encoding used for the config file in
            // Sandbox.
            System.IO.File.WriteAllText(file, "[{key:'^',val:'＾'},{key:'(',val:'（'},{key:'-',val:'－'},{key:'<',val:'《'},{key:']',val:'］'},{key:'\\\\',val:'＼'}]", System.Text.Encoding.Unicode);
            // Characters the mapping does not name, such as ')' and '>', pass through unchanged.
            Assert.Equal("x＾（1－2)《y>］＼", new IStringMapping(file).Trim("x^(1-2)<y>]\\"));
        }
    }
}
