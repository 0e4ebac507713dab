/*
 * Keeps one static registry of field hooks that react to edits in a FieldGrid. Initialize
 * registers each hook with closures over one grid and one text box. Hooking runs the first enabled
 * hook whose field name and trigger match. The hooks reformat a DOI and fill year and month from a
 * publication time. They split author, organisation and email lists across indexed author rows,
 * and they default organisation, school and department names from author row 0's organisation.
 * Each hook treats textBox.Text as the value being edited and writes other rows through their
 * ListViewItem's second sub-item. Initialize must run once before Hooking; a second run fails
 * because Dictionary.Add rejects the regex keys already present.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DataProcess
{
    public class Gridhook
    {
        /// <summary>
        /// Order of registration matters. Hooking takes the first match, so a later hook with the
        /// same field and trigger is not reached while an earlier one is enabled.
        /// </summary>
        private static List<Gridhook> Collects = new List<Gridhook>();
        private static Dictionary<string, Regex> Regcache = new Dictionary<string, Regex>();

        /// <summary>
        /// Abstract and Name only describe a hook; Hooking selects on Field, Trigger and Enabled.
        /// </summary>
        public string Abstract { get; set; }
        public string Name { get; set; }
        public string Field { get; set; }
        public Trigger Trigger { get; set; }
        public System.Action<string> Operate { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// fetext is passed to Operate, but every hook registered here ignores it and reads the
        /// text box instead. When no hook matches, nothing runs.
        /// </summary>
        public static void Hooking(string field, Trigger trigger ,string fetext = null)
        {
            Collects.Find(w => w.Enabled && w.Field == field && w.Trigger == trigger)?.Operate?.Invoke(fetext);
        }

        public static void Initialize(FieldGrid fieldGrid, TextBox textBox)
        {
            // Finds the grid row for key through the Tag of its Data entry. Passing
            // StringState.Empty skips the state check and returns the row whatever its value
            // holds. Any other state must equal the State() of the row's value. A missing row
            // gives null.
            System.Windows.Forms.ListViewItem GetGridItem (string key, StringState state)
            {
                var item = fieldGrid.Data.Find(f => f.Name == key)?.Tag as ListViewItem;
                if (item != null)
                {
                    if (state == StringState.Empty || item.SubItems[1].Text.State() == state) return item;
                }
                return null;
            }

            Regcache.Add("s", new Regex("\\s", RegexOptions.IgnoreCase));
            // Accepts "DOI:", "DOI.", "DOI", or a resolver link's "doi.org/", then any spaces and up to 50
            // non-space characters. For example, "doi: 10.1/x y", "https://doi.org/10.1/x" and its own
            // result "DOI 10.1/x" all become "DOI 10.1/x".
            Regcache.Add("DOI", new Regex("DOI(\\.org/|:|\\.|)\\s*(?<v>[\\S]{1,50})", RegexOptions.IgnoreCase));
            Collects.Add(new Gridhook()
            {
                Name = "DOI",
                Field = "publish_json.identifier",
                Trigger = Trigger.AfterFormat,
                Enabled = true,
                Operate = x =>
                {
                    var m = Regcache["DOI"].Match(textBox.Text);
                    // When no DOI is found, the field is cleared rather than left with the
                    // unrecognised text.
                    textBox.Text = m.Success ? "DOI " + m.Groups["v"].Value : "";
                }
            });

            // YEAR finds a four-digit year from 1900 to 2099 anywhere in the text. MONTH accepts
            // only a whole value from 1 to 12 with no leading zero.
            Regcache.Add("YEAR", new Regex("(19|20)\\d\\d", RegexOptions.IgnoreCase));
            Regcache.Add("MONTH", new Regex("^(12|11|10|[1-9])$", RegexOptions.IgnoreCase));
            Collects.Add(new Gridhook()
            {
                Name = "Auto Year Month",
                Field = "publish_json.publish_time",
                Trigger = Trigger.AfterFormat,
                Enabled = true,
                Abstract = "整理出版时间是自动补充年月字段",
                Operate = x =>
                {
                    // The year row is filled only when it does not already hold a year. For
                    // example, text "March 2021" over a year value "n/a" writes "2021", but a year
                    // value of "2019" stays.
                    var m = Regcache["YEAR"].Match(textBox.Text);
                    if (m.Success)
                    {
                        var yearItem = fieldGrid.Data.Find(f => f.Name == "publish_json.year")?.Tag as ListViewItem;
                        if (yearItem != null && !Regcache["YEAR"].IsMatch(yearItem.SubItems[1].Text))
                        {
                            yearItem.SubItems[1].Text = m.Value;
                        }
                    }

                    // The month row is overwritten whenever it is not already 1 to 12. An existing
                    // "05" fails MONTH, so it is replaced by GetMonth's result.
                    int month = IStringMonth.GetMonth(textBox.Text);
                    if (month > 0)
                    {
                        var monthItem = fieldGrid.Data.Find(f => f.Name == "publish_json.month")?.Tag as ListViewItem;
                        if (monthItem != null && !Regcache["MONTH"].IsMatch(monthItem.SubItems[1].Text))
                        {
                            monthItem.SubItems[1].Text = month.ToString();
                        }
                    }
                }
            });


            Collects.Add(new Gridhook()
            {
                Name = "Author Split",
                Field = "author_json[0].author",
                Trigger = Trigger.Manual,
                Enabled = true,
                Operate = x =>
                {
                    // Splits on both ';' and ',' and drops empty pieces. For "A; B,,C", row 0
                    // keeps "A", and "B" and "C" go to author_json[1] and author_json[2] when
                    // those rows exist. Rows the grid lacks are skipped, and empty text leaves
                    // everything unchanged.
                    var arr = textBox.Text.Split(new char[] { ';', ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (i == 0)
                        {
                            textBox.Text = arr[0].Trim();
                            continue;
                        }
                        var dataitem = GetGridItem("author_json[" + i + "].author", StringState.Empty);
                        dataitem?.Action(a => a.SubItems[1].Text = arr[i].Trim());
                    }
                }
            });
            Collects.Add(new Gridhook()
            {
                Name = "Organ Split",
                Field = "author_json[0].organ",
                Trigger = Trigger.Manual,
                Enabled = true,
                Operate = x =>
                {
                    // Splits only on ';' and keeps empty pieces, so "X;;Y" gives "X", "" and "Y".
                    var arr = textBox.Text.Split(';');
                    if (arr.Any())
                    {
                        textBox.Text = arr[0].Trim();
                        // Only rows 1 and 2 are filled, and only where that author row holds
                        // content. A row with no piece of its own gets the first one: "X" copies
                        // "X" to both rows, while "X;Y" gives row 1 "Y" and row 2 "X".
                        new List<int>()
                        {
                            1,2
                        }.ForEach(i =>
                            {
                                var authorItem = GetGridItem("author_json[" + i + "].author", StringState.Content);
                                if (authorItem == null) return;
                                var dataitem = GetGridItem("author_json[" + i + "].organ", StringState.Empty);
                                dataitem?.Action(a => a.SubItems[1].Text = i < arr.Length ? arr[i].Trim() : arr[0].Trim());
                            });
                    }
                }
            });
            Collects.Add(new Gridhook()
            {
                Name = "Email Split",
                Field = "author_json[0].email",
                Trigger = Trigger.Manual,
                Enabled = true,
                Operate = x =>
                {
                    // Unlike the author split, empty pieces are kept, so "a;;b" writes an empty
                    // value to row 1 and "b" to row 2.
                    var arr = textBox.Text.Split(';');
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (i == 0)
                        {
                            textBox.Text = arr[0].Trim(); continue;
                        }
                        var dataitem = GetGridItem("author_json[" + i + "].email", StringState.Empty);
                        dataitem?.Action(a => a.SubItems[1].Text = arr[i].Trim());
                    }
                }
            });
            Collects.Add(new Gridhook()
            {
                Name = "Organ Name Event - Index 0",
                Field = "author_json[0].organ_name",
                Trigger = Trigger.Manual,
                Enabled = true,
                Operate = x =>
                {
                    // An empty value is taken from the last comma part of row 0's organisation, so
                    // "Dept, University" gives "University". A non-empty value is copied instead
                    // to the organ_name of rows 1 and 2 whose organisation holds content.
                    if (string.IsNullOrWhiteSpace(textBox.Text))
                    {
                        textBox.Text = GetGridItem("author_json[0].organ", StringState.Content)?.SubItems[1].Text.Split(new char[] { ',' })?.Last()?.Trim();
                    }
                    else
                    {
                        new List<int>() { 1, 2 }.ForEach(i =>
                        {
                            if (GetGridItem("author_json[" + i + "].organ", StringState.Content) is var organItem && organItem != null)
                            {
                                var dataitem = GetGridItem("author_json[" + i + "].organ_name", StringState.Empty);
                                dataitem?.Action(a => a.SubItems[1].Text = textBox.Text);
                            }
                        });
                    }
                }
            });
            Collects.Add(new Gridhook()
            {
                Name = "Organ Name Event - Index 1",
                Field = "author_json[1].organ_name",
                Trigger = Trigger.Manual,
                Enabled = true,
                Operate = x =>
                {
                    if (string.IsNullOrWhiteSpace(textBox.Text))
                    {
                        // Same default as row 0, but it reads row 1's own organisation and never
                        // copies to other rows.
                        textBox.Text = GetGridItem("author_json[1].organ", StringState.Content)?.SubItems[1].Text.Split(new char[] { ',' })?.Last()?.Trim();
                    }
                }
            });
            Collects.Add(new Gridhook()
            {
                Name = "Organ Name Event - Index 2",
                Field = "author_json[2].organ_name",
                Trigger = Trigger.Manual,
                Enabled = true,
                Operate = x =>
                {
                    if (string.IsNullOrWhiteSpace(textBox.Text))
                    {
                        textBox.Text = GetGridItem("author_json[2].organ", StringState.Content)?.SubItems[1].Text.Split(new char[] { ',' })?.Last()?.Trim();
                    }
                }
            });
            Collects.Add(new Gridhook()
            {
                Name = "School Name Index 1",
                Field = "dissertation_json.school[0].school_name",
                Trigger = Trigger.Manual,
                Enabled = true,
                Operate = x =>
                {
                    if (string.IsNullOrWhiteSpace(textBox.Text))
                    {
                        // Takes the first comma part of author row 0's organisation, while the
                        // department hook below takes the last. For "A, B", school gets "A" and
                        // department gets "B"; an organisation without commas fills both with the
                        // same text.
                        textBox.Text = GetGridItem("author_json[0].organ", StringState.Content)?.SubItems[1].Text.Split(new char[] { ',' })?.FirstOrDefault()?.Trim();
                    }
                }
            });
            Collects.Add(new Gridhook()
            {
                Name = "Department Index 1",
                Field = "dissertation_json.school[0].department",
                Trigger = Trigger.Manual,
                Enabled = true,
                Operate = x =>
                {
                    if (string.IsNullOrWhiteSpace(textBox.Text))
                    {
                        textBox.Text = GetGridItem("author_json[0].organ", StringState.Content)?.SubItems[1].Text.Split(new char[] { ',' })?.Last()?.Trim();
                    }
                }
            });
        }
    }
}
