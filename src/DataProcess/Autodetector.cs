/*
 * Checks bibliographic record fields against configurable rule sets and marks WinForms list rows
 * or cells with the worst outcome. Initialize builds an instance whose Columns holds one Item per
 * field key, each with its own Rules, and whose Globals holds rules shared by Items not marked
 * Self. Computes and Check walk list rows, pick each enabled Item for a row or cell, merge global
 * and own rules, run every enabled rule's Func on the cell text with the row's MemoryRecord and
 * the key, and store the resulting ItemResult in a Tag. The find* and real* delegates read and
 * normalize record values for rules that cross-check other fields, and Documentation writes the
 * configuration as indented JSON.
 */
using Veldavio.Mirror;
using Internal;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DataProcess
{
    public class Autodetector
    {
        /// <summary>
        /// Constant aliases for the nested State values.
        /// </summary>
        private const State NORMAL = State.Normal;

        private const State ERROR = State.Error;

        private const State WARNING = State.Warning;

        /// <summary>
        /// Record keys of the three author slots. Author(i), Email(i) and the Title rule index this
        /// list, and findAnyone reads exactly entries 0 to 2, so it must keep at least three
        /// entries.
        /// </summary>
        [JsonProperty]
        private static List<string> LIST_AUTHOR = new List<string> { "author_json[0].author", "author_json[1].author", "author_json[2].author" };

        /// <summary>
        /// Department keys for the three school slots, indexed by Department(i).
        /// </summary>
        private static List<string> LIST_DEPARTMENTS = new List<string> { "dissertation_json.school[0].department", "dissertation_json.school[1].department", "dissertation_json.school[2].department" };

        /// <summary>
        /// A single-character ban set checked by OrganBanlist; any one of these characters anywhere
        /// in an organ value triggers the rule.
        /// </summary>
        private static Regex REG_ORGAN_BAN_LIST = new Regex("[\\?\\!′§¶~\\*†ˆ˘€‡`ˇ]");

        /// <summary>
        /// Matches each non-letter, case-insensitively; Location's Block-length rule deletes these
        /// to count the letters left in a block.
        /// </summary>
        public static Regex REG_NON_ALPHABET = new Regex("[^a-z]", RegexOptions.IgnoreCase);

        /// <summary>
        /// Organ-name keys paired index by index with LIST_ORGANS; OrganName(i) and Organ(i)
        /// cross-check slot i of both lists.
        /// </summary>
        private static List<string> LIST_ORGANAMES = new List<string> { "author_json[0].organ_name", "author_json[1].organ_name", "author_json[2].organ_name" };

        /// <summary>
        /// Organ keys for the three author slots, indexed by Organ(i) and OrganName(i) and scanned
        /// by findAnyone in the Title rule.
        /// </summary>
        private static List<string> LIST_ORGANS = new List<string> { "author_json[0].organ", "author_json[1].organ", "author_json[2].organ" };

        /// <summary>
        /// School-name keys for the three school slots, indexed by School(i).
        /// </summary>
        private static List<string> LIST_SCHOOLS = new List<string> { "dissertation_json.school[0].school_name", "dissertation_json.school[1].school_name", "dissertation_json.school[2].school_name" };

        /// <summary>
        /// A letter directly followed by a digit. For example, "May2015" matches at "y2", while
        /// "2015May" and "May 2015" do not.
        /// </summary>
        public static Regex REG_ALPHANUMERIC = new Regex("[a-zA-Z]\\d");

        /// <summary>
        /// A leading "dr", "mr" or "ms" in any case, after optional whitespace and followed by a
        /// period or a space. "Dr. Smith" and " mr Lee" match; "Drew Smith" does not.
        /// </summary>
        private static Regex REG_AUTHOR_PREFIX = new Regex("^\\s*(dr|mr|ms)(\\.|\\x20)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Flags "; jr" (any number of spaces after the semicolon, any case) or a comma followed by
        /// anything other than a space. "Smith,J" matches, while "Smith, J" does not.
        /// </summary>
        private static Regex REG_AUTHOR = new Regex("(;\\x20*jr|,[^\\x20])", RegexOptions.IgnoreCase);

        /// <summary>
        /// Any comma or period; author values containing one only earn a warning.
        /// </summary>
        private static Regex REG_AUTHOR_WARNINGS = new Regex("[,\\.]");

        /// <summary>
        /// Email keys for the three author slots; Email(i) pairs slot i with LIST_AUTHOR[i].
        /// </summary>
        private static List<string> LIST_EMAILS = new List<string> { "author_json[0].email", "author_json[1].email", "author_json[2].email" };

        private static Regex REG_MUST_EMAIL = new Regex("^([a-z_\\-\\.\\d]+@([a-z\\d\\-]+\\.)+([a-z]{2,4}|\\d{1,3}))(;\\x20[a-z_\\-\\.\\d]+@([a-z\\d\\-]+\\.)+([a-z]{2,4}|\\d{1,3}))*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Accepted doc_type values, compared with List.Contains, so matching is exact and
        /// case-sensitive. Combined types must be written with "; ", as in "JA; EP"; both "ja" and
        /// "JA;EP" are rejected.
        /// </summary>
        private static List<string> DOC_TYPE_VALUES = new List<string>
        {
            "AT", "JA", "EJ", "CP", "PR", "RP", "WP", "JA; EP", "EP", "CP; EP",
            "PR; EP", "CP; SL", "PR; SL", "SL", "EB; EP", "EB", "WO; EB", "NP; EB", "IC; EB", "IB; EB",
            "EM", "BR", "SR", "LR", "GP", "AS", "CO", "UV", "SD", "NL", "EA", "PT", "QA", "PR; EB", "PR; EJ", "WE", "MC", "MD", "PD", "ET", "CW", "PO", "EB; PO"
        };

        /// <summary>
        /// doc_type values for which an empty publisher name is an error.
        /// </summary>
        private static List<string> DOC_TYPE_PUBLISHER = new List<string> { "IC; EB", "IB; EB", "WO; EB" };

        /// <summary>
        /// doc_type values that require a meeting name and that permit one; DocType and MeetingName
        /// check the two directions.
        /// </summary>
        private static List<string> DOC_TYPE_MEETTING = new List<string> { "AT", "CP", "CP; EP", "CP; SL", "EA", "EB; PO", "PO", "PR", "PR; EB", "PR; EJ", "PR; EP", "PR; SL" };

        /// <summary>
        /// The whole value must be "DOI 10." with one space, then at least four digits or dots,
        /// then one or more "/"-led segments of letters, digits, "-", "(", ")", "." or "_". "DOI
        /// 10.1000/abc-1" matches; "doi 10.1000/abc" does not, because the pattern is
        /// case-sensitive.
        /// </summary>
        private static Regex REG_IDENTIFIER1 = new Regex("^DOI\\x2010\\.[\\d\\.]{4,}(/[a-zA-Z\\d\\-\\(\\)\\._]+){1,}$");

        /// <summary>
        /// The last character must be an ASCII letter or digit. This rejects identifiers that
        /// satisfy REG_IDENTIFIER1 but end in "." or ")", e.g. "DOI 10.1000/abc.".
        /// </summary>
        private static Regex REG_IDENTIFIER2 = new Regex("[a-zA-Z0-9]$");

        /// <summary>
        /// The whole value is 0 to 12 without a leading zero: "9" and "12" match, while "09", "13"
        /// and "" do not.
        /// </summary>
        private static Regex REG_MUST_MONTH = new Regex("^(12|11|10|[0-9])$");

        /// <summary>
        /// Finds a season abbreviation anywhere, case-insensitively, so "Summer 2015" yields "Sum"
        /// and "Autumn" yields "Aut". The match is looked up in DIC_SEASONS after ToUpper.
        /// </summary>
        private static Regex REG_SEASONS = new Regex("(SPR|SUM|FAL|AUT|WIN)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Finds a month abbreviation anywhere, case-insensitively, so "March 2016" yields "Mar".
        /// The match is looked up in DIC_MONTHS after ToUpper.
        /// </summary>
        private static Regex REG_MONTHS = new Regex("(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)", RegexOptions.IgnoreCase);

        /// <summary>
        /// The whole value contains no ASCII letter, e.g. "2016-03"; Month's Dis-publishtime rule
        /// only compares against publish times of this shape.
        /// </summary>
        private static Regex REG_DIGITAL_DATE = new Regex("^[^a-z]+$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Maps each REG_SEASONS alternative, upper-cased, to the month a season implies; FAL and
        /// AUT both give 9. The keys must cover every alternative, or the lookup in Month throws
        /// KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, int> DIC_SEASONS = new Dictionary<string, int>
        {
            { "SPR", 3 },
            { "SUM", 6 },
            { "FAL", 9 },
            { "AUT", 9 },
            { "WIN", 12 }
        };

        /// <summary>
        /// Maps each REG_MONTHS alternative, upper-cased, to its month number; the same
        /// key-coverage rule as DIC_SEASONS holds.
        /// </summary>
        private static Dictionary<string, int> DIC_MONTHS = new Dictionary<string, int>
        {
            { "JAN", 1 },
            { "FEB", 2 },
            { "MAR", 3 },
            { "APR", 4 },
            { "MAY", 5 },
            { "JUN", 6 },
            { "JUL", 7 },
            { "AUG", 8 },
            { "SEP", 9 },
            { "OCT", 10 },
            { "NOV", 11 },
            { "DEC", 12 }
        };

        /// <summary>
        /// The whole value is a four-digit year from 1900 to 2099.
        /// </summary>
        private static Regex REG_MUST_YEAR = new Regex("^(19|20)\\d\\d$");

        /// <summary>
        /// Finds the first 19xx or 20xx run anywhere, even inside a longer number: "Vol 3, 2015"
        /// yields "2015", and "120155" also yields "2015".
        /// </summary>
        private static Regex REG_FIND_YEAR = new Regex("(19|20)\\d\\d");

        /// <summary>
        /// "Reference", "Work Cited" or "WorkCited" in any case, anywhere in the value.
        /// </summary>
        private static Regex REG_REFERENCE = new Regex("(Reference|Work\\s*Cited)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Leading or trailing whitespace of any kind.
        /// </summary>
        private static Regex REG_EDGE_INVISIBLES = new Regex("(^\\s+|\\s+$)");

        /// <summary>
        /// A comma with non-whitespace on both sides, e.g. "a,b"; "a, b" passes.
        /// </summary>
        private static Regex REG_FORMAT_DOUHAO = new Regex("\\S,\\S");

        /// <summary>
        /// The same shape for a colon, e.g. "Note:see".
        /// </summary>
        private static Regex REG_FORMAT_MAOHAO = new Regex("\\S:\\S");

        /// <summary>
        /// The same shape for a semicolon, e.g. "a;b".
        /// </summary>
        private static Regex REG_FORMAT_FENHAO = new Regex("\\S;\\S");

        /// <summary>
        /// A comma at the start, after whitespace, or followed only by trailing whitespace: ",a",
        /// "a ,b" and "a," all match.
        /// </summary>
        private static Regex REG_FORMAT_DOUHAO_EX = new Regex("((^|\\s),|,(\\s*$))");

        /// <summary>
        /// The same three positions, for a colon.
        /// </summary>
        private static Regex REG_FORMAT_MAOHAO_EX = new Regex("((^|\\s):|:(\\s*$))");

        /// <summary>
        /// The same three positions, for a semicolon.
        /// </summary>
        private static Regex REG_FORMAT_FENHAO_EX = new Regex("((^|\\s);|;(\\s*$))");

        /// <summary>
        /// Either of two specific characters; InvalidCharacter flags any occurrence.
        /// </summary>
        private static Regex REG_INVALID_CHARACTER = new Regex("[¨：]");

        /// <summary>
        /// A carriage return, line feed or tab anywhere in the value.
        /// </summary>
        private static Regex REG_INVALID_INVISIBLE = new Regex("[\\r\\n\\t]");

        /// <summary>
        /// The first character is a lowercase ASCII letter.
        /// </summary>
        private static Regex REG_HED_LOWER = new Regex("^[a-z]");

        /// <summary>
        /// The value ends, ignoring trailing whitespace, in ",", ";", "-", "(", "[", "{" or "@",
        /// e.g. "Smith," or "Dept. of (".
        /// </summary>
        private static Regex REG_ENDBREAK = new Regex("[,;\\-\\(\\[\\{@]\\s*$");

        /// <summary>
        /// Any digit; used only by the Sample rule.
        /// </summary>
        private static Regex SAMPLE = new Regex("\\d");

        /// <summary>
        /// Two of "," or ";" in a row, with optional whitespace between, e.g. ", ;" or ";;".
        /// </summary>
        private static Regex REG_MULTI_PUNCTUATION_EX = new Regex("[,;]\\s*[,;]");

        /// <summary>
        /// Two marks in a row from a wider set that includes period, colon, question and
        /// exclamation marks, hyphen, soft hyphen and a Unicode hyphen, with optional whitespace
        /// between. Both "etc.," and "..." match.
        /// </summary>
        private static Regex REG_MULTI_PUNCTUATION = new Regex("[,\\.:;\\?!\\-\u00AD‐]\\s*[,\\.:;\\?!\\-\u00AD‐]");

        /// <summary>
        /// Any one of a set of full-width punctuation characters.
        /// </summary>
        private static Regex REG_FULL_WIDTH_PUNCTUATION = new Regex("[，。？！：；‘’“”「」（）【】｛｝％]");

        /// <summary>
        /// Any "?" or "!"; the Description item warns on these.
        /// </summary>
        private static Regex REG_OCR_WARNING = new Regex("\\?|\\!");

        /// <summary>
        /// The first character is whitespace or one of "-", ",", ".", "?", "!", ":", ";", "\" or
        /// "/".
        /// </summary>
        private static Regex REG_HED_INCORRECT = new Regex("^[\\x20\\r\\t\\n\\-\\,\\.\\?\\!\\:\\;\\\\/]");

        /// <summary>
        /// Any "(" or ")"; applied after REG_PARENTHESES_BLOCK has removed paired groups.
        /// </summary>
        private static Regex REG_PARENTHESES = new Regex("[\\(\\)]");

        /// <summary>
        /// An innermost parenthesised group, one that contains no other parenthesis. A single
        /// Replace removes only these groups, so "(a)(b)" becomes "" but "(a(b))" becomes "(a)",
        /// which the bracket rule then flags.
        /// </summary>
        private static Regex REG_PARENTHESES_BLOCK = new Regex("\\([^)(]*?\\)");

        /// <summary>
        /// The empty string or digits only.
        /// </summary>
        private static Regex REG_ONLY_INTEGER = new Regex("^(|\\d+)$");

        /// <summary>
        /// One or more digits and nothing else; the empty string fails.
        /// </summary>
        private static Regex REG_MUST_INTEGER = new Regex("^\\d+$");

        /// <summary>
        /// Any non-digit character, so the empty string does not match.
        /// </summary>
        private static Regex REG_NON_INTEGER = new Regex("[^\\d]");

        /// <summary>
        /// "_", "^", "?", ".", "*" or "√", or a hyphen followed by a space.
        /// </summary>
        private static Regex REG_TITLE = new Regex("([_\\^\\?\\.\\*√]|-\\x20)");

        /// <summary>
        /// Whitespace before "," or ";", a "," or ";" not followed by whitespace, two separators in
        /// a row, or two or more whitespace characters. "Dept ,X", "Dept,X" and "Dept  X" all
        /// match.
        /// </summary>
        private static Regex REG_ORGAN_FORMAT = new Regex("(\\s+[,;]|[,;]\\S|[,;]\\s*[,;]|\\s{2,})");

        /// <summary>
        /// Organ names flagged for review, matched anywhere in any case.
        /// </summary>
        private static Regex REG_ORGAN_IMPORTANT = new Regex("(university\\x20of\\x20(california|maryland|texas)|medical\\x20center|school\\x20of\\x20medicine)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Role and filler words as whole words, where a word boundary is any non-letter or the
        /// edge of the value. "and" matches in "Arts and Science" but not in "Sandford".
        /// </summary>
        private static Regex REG_ORGAN_WARNING = new Regex("(^|[^a-z])(student|and|departments|from|fellow|senior|president|consultant|practice|registrar|principal|dean|director)($|[^a-z])", RegexOptions.IgnoreCase);

        /// <summary>
        /// Common organ phrases written without the space, e.g. "Departmentof", in any case.
        /// </summary>
        private static Regex REG_ORGAN_CONNECTED = new Regex("Centerfor|Centrefor|Departmentof|Instituteof|Institutefor|universityof|ofuniversity|Collegeof", RegexOptions.IgnoreCase);

        /// <summary>
        /// Job titles bounded only by spaces or the edges of the value, so "Professor of X" matches
        /// but "Professor, X" does not.
        /// </summary>
        private static Regex REG_ORGAN_JOB_ERROR = new Regex("(^|\\x20)(professor|corresponding|lecturer|resident|officer)($|\\x20)", RegexOptions.IgnoreCase);

        /// <summary>
        /// "university" anywhere, in any case; OrganName requires the paired organ to contain it
        /// too.
        /// </summary>
        private static Regex REG_ORGAN_ABSOLUTELY = new Regex("university", RegexOptions.IgnoreCase);

        /// <summary>
        /// Truncated word stems standing alone. "Universit" bounded by non-letters matches;
        /// "University" does not.
        /// </summary>
        private static Regex REG_WORD_INCOMPLETE = new Regex("(^|[^a-z])(universit|tist|gist)($|[^a-z])", RegexOptions.IgnoreCase);

        /// <summary>
        /// A single letter standing alone between non-letters or edges, e.g. "A" in "Dept. of A
        /// Studies"; the trailing "s" in "Smith's" also qualifies.
        /// </summary>
        private static Regex REG_WORD_SINGLE = new Regex("(^|[^a-z])[a-z]($|[^a-z])", RegexOptions.IgnoreCase);

        /// <summary>
        /// Function words of several non-English languages, bounded only by spaces or edges.
        /// "Universite de Paris" matches; "de-" does not.
        /// </summary>
        private static Regex REG_NON_ENGLISH = new Regex("(^|\\x20)(aux|con|de|del|des|du|el|en|est|et|fur|la|les|los|ou|por|ses|sur|un|y)($|\\x20)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Greek letter names bounded only by spaces or edges, so "beta cells" matches and
        /// "beta-blocker" does not.
        /// </summary>
        private static Regex REG_GREEK_ALPHABET = new Regex("(^|\\x20)(alpha|beta|gamma|delta|epsilon|zeta|eta|theta|iota|kappa|lambda|mu|nu|xi|omicron|pi|rho|sigma|tau|upsilon|phi|chi|psi|omega)($|\\x20)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Heading words matched anywhere in any case, including inside longer words.
        /// </summary>
        private static Regex REG_DES_BANLIST = new Regex("Abstract|Description|Summary", RegexOptions.IgnoreCase);

        /// <summary>
        /// Any "^", "_" or "$"; Description warns only when the record's source also matches
        /// REG_DES_AUTOMATIC_SOURCES.
        /// </summary>
        private static Regex REG_DES_AUTOMATIC_FEATURE = new Regex("[\\^_\\$]");

        /// <summary>
        /// Source names matched anywhere in any case, checked against source_json.source.
        /// </summary>
        private static Regex REG_DES_AUTOMATIC_SOURCES = new Regex("arxiv|biorxiv", RegexOptions.IgnoreCase);

        /// <summary>
        /// "subject", "index" or "keyword" with at most one non-letter between "key" and "word", so
        /// "key word" and "key-word" also match.
        /// </summary>
        private static Regex REG_KEY_BANLIST = new Regex("(subject|index|key[^a-z]?word)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Any of "_", "^", ",", ".", "\", "/" or "-", or a ";" that is not followed by a space.
        /// </summary>
        private static Regex REG_KEY_WARNING = new Regex("([_\\^,\\.\\\\/-]|;[^\\x20])");

        /// <summary>
        /// Any of these patterns: "?" or "!"; doubled separators; a non-space, then "\", "/" or
        /// "-", then a space ("x- y"); ".", "\", "/" or "-" at the start or right after ";"
        /// (whitespace allowed between); or ";" directly followed by a quote, apostrophe or opening
        /// bracket.
        /// </summary>
        private static Regex REG_KEY_FORMAT = new Regex("([\\?\\!]|[,;]\\s*[,;]|[^\\x20][\\\\/-]\\x20|(^|;)\\s*[\\.\\\\/-]|;[\\x27\\x22\\x28\\x5b\\x7b])");

        /// <summary>
        /// A colon at the start or after whitespace, or a colon followed by a non-whitespace
        /// character or by trailing whitespace only. "a: b" is the one spacing that passes.
        /// </summary>
        private static Regex REG_STAND_PUNCTUATION = new Regex("((^|\\s):|:(\\S|\\s*$))");

        /// <summary>
        /// Evaluates one record laid out as rows of a FieldGrid: each row's Tag names a field, and
        /// its second sub-item holds the value. Rows without a matching enabled Item keep their
        /// previous image and Tag. Returns this so calls can chain.
        /// </summary>
        public Autodetector Computes(Internal.MemoryRecord record, FieldGrid grid)
        {
            grid.listView1.Items().ForEach(delegate (ListViewItem row)
            {
                // Picks the first enabled Item whose Key equals the row's field name. A null
                // Columns, a Tag that is not a FieldGridItem, or no match leaves item null, and
                // the row is skipped.
                Item item = this.Columns?.Where((Item w) => w.Enable && (row.Tag as FieldGridItem)?.Name == w.Key).FirstOrDefault();
                if (item != null)
                {
                    // Global rules are used only when the Item is not Self and has no own rule of
                    // the same Name; the Item's own rules follow, and Enable is filtered only
                    // afterwards. So an own rule replaces a same-named global even when it is
                    // disabled: Subject's disabled FirstLower removes the global "Hed-lowercase"
                    // check. Every enabled rule needs a Func and every Item a non-null Data, since
                    // neither is null-checked; the text is never null.
                    ItemResult itemResult = new ItemResult
                    {
                        Item = item,
                        Data = (from r in Globals.Where((Rule global) => !item.Self && !item.Data.Any((Rule own) => own.Name == global.Name)).Concat(item.Data)
                                where r.Enable
                                select new RuleResult(r.Func(row.SubItems[1].Text ?? "", record, item.Key), r)).ToList()
                    };
                    // The image key is the lower-cased State name of the worst rule result:
                    // "normal", "warning" or "error".
                    row.ImageKey = itemResult.Stat.ToString().ToLower();
                    // The full ItemResult is kept on the first sub-item, so the outcome of each
                    // rule stays reachable from the row.
                    row.SubItems[0].Tag = itemResult;
                }
            });
            return this;
        }

        /// <summary>
        /// Evaluates a table where each row is one record, whose Tag must be a MemoryRecord, and
        /// each enabled Item selects its cell by sub-item key. Returns this for chaining.
        /// </summary>
        public Autodetector Computes(System.Windows.Forms.ListView listView)
        {
            listView.Items.Cast<ListViewItem>().ToList().ForEach(delegate (ListViewItem row)
            {
                // Columns is read for each row; a null list skips every row.
                List<Item> columns = this.Columns;
                if (columns != null)
                {
                    columns.Where((Item w) => w.Enable).ToList().ForEach(delegate (Item item)
                    {
                        // The string indexer finds a sub-item by its Name and yields null when
                        // none matches, so Items whose Key has no column are skipped.
                        ListViewItem.ListViewSubItem cell = row.SubItems[item.Key];
                        // Rows whose Tag is not a MemoryRecord are left unchanged.
                        if (cell != null && row.Tag is Internal.MemoryRecord record)
                        {
                            // Performs the same merge-and-run step as the FieldGrid overload, with
                            // the cell text as the value.
                            ItemResult itemResult = new ItemResult
                            {
                                Item = item,
                                Data = (from r in Globals.Where((Rule global) => !item.Self && !item.Data.Any((Rule own) => own.Name == global.Name)).Concat(item.Data)
                                        where r.Enable
                                        select new RuleResult(r.Func(cell.Text ?? "", record, item.Key), r)).ToList()
                            };
                            // Colors the cell by the worst state and keeps the ItemResult in the
                            // cell's Tag.
                            cell.BackColor = itemResult.Stat.GetBackgroundColor();
                            cell.Tag = itemResult;
                        }
                    });
                }
            });
            return this;
        }

        /// <summary>
        /// Runs the same per-cell evaluation and coloring as Computes(ListView), but returns
        /// nothing, so it ends a call chain.
        /// </summary>
        public void Check(System.Windows.Forms.ListView listView)
        {
            listView.Items.Cast<ListViewItem>().ToList().ForEach(delegate (ListViewItem row)
            {
                List<Item> columns = this.Columns;
                if (columns != null)
                {
                    columns.Where((Item w) => w.Enable).ToList().ForEach(delegate (Item item)
                    {
                        ListViewItem.ListViewSubItem cell = row.SubItems[item.Key];
                        if (cell != null && row.Tag is Internal.MemoryRecord record)
                        {
                            ItemResult itemResult = new ItemResult
                            {
                                Item = item,
                                Data = (from r in Globals.Where((Rule global) => !item.Self && !item.Data.Any((Rule own) => own.Name == global.Name)).Concat(item.Data)
                                        where r.Enable
                                        select new RuleResult(r.Func(cell.Text ?? "", record, item.Key), r)).ToList()
                            };
                            cell.BackColor = itemResult.Stat.GetBackgroundColor();
                            cell.Tag = itemResult;
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Returns the first 19xx/20xx year in the record value at key, or null when the value is
        /// missing, is not a string, or holds no such year.
        /// </summary>
        public static Func<Internal.MemoryRecord, string, string> findYear = delegate (Internal.MemoryRecord record, string key)
        {
            string input = record.Get(key) as string;
            Match match = input != null ? REG_FIND_YEAR.Match(input) : null;
            return (match != null && match.Success) ? match.Value : null;
        };

        /// <summary>
        /// Returns the value at key unchanged and untrimmed, or null when it is missing, is not a
        /// string, or is only whitespace.
        /// </summary>
        public static Func<Internal.MemoryRecord, string, string> findValue = delegate (Internal.MemoryRecord record, string key)
        {
            string text = record.Get(key) as string;
            return (text != null && !string.IsNullOrWhiteSpace(text)) ? text : null;
        };

        /// <summary>
        /// True exactly when findValue would return non-null.
        /// </summary>
        public static Func<Internal.MemoryRecord, string, bool> findExist = delegate (Internal.MemoryRecord record, string key)
        {
            string text = record.Get(key) as string;
            return text != null && !string.IsNullOrWhiteSpace(text);
        };

        /// <summary>
        /// Runs regex over the value at key, using "" for a missing value, and returns the matched
        /// text or null. A pattern that can match the empty string returns "" rather than null for
        /// a missing field.
        /// </summary>
        public static Func<Internal.MemoryRecord, string, Regex, string> findMatch = delegate (Internal.MemoryRecord record, string key, Regex regex)
        {
            Match match = regex.Match(findValue(record, key) ?? "");
            return (match != null && match.Success) ? match.Value : null;
        };

        /// <summary>
        /// True when findMatch finds anything, including an empty match.
        /// </summary>
        public static Func<Internal.MemoryRecord, string, Regex, bool> findMatched = (Internal.MemoryRecord record, string key, Regex regex) => findMatch(record, key, regex) != null;

        /// <summary>
        /// True when any of the first three keys in list holds a non-blank string; a list shorter
        /// than three can throw.
        /// </summary>
        public static Func<Internal.MemoryRecord, List<string>, bool> findAnyone = (Internal.MemoryRecord record, List<string> list) => findExist(record, list[0]) || findExist(record, list[1]) || findExist(record, list[2]);

        /// <summary>
        /// True for a non-null string with at least one non-whitespace character.
        /// </summary>
        public static Func<string, bool> realExist = (string str) => !string.IsNullOrWhiteSpace(str);

        /// <summary>
        /// Null becomes ""; otherwise the value is trimmed.
        /// </summary>
        public static Func<string, string> realValue = (string str) => (str ?? "").Trim();

        /// <summary>
        /// Compares trimmed, lower-cased values, so " Smith" equals "smith" and null equals "".
        /// </summary>
        public static Func<string, string, bool> realEquals = (string str1, string str2) => realValue(str1).ToLower() == realValue(str2).ToLower();

        /// <summary>
        /// Factory methods that build the Item for each field key with its rules; every call
        /// creates fresh Item and Rule objects.
        /// </summary>
        public static class Definiens
        {
            /// <summary>
            /// Self, so only these two rules apply. Non-Doctype requires an exact entry of
            /// DOC_TYPE_VALUES. Non-Meeting errors when the type is in DOC_TYPE_MEETTING but
            /// series_json.meeting_name is blank, e.g. "CP" with no meeting name.
            /// </summary>
            public static Item DocType() => new Item("DocType", "doc_type") { Self = true, Data = new List<Rule>
            {
                new Rule("Non-Doctype") { Stat = State.Error, Memo = "不正确的类型，标准类型#<A>DOC_TYPE_VALUES#的之外值", Func = (string v, Internal.MemoryRecord r, string k) => DOC_TYPE_VALUES.Contains(v) ? State.Normal : State.Error },
                new Rule("Non-Meeting") { Stat = State.Error, Memo = "标引为会议相关类型 #<A>DOC_TYPE_MEETTING#，但缺少必要的会议名称", Func = (string v, Internal.MemoryRecord r, string k) => DOC_TYPE_MEETTING.Contains(v) && findValue(r, "series_json.meeting_name") == null ? State.Error : State.Normal }
            } };
            
            /// <summary>
            /// Self. A blank identifier passes; anything else must satisfy both REG_IDENTIFIER1 and
            /// REG_IDENTIFIER2.
            /// </summary>
            public static Item Identifier() => new Item("Identifier", "publish_json.identifier") { Self = true, Data = new List<Rule>
            {
                new Rule("Non-identifier") { Stat = State.Error, Memo = "错误的唯一标识格式", Func = (string v, Internal.MemoryRecord r, string k) => !realExist(v) || (REG_IDENTIFIER1.IsMatch(v) && REG_IDENTIFIER2.IsMatch(v)) ? State.Normal : State.Error }
            } };
            
            /// <summary>
            /// Self. Non-month errors on anything but "0" to "12", including blank. Mis-month
            /// errors when the month converts to 0 while a publish time exists. Dis-seasons maps a
            /// season found in the publish time to a month: "Fall 2015" gives 9, so month "10"
            /// warns. Dis-abbrmonth does the same with month names: "Mar 2016" with month "4" is an
            /// error. Dis-publishtime applies only to letter-free publish times: "2016-03" becomes
            /// "*-03" after the year is replaced, and the month must occur in it as a substring, so
            /// "3" passes and "4" errors.
            /// </summary>
            public static Item Month() => new Item("Month", "publish_json.month") { Self = true, Data = new List<Rule>
            {
                new Rule("Non-month") { Stat = State.Error, Memo = "错误的月份格式", Func = (string v, Internal.MemoryRecord r, string k) => REG_MUST_MONTH.IsMatch(v) ? State.Normal : State.Error },
                new Rule("Mis-month") { Stat = State.Error, Memo = "月份漏标", Func = (string v, Internal.MemoryRecord r, string k) => v.ToInt32() == 0 && findExist(r, "publish_json.publish_time") ? State.Error : State.Normal },
                new Rule("Dis-seasons") { Stat = State.Warning, Memo = "与PublishTime/Seasons不一致", Func = (string v, Internal.MemoryRecord r, string k) => findMatch(r, "publish_json.publish_time", REG_SEASONS) is string text && DIC_SEASONS[text.ToUpper()] != v.ToInt32() ? State.Warning : State.Normal },
                new Rule("Dis-abbrmonth") { Stat = State.Error, Memo = "与PublishTime/Abbrmonth不一致", Func = (string v, Internal.MemoryRecord r, string k) => findMatch(r, "publish_json.publish_time", REG_MONTHS) is { } text && DIC_MONTHS[text.ToUpper()] != v.ToInt32() ? State.Error : State.Normal },
                new Rule("Dis-publishtime") { Stat = State.Error, Memo = "与PublishTime/Digital不一致", Func = (string v, Internal.MemoryRecord r, string k) => findMatch(r, "publish_json.publish_time", REG_DIGITAL_DATE) is { } text && REG_FIND_YEAR.Replace(text, "*").IndexOf(v) == -1 ? State.Error : State.Normal }
            } };
            
            /// <summary>
            /// Self. Non-year needs a full 1900-2099 year, and Out-range warns outside 1960 through
            /// the current year from the system clock. Dis-publishtime warns, and Dis-meetingname
            /// errors, when the first year found in the publish time or the meeting name differs
            /// from this value. A field that holds no year passes.
            /// </summary>
            public static Item Year() => new Item("Year", "publish_json.year") { Self = true, Data = new List<Rule>
            {
                new Rule("Non-year") { Stat = State.Error, Memo = "错误的年份格式", Func = (string v, Internal.MemoryRecord r, string k) => REG_MUST_YEAR.IsMatch(v) ? State.Normal : State.Error },
                new Rule("Out-range") { Stat = State.Warning, Memo = "年份不在合理的范围内(1961-Now)", Func = (string v, Internal.MemoryRecord r, string k) => v.ToInt32() >= 1960 && v.ToInt32() <= DateTime.Now.Year ? State.Normal : State.Warning },
                new Rule("Dis-publishtime") { Stat = State.Warning, Memo = "与PublishTime字段不一致", Func = (string v, Internal.MemoryRecord r, string k) => findYear(r, "publish_json.publish_time") is { } text && text != v ? State.Warning : State.Normal },
                new Rule("Dis-meetingname") { Stat = State.Error, Memo = "与MeetingName字段不一致", Func = (string v, Internal.MemoryRecord r, string k) => findYear(r, "series_json.meeting_name") is { } text && text != v ? State.Error : State.Normal }
            } };
            
            /// <summary>
            /// Self and explicitly enabled. The value must be digits only and from 1 to 9, so ""
            /// and "10" are errors.
            /// </summary>
            public static Item MirrorQuality() => new Item("Mirror Quality", "evaluation_json.mirror_quality") { Enable = true, Self = true, Data = new List<Rule>
            {
                new Rule("镜像等级") { Stat = State.Error, Memo = "镜像等级范围仅限1-9级", Func = (string v, Internal.MemoryRecord r, string k) => REG_MUST_INTEGER.IsMatch(v) && v.ToInt32() >= 1 && v.ToInt32() <= 9 ? State.Normal : State.Error }
            } };
            
            /// <summary>
            /// Self, so none of the global rules run. Only leading or trailing whitespace and
            /// unmapped punctuation (errors) and reference headings (a warning) are checked.
            /// </summary>
            public static Item Reference() => new Item("Reference", "fulltext_json.reference") { Self = true, Data = new List<Rule>
            {
                Specified.EdgeInvisibles(State.Error),
                Specified.IStringMappingPunctuation(State.Error),
                new Rule("Ban-reference") { Stat = State.Warning, Memo = "Reference 不应出现的单词 #<R>" + REG_REFERENCE?.ToString() + "#", Func  = (string v, Internal.MemoryRecord r, string k) => REG_REFERENCE.IsMatch(v) ? State.Warning : State.Normal }
            } };
            
            /// <summary>
            /// Applied to every Item that is not Self, unless the Item has a rule with the same
            /// name. All are enabled and created with global set. The bracket rule skips key
            /// "description" and strips paired groups first, so only unmatched or nested brackets
            /// fail.
            /// </summary>
            public static List<Rule> Globals() => new List<Rule>()
            {
                Specified.InvalidCharacter(State.Error, true, true),
                Specified.InvalidInvisible(State.Error, true, true),
                Specified.IncludeQuestion(State.Error, true, true),
                Specified.IncludeU2032(State.Error, true, true),
                Specified.FormatDouhao(State.Warning, true, true),
                Specified.FormatFenhao(State.Warning, true, true),
                Specified.FormatMaohao(State.Warning, true, true),
                Specified.FormatDouhaoEx(State.Error, true, true),
                Specified.FormatFenhaoEx(State.Error, true, true),
                Specified.FormatMaohaoEx(State.Error, true, true),
                Specified.FirstLower(State.Warning, true, true),
                Specified.FullWidthPunctuation(State.Error, true, true),
                Specified.MultiPunctuation(State.Warning, true, true),
                Specified.MultiPunctuationEx(State.Error, true, true),
                Specified.EdgeInvisibles(State.Error, true, true),
                Specified.IStringMappingPunctuation(State.Error, true, true),
                new Rule("括号对称", State.Error, true, true) { Memo = "内容中包含括号非对称或括号嵌套(摘要除外)", Func = (string v, Internal.MemoryRecord r, string k) => k!= "description" && REG_PARENTHESES.IsMatch( REG_PARENTHESES_BLOCK.Replace(v ?? "", "")) ? State.Error : State.Normal },
                new Rule("Hed-Incorrect", State.Error, true, true) { Memo = "第一个字符是非预期的 #<R>" + REG_HED_INCORRECT?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_HED_INCORRECT.IsMatch(v ?? "") ? State.Error : State.Normal },
            };
            
            /// <summary>
            /// A blank meeting name always passes both rules. Otherwise, doc_type must be in
            /// DOC_TYPE_MEETTING (a missing doc_type fails), and at least one of
            /// publish_json.publish_time or location must be filled.
            /// </summary>
            public static Item MeetingName() => new Item("Meeting Name", "series_json.meeting_name") { Data = new List<Rule>
            {
                new Rule("Non-Meeting-Type") { Stat = State.Error, Memo = "非会议相关类型#<A>DOC_TYPE_MEETTING#但是标引了会议名称", Func = (string v, Internal.MemoryRecord r, string k) => string.IsNullOrWhiteSpace(v) || DOC_TYPE_MEETTING.Contains(findValue(r, "doc_type")) ? State.Normal : State.Error },
                new Rule("时间地点") { Stat = State.Error, Memo = "会议的时间和地点同时为空", Func = (string v, Internal.MemoryRecord r, string k) => string.IsNullOrWhiteSpace(v) || findExist(r, "publish_json.publish_time") || findExist(r, "location") ? State.Normal : State.Error }
            } };
            
            /// <summary>
            /// Has no own rules, so only the global rules apply.
            /// </summary>
            public static Item SpecialNo() => new Item("SpecialNo", "series_json.special_no") { Data = new List<Rule>() };
            
            /// <summary>
            /// Warns when the issue holds any non-digit, and blank passes: "3" passes, while "3-4"
            /// warns.
            /// </summary>
            public static Item Issue() => new Item("Issue", "series_json.issue") { Data = new List<Rule>
            {
                new Rule("Non-Numeric") { Stat = State.Warning, Func = (string v, Internal.MemoryRecord r, string k) => REG_NON_INTEGER.IsMatch(v) ? State.Warning : State.Normal }
            } };
            
            /// <summary>
            /// Applies the same check as Issue, to the volume.
            /// </summary>
            public static Item Vol() => new Item("Vol", "series_json.vol") { Data = new List<Rule>
            {
                new Rule("Non-Numeric") { Stat = State.Warning, Func = (string v, Internal.MemoryRecord r, string k) => REG_NON_INTEGER.IsMatch(v) ? State.Warning : State.Normal }
            } };
            
            /// <summary>
            /// Has no own rules, so only the global rules apply.
            /// </summary>
            public static Item SeriesName() => new Item("Series Name", "series_json.series_name") { Data = new List<Rule>() };
            
            /// <summary>
            /// 四大版商 errors when the name mentions any of four publishers, in any case. 漏填出版社 errors
            /// on a blank name for doc_types in DOC_TYPE_PUBLISHER. 预发表的 errors on a filled name
            /// when doc_type contains "EP" anywhere, e.g. "JA; EP".
            /// </summary>
            public static Item Publisher() => new Item("Publisher", "publish_json.publisher_name") { Data = new List<Rule>
            {
                new Rule("四大版商") { Stat = State.Error, Func = (string v, Internal.MemoryRecord r, string k) => Regex.IsMatch(v, "(Elsevier|Wiley|Springer|Blackwell)", RegexOptions.IgnoreCase) ? State.Error : State.Normal },
                new Rule("漏填出版社") { Stat = State.Error, Func = (string v, Internal.MemoryRecord r, string k) => string.IsNullOrWhiteSpace(v) && DOC_TYPE_PUBLISHER.Contains(findValue(r, "doc_type")) ? State.Error : State.Normal },
                new Rule("预发表的") { Stat = State.Error, Func = (string v, Internal.MemoryRecord r, string k) => string.IsNullOrWhiteSpace(v) || (findValue(r, "doc_type") ?? "").IndexOf("EP") < 0 ? State.Normal : State.Error }
            } };
            
            /// <summary>
            /// The two rules named "Location" error on ",," (spaces allowed between), ";", "_" or
            /// "^". Block-length splits the value on commas and warns when any block has fewer than
            /// two letters once non-letters are removed: "Paris, 75, France" warns on "75".
            /// </summary>
            public static Item Location() => new Item("Location", "location") { Data = new List<Rule>
            {
                Specified.NumberInclude(State.Error),
                Specified.IncludeSemicolon(State.Error),
                Specified.CountryValidate(State.Error),
                Specified.CountryDuplicate(),
                new Rule("Location") { Stat = State.Error, Func = (string v, Internal.MemoryRecord r, string k) => Regex.IsMatch(v ?? "", "(,\\s*,|;)") ? State.Error : State.Normal },
                new Rule("Location") { Stat = State.Error, Func = (string v, Internal.MemoryRecord r, string k) => Regex.IsMatch(v ?? "", "[_\\^]") ? State.Error : State.Normal },
                new Rule("Block-length") { Stat = State.Warning, Memo = "部分内容块可识别的内容太少", Func = (string v, Internal.MemoryRecord r, string k) => v.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(w => REG_NON_ALPHABET.Replace(w, "").Length < 2).Any() ? State.Warning : State.Normal }
            } };
            
            /// <summary>
            /// Overrides two globals by name. IncludeU2032 drops to a warning, and "Hed-lowercase"
            /// is replaced by a disabled copy, so lowercase starts are not checked at all. Digits
            /// warn, and trailing separators are errors.
            /// </summary>
            public static Item Subject() => new Item("Subject", "subject") { Data = new List<Rule>
            {
                Specified.NumberInclude(),
                Specified.IncludeU2032(),
                Specified.FirstLower(State.Warning, false),
                Specified.Endbreak(State.Error),
                new Rule("错误特征", State.Error) { Memo = "包含“?”“!”，连续的间隔符“,”“;”，各种杠“\\/-”之后有空格,以及“;”后面直接是“'\"([{” #<R>" + REG_KEY_FORMAT?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_KEY_FORMAT.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Ban-Subject", State.Warning) { Memo = "Subject不应出现的单词 #<R>" + REG_KEY_BANLIST?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_KEY_BANLIST.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("可疑特征", State.Warning) { Memo = "关键词包含“,”“.”“\\”“/”“-”或“;”之后非空格 #<R>" + REG_KEY_WARNING?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_KEY_WARNING.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("希腊字母", State.Warning) { Memo = "希腊字母名称 #<R>" + REG_GREEK_ALPHABET.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_GREEK_ALPHABET.IsMatch(v) ? State.Warning : State.Normal }
            } };
            
            /// <summary>
            /// Self, so this list replaces the globals. InvalidInvisible here still exempts
            /// doc_types containing "SL". Automatic Feature warns only when the text has "^", "_"
            /// or "$" and the source matches an automatic source, e.g. an "arXiv" source with
            /// "x_1".
            /// </summary>
            public static Item Description() => new Item("Description", "description") { Self = true, Data = new List<Rule>
            {
                Specified.InvalidCharacter(State.Error),
                Specified.InvalidInvisible(State.Error),
                Specified.Endbreak(State.Error),
                Specified.EdgeInvisibles(State.Error),
                Specified.FullWidthPunctuation(State.Error),
                new Rule("Ocr-warnig", State.Warning) { Memo = "OCR可疑字符问号和叹号 #<R>" + REG_OCR_WARNING?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_OCR_WARNING.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("Ban-Description", State.Warning) { Memo = "Description不应出现的单词 #<R>" + REG_DES_BANLIST?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_DES_BANLIST.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("Ban-Subject", State.Warning) { Memo = "Subject不应出现的单词 #<R>" + REG_KEY_BANLIST?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_KEY_BANLIST.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("Automatic Feature", State.Warning) { Memo = "自动化采集的可疑错误 #<R>" + REG_DES_AUTOMATIC_FEATURE?.ToString() + "# #<R>" + REG_DES_AUTOMATIC_SOURCES?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_DES_AUTOMATIC_FEATURE.IsMatch(v) && findMatched(r, "source_json.source", REG_DES_AUTOMATIC_SOURCES) ? State.Warning : State.Normal }
            } };
            
            /// <summary>
            /// i must be 0, 1 or 2. Non-pairs errors when this name is blank but organ i is filled.
            /// Non-included errors when a filled name is not a case-sensitive substring of organ i.
            /// Non-absolutely errors when the name contains "university" but organ i does not.
            /// Err-format errors on any ";" as well as on REG_ORGAN_FORMAT matches.
            /// </summary>
            public static Item OrganName(int i) => new Item("OrganName" + (i + 1), LIST_ORGANAMES[i]) { Data = new List<Rule>
            {
                Specified.NumberInclude(),
                Specified.Endbreak(State.Error),
                Specified.WordIncomplete(State.Error),
                Specified.WordSingle(),
                Specified.OrganBanlist(State.Error),
                new Rule("Err-format") { Stat = State.Error, Memo = "机构名称错误的格式或者不可接受的字符 #<R>" + REG_ORGAN_FORMAT?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => !v.Contains(";") && !REG_ORGAN_FORMAT.IsMatch(v) ? State.Normal : State.Error },
                new Rule("Err-jobs") { Stat = State.Error, Memo = "包含职位相关信息 #<R>" + REG_ORGAN_JOB_ERROR?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_JOB_ERROR.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Non-pairs") { Stat = State.Error, Memo = "机构与机构名不成对", Func = (string v, Internal.MemoryRecord r, string k) => realExist(v) || !findExist(r, LIST_ORGANS[i]) ? State.Normal : State.Error },
                new Rule("单词粘连") { Stat = State.Error, Memo = "机构相关的粘连情形 #<R>" + REG_ORGAN_CONNECTED?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_CONNECTED.IsMatch(v) ? State.Error : State.Normal },
                new Rule("可疑单词") { Stat = State.Warning, Memo = "机构相关的可疑单词 #<R>" + REG_ORGAN_WARNING?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_WARNING.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("重点检查") { Stat = State.Warning, Memo = "需要重点检查的机构 #<R>" + REG_ORGAN_IMPORTANT?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_IMPORTANT.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("Non-included") { Stat = State.Error, Memo = "对应的机构不包含机构名", Func = (string v, Internal.MemoryRecord r, string k) => realExist(v) && !(findValue(r, LIST_ORGANS[i]) ?? "").Contains(v) ? State.Error : State.Normal },
                new Rule("Non-absolutely") { Stat = State.Error, Memo = "机构名错误 #<R>" + REG_ORGAN_ABSOLUTELY?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_ABSOLUTELY.IsMatch(v) && findMatch(r, LIST_ORGANS[i], REG_ORGAN_ABSOLUTELY) == null ? State.Error : State.Normal }
            } };
            
            /// <summary>
            /// i must be 0, 1 or 2. The checks mirror OrganName's, applied to the organ itself.
            /// Non-pairs here errors when the organ is blank but organ name i is filled. A ";"
            /// followed by a space passes here, since only REG_ORGAN_FORMAT is tested.
            /// </summary>
            public static Item Organ(int i) => new Item("Organ" + (i + 1), LIST_ORGANS[i]) { Data = new List<Rule>
            {
                Specified.NumberInclude(),
                Specified.Endbreak(State.Error),
                Specified.WordIncomplete(State.Error),
                Specified.WordSingle(),
                Specified.OrganBanlist(State.Error),
                new Rule("Err-format") { Stat = State.Error, Memo = "机构错误的格式或者不可接受的字符 #<R>" + REG_ORGAN_FORMAT?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_FORMAT.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Err-jobs") { Stat = State.Error, Memo = "包含职位相关信息 #<R>" + REG_ORGAN_JOB_ERROR?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_JOB_ERROR.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Non-pairs") { Stat = State.Error, Memo = "机构与机构名不成对", Func = (string v, Internal.MemoryRecord r, string k) => realExist(v) || !findExist(r, LIST_ORGANAMES[i]) ? State.Normal : State.Error },
                new Rule("单词粘连") { Stat = State.Error, Memo = "机构相关的粘连情形 #<R>" + REG_ORGAN_CONNECTED?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_CONNECTED.IsMatch(v) ? State.Error : State.Normal },
                new Rule("可疑单词") { Stat = State.Warning, Memo = "机构相关的可疑单词 #<R>" + REG_ORGAN_WARNING?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_WARNING.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("重点检查") { Stat = State.Warning, Memo = "需要重点检查的机构 #<R>" + REG_ORGAN_IMPORTANT?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_IMPORTANT.IsMatch(v) ? State.Warning : State.Normal }
            } };
            
            /// <summary>
            /// Non-Datetime errors on a filled value that has no 19xx/20xx year. Dis-meetingname
            /// errors when the meeting name has a year that is not a substring of a filled publish
            /// time, e.g. meeting "Conf 2016" with "May 2015".
            /// </summary>
            public static Item PublishTime() => new Item("Publish Time", "publish_json.publish_time") { Data = new List<Rule>
            {
                Specified.IncludeSemicolon(State.Error),
                new Rule("Non-Datetime") { Stat = State.Error, Memo = "时间结构缺失年份", Func = (string v, Internal.MemoryRecord r, string k) => !string.IsNullOrWhiteSpace(v) && !REG_FIND_YEAR.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Alphanumeric") { Stat = State.Error, Memo = "字母数字相连#<R>" + REG_ALPHANUMERIC?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ALPHANUMERIC.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Dis-meetingname") { Stat = State.Error, Memo = "与会议名称中的年份信息不一致", Func = (string v, Internal.MemoryRecord r, string k) => realExist(v) && findYear(r, "series_json.meeting_name") is { } text && !v.Contains(text) ? State.Error : State.Normal }
            } };
            
            /// <summary>
            /// Title's own IncludeQuestion and IncludeU2032 share names with the globals, so "?"
            /// and "′" only warn for titles. Non-Author &amp; organ errors unless some author or
            /// organ slot is filled; the literal value "0" passes regardless.
            /// </summary>
            public static Item Title() => new Item("Title", "title") { Data = new List<Rule>
            {
                Specified.NumberInclude(),
                Specified.IncludeQuestion(),
                Specified.IncludeU2032(),
                new Rule("可疑字符") { Stat = State.Warning, Memo = "检测可疑指定的可疑字符 #<R>" + REG_TITLE.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_TITLE.IsMatch(v) ? State.Warning : State.Normal },
                new Rule("Non-English") { Stat = State.Warning, Memo = "非英文的单词特征 #<R>" + REG_NON_ENGLISH.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_NON_ENGLISH.IsMatch(v)? State.Warning : State.Normal },
                new Rule("希腊字母") { Stat = State.Warning, Memo = "希腊字母名称 #<R>" + REG_GREEK_ALPHABET.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_GREEK_ALPHABET.IsMatch(v)? State.Warning : State.Normal },
                new Rule("Non-Author & organ") { Stat = State.Error, Memo = "无任何作者和机构信息", Func = (string v, Internal.MemoryRecord r, string k) => v == "0"|| findAnyone(r, LIST_AUTHOR) || findAnyone(r, LIST_ORGANS) ? State.Normal : State.Error },
            } };
            
            /// <summary>
            /// i must be 0, 1 or 2, and FirstLower here overrides the global as an error. Skipped
            /// errors when this slot is blank but a later author slot is filled. Duplicated
            /// compares a filled value with each earlier slot after trimming and lower-casing, so
            /// Author(1) " smith" duplicates Author(0) "Smith".
            /// </summary>
            public static Item Author(int i) => new Item("Author" + (i + 1), LIST_AUTHOR[i]) { Data = new List<Rule>
            {
                Specified.NumberInclude(State.Error),
                Specified.FirstLower(State.Error),
                Specified.Endbreak(State.Error),
                new Rule("Prefixed") { Stat = State.Error, Memo = "包含人称前缀修饰 #<R>" + REG_AUTHOR_PREFIX?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_AUTHOR_PREFIX.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Err-format") { Stat = State.Error, Memo = "作者格式错误或不可收受的字符 #<R>" + REG_AUTHOR?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_AUTHOR.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Skipped") { Stat = State.Error, Memo = "作者必须依次填充，不能有空位", Func = (string v, Internal.MemoryRecord r, string k) => string.IsNullOrWhiteSpace(v) && LIST_AUTHOR.Skip(i + 1).Any(a => findExist(r, a)) ? State.Error : State.Normal },
                new Rule("Duplicated") { Stat = State.Error, Memo = "与前面的作者重复", Func = (string v, Internal.MemoryRecord r, string k) => string.IsNullOrWhiteSpace(v) || !LIST_AUTHOR.Take(i).Any( _ => findValue(r, _) is string a && realEquals(v, a)) ? State.Normal : State.Error },
                new Rule("Non-confidences") { Stat = State.Warning, Memo = "不可信的字符 #<R>" + REG_AUTHOR_WARNINGS + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_AUTHOR_WARNINGS.IsMatch(v) ? State.Warning : State.Normal }
            } };
            
            /// <summary>
            /// Self, and i must be 0, 1 or 2. A blank email passes all three rules. A filled one
            /// must match REG_MUST_EMAIL, and author i must be filled.
            /// </summary>
            public static Item Email(int i) => new Item("Email" + (i + 1), LIST_EMAILS[i]) { Self = true, Data = new List<Rule>
            {
                new Rule("Non-email/Err-format") { Stat = State.Error, Memo = "无法通过邮箱的格式检测", Func = (string v, Internal.MemoryRecord r, string k) => realExist(v) && !REG_MUST_EMAIL.IsMatch(v) ? State.Error : State.Normal },
                new Rule("Non-owner") { Stat = State.Error, Memo = "没有对应的作者", Func = (string v, Internal.MemoryRecord r, string k) => realExist(v) && !findExist(r,LIST_AUTHOR[i]) ? State.Error : State.Normal },
                new Rule("Duplicated") { Stat = State.Error, Memo = "重复的邮箱地址", Func = (string v, Internal.MemoryRecord r, string k) => {
                    if (realExist(v))
                    {
                        string[] array = (v+";"+ string.Join(";", LIST_EMAILS.Take(i).Select((string s) => findValue(r, s)))).ToLower().Split(new string[] { ";", " " }, StringSplitOptions.RemoveEmptyEntries);
                        // Any address that appears twice, including twice within this value alone,
                        // makes the rule fail.
                        bool duplicated = array.GroupBy((string g) => g).Any((IGrouping<string, string> a) => a.Count() > 1);
                        return duplicated ? State.Error : State.Normal;
                    }
                    else
                    {
                        return State.Normal;
                    }
                }}
            } };

            /// <summary>
            /// Not Self, so the globals apply too. Contains("bachelor") errors on that word in any
            /// case.
            /// </summary>
            public static Item Degree() => new Item("Degree", "dissertation_json.degree") { Self = false, Data = new List<Rule>
            {
                Specified.Contains("bachelor", State.Error),
                new Rule("degree-doc-type") { Stat = State.Error, Func = (string v, Internal.MemoryRecord r, string k) => {
                    string doc_type= findValue(r, "doc_type");
                    // These are lower-case substring tests: "Master" contains "mas" and needs
                    // doc_type "MD", and "Doctor" contains "doc" and needs "PD". A missing
                    // doc_type fails either test.
                    if (v.ToLower().Contains("mas") && doc_type != "MD") { return State.Error; }
                    if (v.ToLower().Contains("doc") && doc_type != "PD") { return State.Error; }
                    return State.Normal;
                } }
            } };

            /// <summary>
            /// LengthMin(1) warns on an empty tutor, and more than two semicolons is an error.
            /// </summary>
            public static Item Tutor() => new Item("Tutor", "dissertation_json.tutor") { Self = false, Data = new List<Rule>
            {
                Specified.LengthMin(1),
                new Rule("Char-fenhao-max-2") { Stat = State.Error, Memo = "分号最多允许出现2次", Func =(string v, Internal.MemoryRecord r, string k) => (v.Where(w => w == ';').Count() > 2 ? State.Error : State.Normal) }
            } };

            /// <summary>
            /// Only an empty value is flagged, as a warning.
            /// </summary>
            public static Item Major() => new Item("Major", "dissertation_json.major") { Self = false, Data = new List<Rule>
            {
                Specified.LengthMin(1)
            } };
            /// <summary>
            /// Self. The code must be exactly six digits: longer is an error, shorter a warning,
            /// and any non-digit an error. An empty value only warns, since NumberOnly accepts "".
            /// </summary>
            public static Item XekeCode() => new Item("XekeCode", "dissertation_json.xk_cn") { Self = true, Data = new List<Rule>
            {
                Specified.LengthMax(6, State.Error),
                Specified.LengthMin(6),
                Specified.NumberOnly(State.Error)
            } };

            /// <summary>
            /// Warns when the department contains "center" or "institute" in any case.
            /// </summary>
            public static Item Department(int i) => new Item("Department" + (i + 1), LIST_DEPARTMENTS[i]) { Self = false, Data = new List<Rule>
            {
                Specified.Contains("center|institute".Split('|'))
            } };
            /// <summary>
            /// Digits warn. For the first school only, a filled name must appear,
            /// case-insensitively, inside author_json[0].organ, or the rule errors; schools 2 and 3
            /// always pass this rule.
            /// </summary>
            public static Item School(int i) => new Item("School" + (i + 1), LIST_SCHOOLS[i]) { Self = false, Data = new List<Rule>
            {
                Specified.NumberInclude(),
                new Rule("school -*- organ") { Stat = State.Error, Func = (string v, Internal.MemoryRecord r, string k) =>
                {
                    if(i == 0 && !string.IsNullOrWhiteSpace(v) && !(findValue(r,"author_json[0].organ") ?? "").ToLower().Contains(v.ToLower()))
                    {
                        return State.Error;
                    }

                    return State.Normal;
                }}
            } };
        }

        /// <summary>
        /// Reusable Rule factories. Each returns a new Rule whose Func yields the given state on a
        /// hit and Normal otherwise.
        /// </summary>
        public static class Specified
        {
            /// <summary>
            /// 最大值（字符长度）
            /// </summary>
            public static Rule LengthMax(int length, State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags values longer than length characters.
                return new Rule("LengthMax", state, enable, global) { Memo = "Max-Length-" + length, Func = (string v, Internal.MemoryRecord r, string k) => v.Length > length ? state : State.Normal };
            }

            /// <summary>
            /// 最小值（字符长度）
            /// </summary>
            public static Rule LengthMin(int length, State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags values shorter than length, so LengthMin(1) flags only "".
                return new Rule("LengthMin", state, enable, global) { Memo = "Min-Length-" + length, Func = (string v, Internal.MemoryRecord r, string k) => v.Length < length ? state : State.Normal };
            }

            /// <summary>
            /// 指定长度（字符长度）
            /// </summary>
            public static Rule LengthEqual(int length, State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags any length other than length. Its Name is "LengthMin", the same as
                // LengthMin's, and rule merging compares by Name.
                return new Rule("LengthMin", state, enable, global) { Memo = "Equal-Length-" + length, Func = (string v, Internal.MemoryRecord r, string k) => v.Length != length ? state : State.Normal };
            }

            /// <summary>
            /// 机构不可以出现的字符
            /// </summary>
            public static Rule OrganBanlist(State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags any character from REG_ORGAN_BAN_LIST.
                return new Rule("organ-ban-list", state, enable, global) { Memo = "机构禁止的字符#<R>" + REG_ORGAN_BAN_LIST + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_ORGAN_BAN_LIST.IsMatch(v) ? state : State.Normal };
            }

            /// <summary>
            /// 未整理的标点符号
            /// </summary>
            public static Rule IStringMappingPunctuation(State state = State.Warning, bool enable = true, bool global = false)
            {
                // The pattern comes from IStringMapping.Punctuation; this rule only reports a
                // match.
                return new Rule("Chinese-Punctuation", state, enable, global) { Memo = "包含未整理的中文字符 #<B>IString:Mpping:Punctuation#", Func = (string v, Internal.MemoryRecord r, string k) => IStringMapping.Punctuation.Regex.IsMatch(v) ? state : State.Normal };
            }

            /// <summary>
            /// 指定的国家系缩写
            /// </summary>
            public static Rule CountryValidate(State state = State.Warning)
            {
                // Returns Normal when Country.Validate accepts the value, and the given state
                // otherwise.
                return new Rule("Inc-country-abbr", state) { Memo = "错误的国家名称或格式 #<F>Country.Searching(location)#", Func = (string v, Internal.MemoryRecord r, string k) => Country.Validate(v) ? State.Normal : state };
            }

            /// <summary>
            /// 指定重复的国家缩写检测
            /// </summary>
            public static Rule CountryDuplicate(State state = State.Warning)
            {
                // Flags values for which Country.Searching returns more than 1.
                return new Rule("Mult-country-abbr", state) { Memo = "多次的国家缩写出现 #<F>Country.Validate(location)#", Func = (string v, Internal.MemoryRecord r, string k) => Country.Searching(v) > 1 ? state : State.Normal };
            }

            /// <summary>
            /// 指定包含
            /// </summary>
            public static Rule Contains(string word, State state = State.Warning, bool enable = true, bool global = false)
            {
                // Wraps the array overload for a single word.
                return Contains(new string[] { word }, state, enable, global);
            }

            /// <summary>
            /// 指定包含
            /// </summary>
            public static Rule Contains(string[] words, State state = State.Warning, bool enable = true, bool global = false)
            {
                // A case-insensitive substring test: any word found anywhere flags the value, so
                // "center" also hits "Epicenter".
                return new Rule("Contains-words", state, enable, global) { Memo = "Contains-words\r\n\r\n" + string.Join("|", words), Func = (string v, Internal.MemoryRecord r, string k) => words.Where(w => v.ToLower().Contains(w.ToLower())).Any() ? state : State.Normal };
            }

            /// <summary>
            /// 机构单词不完整
            /// </summary>
            public static Rule WordIncomplete(State state = State.Warning)
            {
                // Flags truncated stems per REG_WORD_INCOMPLETE.
                return new Rule("Word Incomplete", state) { Memo = "机构相关单词不完整 #<R>" + REG_WORD_INCOMPLETE?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_WORD_INCOMPLETE.IsMatch(v) ? state : State.Normal };
            }

            /// <summary>
            /// 单个字母单词
            /// </summary>
            public static Rule WordSingle(State state = State.Warning)
            {
                // Flags any standalone single letter per REG_WORD_SINGLE.
                return new Rule("Word Single", state) { Memo = "内容包含单个字母的单词 #<R>" + REG_WORD_SINGLE?.ToString() + "#", Func = (string v, Internal.MemoryRecord r, string k) => REG_WORD_SINGLE.IsMatch(v) ? state : State.Normal };
            }

            /// <summary>
            /// 首尾不可见字符
            /// </summary>
            public static Rule EdgeInvisibles(State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags any leading or trailing whitespace, e.g. "Title " or a tab before "Title".
                return new Rule("edge-invisibles", state, enable, global)
                {
                    Memo = "首尾有不可见字符" + REG_EDGE_INVISIBLES?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_EDGE_INVISIBLES.IsMatch(v) ? state : State.Normal
                };
            }

            /// <summary>
            /// Flags a comma squeezed between non-spaces.
            /// </summary>
            public static Rule FormatDouhao(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("format-douhao", state, enable, global)
                {
                    Memo = "逗号格式错误 #<R>" + REG_FORMAT_DOUHAO?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_FORMAT_DOUHAO.IsMatch(v) ? state : State.Normal
                };
            }
            /// <summary>
            /// Flags a colon squeezed between non-spaces.
            /// </summary>
            public static Rule FormatMaohao(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("format-maohao", state, enable, global)
                {
                    Memo = "冒号格式错误 #<R>" + REG_FORMAT_MAOHAO?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_FORMAT_MAOHAO.IsMatch(v) ? state : State.Normal
                };
            }
            /// <summary>
            /// Flags a semicolon squeezed between non-spaces.
            /// </summary>
            public static Rule FormatFenhao(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("format-fenhao", state, enable, global)
                {
                    Memo = "分号格式错误 #<R>" + REG_FORMAT_FENHAO?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_FORMAT_FENHAO.IsMatch(v) ? state : State.Normal
                };
            }
            /// <summary>
            /// Flags a comma with nothing or whitespace before it, or with nothing after it.
            /// </summary>
            public static Rule FormatDouhaoEx(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("format-douhao-ex", state, enable, global)
                {
                    Memo = "逗号格式错误 #<R>" + REG_FORMAT_DOUHAO_EX?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_FORMAT_DOUHAO_EX.IsMatch(v) ? state : State.Normal
                };
            }
            /// <summary>
            /// Flags a colon in the same positions as FormatDouhaoEx.
            /// </summary>
            public static Rule FormatMaohaoEx(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("format-maohao-ex", state, enable, global)
                {
                    Memo = "冒号格式错误 #<R>" + REG_FORMAT_MAOHAO_EX?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_FORMAT_MAOHAO_EX.IsMatch(v) ? state : State.Normal
                };
            }
            /// <summary>
            /// Flags a semicolon in the same positions as FormatDouhaoEx.
            /// </summary>
            public static Rule FormatFenhaoEx(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("format-fenhao-ex", state, enable, global)
                {
                    Memo = "分号格式错误 #<R>" + REG_FORMAT_FENHAO_EX?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_FORMAT_FENHAO_EX.IsMatch(v) ? state : State.Normal
                };
            }

            /// <summary>
            /// A plain substring test for "?".
            /// </summary>
            public static Rule IncludeQuestion(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("Inc-question", state, enable, global)
                {
                    Memo = "包含问号",
                    Func = (string v, Internal.MemoryRecord r, string k) => v.Contains("?") ? state : State.Normal
                };
            }

            /// <summary>
            /// A plain substring test for ";".
            /// </summary>
            public static Rule IncludeSemicolon(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("Inc-semicolon", state, enable, global)
                {
                    Memo = "包含分号",
                    Func = (string v, Internal.MemoryRecord r, string k) => v.Contains(";") ? state : State.Normal
                };
            }
            /// <summary>
            /// A plain substring test for the prime character U+2032.
            /// </summary>
            public static Rule IncludeU2032(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("Unicode 2032 (′)", state, enable, global)
                {
                    Memo = "包含特殊字符(′)",
                    Func = (string v, Internal.MemoryRecord r, string k) => v.Contains("′") ? state : State.Normal
                };
            }


            /// <summary>
            /// Flags the characters of REG_INVALID_CHARACTER.
            /// </summary>
            public static Rule InvalidCharacter(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("Invalid Character", state, enable, global)
                {
                    Memo = "无效的非法字符 #<R>" + REG_INVALID_CHARACTER?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_INVALID_CHARACTER.IsMatch(v) ? state : State.Normal
                };
            }

            /// <summary>
            /// Flags CR, LF or tab, except for key "description" when the record's doc_type
            /// contains "SL". The exemption depends on the key passed in, not on the Item.
            /// </summary>
            public static Rule InvalidInvisible(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("Invalid Invisible", state, enable, global)
                {
                    Memo = "无效的不可见字符 #<R>" + REG_INVALID_INVISIBLE?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_INVALID_INVISIBLE.IsMatch(v) && !(k == "description" && (findValue(r, "doc_type")?.Contains("SL")??false)) ? state : State.Normal
                };
            }

            /// <summary>
            /// 开始符是小写字母
            /// </summary>
            public static Rule FirstLower(State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags a value that starts with a lowercase ASCII letter; a leading space hides
                // the letter from this rule.
                return new Rule("Hed-lowercase", state, enable, global)
                {
                    Memo = "第一个字符小写字母 #<R>" + REG_HED_LOWER?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_HED_LOWER.IsMatch(v) ? state : State.Normal
                };
            }

            /// <summary>
            /// 非正常的结尾字符
            /// </summary>
            public static Rule Endbreak(State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags values that end in a separator or an opening bracket per REG_ENDBREAK.
                return new Rule("End-break", state, enable, global)
                {
                    Memo = "尾部截断，错误的结尾字符 #<R>" + REG_ENDBREAK?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_ENDBREAK.IsMatch(v) ? state : State.Normal
                };
            }

            /// <summary>
            /// 样例
            /// </summary>
            public static Rule Sample(State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags any digit, using the shared SAMPLE regex.
                return new Rule("Sample", state, enable, global)
                {
                    Memo = "包含数字0-9 #<R>" + SAMPLE?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => SAMPLE.IsMatch(v) ? state : State.Normal
                };
            }

            /// <summary>
            /// 内容包含数字
            /// </summary>
            public static Rule NumberInclude(State state = State.Warning, bool enable = true, bool global = false)
            {
                // 0-9
                Regex regex = new Regex("\\d");
                // Each call builds its own regex, performing the same test as SAMPLE.
                return new Rule("Include-Number", state, enable, global)
                {
                    Memo = "包含数字",
                    Func = (string v, Internal.MemoryRecord r, string k) => regex.IsMatch(v) ? state : State.Normal
                };
            }

            /// <summary>
            /// 内容必须是纯数字
            /// </summary>
            public static Rule NumberOnly(State state = State.Warning, bool enable = true, bool global = false)
            {
                // The anchored pattern accepts the empty string, so "" passes, and only a value
                // with a non-digit fails.
                Regex regex = new Regex("^\\d*$");
                return new Rule("Only-Number", state, enable, global)
                {
                    Memo = "仅数字组成",
                    Func = (string v, Internal.MemoryRecord r, string k) => regex.IsMatch(v) ? State.Normal : state
                };
            }

            /// <summary>
            /// 多重符号
            /// </summary>
            public static Rule MultiPunctuationEx(State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags two "," or ";" in a row.
                return new Rule("Multi-Punctuation-Ex", state, enable, global)
                {
                    Memo = "过多的标点符号相连(Error) #<R>" + REG_MULTI_PUNCTUATION_EX?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_MULTI_PUNCTUATION_EX.IsMatch(v) ? state : State.Normal
                };
            }


            /// <summary>
            /// 多重符号
            /// </summary>
            public static Rule MultiPunctuation(State state = State.Warning, bool enable = true, bool global = false)
            {
                // Flags two marks from the wider punctuation set in a row.
                return new Rule("Multi-Punctuation", state, enable, global)
                {
                    Memo = "过多的标点符号相连 #<R>" + REG_MULTI_PUNCTUATION?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_MULTI_PUNCTUATION.IsMatch(v) ? state : State.Normal
                };
            }
            /// <summary>
            /// Flags any full-width punctuation character.
            /// </summary>
            public static Rule FullWidthPunctuation(State state = State.Warning, bool enable = true, bool global = false)
            {
                return new Rule("Full-Width-Punctuation", state, enable, global)
                {
                    Memo = "过多的标点符号相连 #<R>" + REG_FULL_WIDTH_PUNCTUATION?.ToString() + "#",
                    Func = (string v, Internal.MemoryRecord r, string k) => REG_FULL_WIDTH_PUNCTUATION.IsMatch(v) ? state : State.Normal
                };
            }

        }

        /// <summary>
        /// The signature that every rule's Func follows: the cell text, the row's record for
        /// cross-field lookups, and the Item key, which InvalidInvisible and the bracket rule
        /// branch on.
        /// </summary>
        public delegate State CheckFunc(string value, Internal.MemoryRecord record, string key);

        /// <summary>
        /// The order matters: Normal &lt; Warning &lt; Error numerically, and the Stat properties
        /// take the highest value as the worst outcome.
        /// </summary>
        public enum State
        {
            Normal,
            Warning,
            Error
        }

        /// <summary>
        /// Collects ItemResults; State is the worst of them, or Normal when the list is empty.
        /// </summary>
        public class Result
        {
            public List<ItemResult> Data = new List<ItemResult>();

            public State State => Data.OrderByDescending(o => o.Stat).FirstOrDefault()?.Stat ?? State.Normal;

            public Result Add(ItemResult itemResult)
            {
                Data.Add(itemResult);
                return this;
            }
        }

        /// <summary>
        /// The outcome for one Item: the results of its evaluated rules and the Item they came
        /// from.
        /// </summary>
        public class ItemResult
        {
            public Item Item { get; set; }

            public List<RuleResult> Data = new List<RuleResult>();

            /// <summary>
            /// The worst rule result by State order, or Normal when no rule was enabled.
            /// </summary>
            public State Stat => Data.OrderByDescending(o => o.Stat).FirstOrDefault()?.Stat ?? State.Normal;

            public ItemResult Add(RuleResult ruleResult)
            {
                Data.Add(ruleResult);
                return this;
            }

            public override string ToString()
            {
                // A numeric label derived from the state: Normal gives 9, Warning 8, Error 7.
                return (9 - (int)Stat).ToString();
            }
        }

        /// <summary>
        /// The outcome of one rule: the state its Func returned and the Rule that produced it.
        /// </summary>
        public class RuleResult
        {
            public RuleResult() { }

            public RuleResult(State stat, Rule rule)
            {
                Stat = stat;
                Rule = rule;
            }

            /// <summary>
            /// Only Normal counts as success; a warning is a failure here.
            /// </summary>
            public bool Success => Stat == State.Normal;

            public State Stat { get; set; }

            public Rule Rule { get; set; }

            public override string ToString()
            {
                // Dereferences Rule, so a RuleResult made with the parameterless constructor
                // throws here until Rule is set.
                return Stat.ToString() + " | " + Rule.ToString();
            }
        }

        /// <summary>
        /// One checked field. Key addresses the value (a FieldGridItem name or a sub-item key),
        /// Name labels it, and Data holds its own rules.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// Leaves Enable false and Data null. Such an Item is skipped while disabled, and it
            /// must get Data before it is enabled, since evaluation does not null-check Data.
            /// </summary>
            public Item() { }

            /// <summary>
            /// Enabled by default; Data still has to be assigned.
            /// </summary>
            public Item(string name, string key, bool enable = true)
            {
                Name = name;
                Key = key;
                Enable = enable;
            }

            public string Name { get; set; }

            public string Key { get; set; }

            public bool Enable { get; set; }

            /// <summary>
            /// When true, the global rules are not applied to this Item at all.
            /// </summary>
            public bool Self { get; set; }


            /// <summary>
            /// The Item's own rules; their Names decide which global rules they replace.
            /// </summary>
            public List<Rule> Data { get; set; }
        }

        /// <summary>
        /// One check: Func computes the state, Stat is the declared severity, and Memo is the
        /// description text.
        /// </summary>
        public class Rule
        {
            public Rule() { }

            /// <summary>
            /// Leaves Stat at Normal; Definiens sets Stat separately in its initializers.
            /// </summary>
            public Rule(string name, bool enable = true, bool global = false)
            {
                Name = name;
                Enable = enable;
                Global = global;
            }

            public Rule(string name, State stat, bool enable = true, bool global = false)
            {
                Name = name;
                Stat = stat;
                Enable = enable;
                Global = global;
            }

            public string Name { get; set; }

            public bool Enable { get; set; }

            public bool Global { get; set; }

            public string Memo { get; set; }

            /// <summary>
            /// The declared severity; evaluation uses what Func returns, not this value.
            /// </summary>
            public State Stat { get; set; }

            /// <summary>
            /// Must be set on every enabled rule, since it is called without a null check.
            /// </summary>
            public CheckFunc Func { get; set; }

        }

        /// <summary>
        /// Builds the default configuration: the shared global rules, and one Item per field key,
        /// with three slots each for authors, emails, organs, organ names, schools and departments.
        /// Column order is the order in which rules run, and for the FieldGrid overload it is the
        /// order searched for a matching key.
        /// </summary>
        public static Autodetector Initialize()
        {

            return new Autodetector()
            {
                Version = "2018.03.14",

                Globals = Definiens.Globals(),

                Columns = new List<Item>
                {
                    Definiens.DocType(),

                    Definiens.Title(),
                    Definiens.Author(0),
                    Definiens.Author(1),
                    Definiens.Author(2),
                    Definiens.Email(0),
                    Definiens.Email(1),
                    Definiens.Email(2),
                    Definiens.Organ(0),
                    Definiens.Organ(1),
                    Definiens.Organ(2),
                    Definiens.OrganName(0),
                    Definiens.OrganName(1),
                    Definiens.OrganName(2),
                    Definiens.Description(),
                    Definiens.Subject(),
                    Definiens.Location(),
                    Definiens.Identifier(),
                    Definiens.PublishTime(),
                    Definiens.Year(),
                    Definiens.Month(),
                    Definiens.Publisher(),
                    Definiens.SeriesName(),
                    Definiens.Vol(),
                    Definiens.Issue(),
                    Definiens.SpecialNo(),
                    Definiens.MeetingName(),
                    Definiens.MirrorQuality(),
                    Definiens.Reference(),

                    Definiens.XekeCode(),

                    Definiens.Degree(),
                    Definiens.Tutor(),
                    Definiens.Major(),

                    Definiens.School(0),
                    Definiens.School(1),
                    Definiens.School(2),
                    Definiens.Department(0),
                    Definiens.Department(1),
                    Definiens.Department(2)
                }
            };
        }

        /// <summary>
        /// A label that Initialize sets and Documentation serializes with the rest of the
        /// configuration.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// The Items evaluated per row or cell. Initialize fills the list, and a null list makes
        /// evaluation skip everything.
        /// </summary>
        public List<Item> Columns = new List<Item>();

        /// <summary>
        /// Rules shared by non-Self Items; evaluation reads this field, not Definiens.Globals.
        /// </summary>
        public List<Rule> Globals = new List<Rule>();

        /// <summary>
        /// Serializes this instance with Newtonsoft.Json as indented JSON and writes it through
        /// IoExtend; returns this for chaining.
        /// </summary>
        public Autodetector Documentation()
        {
            // A fixed file name under Application.StartupPath, the directory of the running
            // executable.
            string path = Application.StartupPath + "\\autodetector-documentation.json";
            string contents = JsonConvert.SerializeObject(this, Formatting.Indented);
            IoExtend.Io(path).WriteAllText(contents);
            return this;
        }
    }
}
