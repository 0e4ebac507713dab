/*
 * Unit checks for helper extensions: Base64 round trip and bad input, Java millisecond ticks, page
 * counting in Ribbon.PageNavigation, list joining and line splitting, file writing through IO(),
 * and flag descriptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DataProcess.Util;
using Xunit;

namespace DataProcess.Tests
{
    public class HelperTests
    {
        [Fact]
        public void Base64RoundTripAndBadInput()
        {
            Assert.Equal("5pGY6KaB", "摘要".Base64Encode());
            Assert.Equal("摘要", "5pGY6KaB".Base64Decode());
            Assert.Throws<FormatException>(() => "not base64!".Base64Decode());
        }

        [Fact]
        public void JavaTicksAreBeijingTime()
        {
            // Tick 0 is 1970-01-01 00:00 UTC, which is 08:00 in UTC+8.
            Assert.Equal(new DateTime(1970, 1, 1, 8, 0, 0), JavaDateConverter.Convert(0L));
            var time = new DateTime(2021, 5, 6, 7, 8, 9, 123);
            // Read as UTC+8, 2021-05-06 07:08:09.123 is 2021-05-05 23:08:09.123 UTC, which is
            // 1620256089123 ms after the epoch.
            Assert.Equal(1620256089123L, time.ToJavaTick());
            Assert.Equal(time, time.ToJavaTick().ToDateTime(true));
        }

        [Fact]
        public void PageCountRoundsUp()
        {
            Sandbox.SignIn();
            Stav.Setting.PageSize = 20;
            var pager = new Ribbon.PageNavigation { Count = 45 };
            // 45 items at 20 per page round up to 3 pages.
            Assert.Equal(new List<int> { 1, 2, 3 }, pager.Pages);
            Assert.True(pager.IsFirst);
            // Index 2 is the third and last page, so indexes start at 0.
            pager.PageIndex = 2;
            Assert.True(pager.IsLast);
            // With zero items there are no pages, and the pager counts as both first and last.
            pager.Count = 0;
            Assert.Empty(pager.Pages);
            Assert.True(pager.IsFirst && pager.IsLast);
        }

        [Fact]
        public void ListAsStringJoinsKeptItems()
        {
            Assert.Equal("a\r\nc", new List<string> { "a", "b", "c" }.AsString(s => s != "b"));
            // A null list gives an empty string instead of throwing.
            Assert.Equal("", ((List<string>)null).AsString());
            // The empty line between the two CRLFs is dropped.
            Assert.Equal(new List<string> { "a", "b" }, "a\r\n\r\nb".ToLine());
        }

        [Fact]
        public void BareFileNamesAreWrittenInTheCurrentFolder()
        {
            var before = Environment.CurrentDirectory;
            // A new empty temp folder becomes the working directory so bare names resolve there;
            // the finally block restores the old one.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                "a.txt".IO().Write("x").WriteLine("y").MoveTo("b.txt");
                Assert.Equal(new List<string> { "xy" }, "b.txt".IO().ReadLines());
                new Setting().Save("setting.json");
                Assert.True(File.Exists("setting.json"));
            }
            finally { Environment.CurrentDirectory = before; }
        }

        [Fact]
        public void FlagsWithoutANameAreDescribedByTheirText()
        {
            Assert.Equal("Top, Left", (AnchorStyles.Top | AnchorStyles.Left).GetDescription());
            // 64 is not a defined AnchorStyles bit, so the description falls back to the number's
            // text.
            Assert.Equal("64", ((AnchorStyles)64).GetDescription());
        }
    }
}
