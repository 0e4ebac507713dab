/*
 * Reads a UTF-8 file at the path in Stav.GlobalStorage.PasswordStorage and attaches a context menu
 * to the given form with one entry per line. Each line is split on whitespace; clicking an entry
 * passes the first two tokens to onSelected. Lines with fewer than two tokens are skipped and
 * extra tokens are ignored. A missing file leaves the form's menu as it was, and failures are
 * logged instead of thrown.
 */
#pragma warning disable 
using Common.Net;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DataProcess
{
    static class PasswordStorage
    {
        public static void BindContextMenu(System.Windows.Forms.Form form,Action<string,string> onSelected)
        {
            try
            {
                var filepath = Stav.GlobalStorage.PasswordStorage;

                if (File.Exists(filepath))
                {
                    var rows = File.ReadAllLines(filepath, Encoding.UTF8)
                    .Select(line => Regex.Split(line.Trim(), @"\s+"))
                    .Where(array => array.Length > 1);

                    var cms = new System.Windows.Forms.ContextMenuStrip();
                    rows.ToList()
                        .ForEach(row=>
                        {
                            cms.Items.Add(new System.Windows.Forms.ToolStripMenuItem(
                                                row[0], null,
                                                (s, e) => { if (onSelected != null) { onSelected(row[0], row[1]); } }
                                            ));

                        });
                    // This replaces any context menu the form already had.
                    form.ContextMenuStrip = cms;

                    Log4net.Write($"Password Storage Bind Context Menu Successful : {cms.Items.Count}");
                }

            }
              catch (Exception e)
            {
                Log4net.Write("Password Storage Exception : " + e.Message);
            }

        }

    }
}
