using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Net;

namespace DataProcess
{
    /// <summary>
    /// Helper window that asks a local picker page to offer values for a field. The user's close only
    /// hides it.
    /// </summary>
    public class FormPackageEditSelector : Form
    {
        private IContainer components = null;

        public FormPackageEditSelector()
        {
            InitializeComponent();
        }

        public FieldGrid FieldGrid { set; get; }
        /// <summary>
        /// Key is a field path. Template is the picker page URL, where {0} (written {{0}} inside
        /// these interpolated strings) is left in place for the picker to fill. The first entry is
        /// the fallback for unknown keys, so it must stay first.
        /// </summary>
        public List<Selectable> Config = new List<Selectable>()
        {
            new Selectable{ Key = "index-page",  Template = $"{Properties.Settings.Default.SelectorPages}/",},
            new Selectable{Key = "db_json[0].db_name",Template = $"{Properties.Settings.Default.SelectorPages}/database?template=http://localhost:3410/db_json[0].db_name/{{0}}"},
            new Selectable{Key = "db_json[0].category",Parent = "db_json[0].db_name",Template = $"{Properties.Settings.Default.SelectorPages}/database/{{replace}}?template=http://localhost:3410/db_json[0].category/{{0}}"},

            new Selectable{Key = "dissertation_json.xk_cn",Template = $"{Properties.Settings.Default.SelectorPages}/xueke?template=http://localhost:3410/dissertation_json.xk_cn/{{0}}"},


            new Selectable{Key = "dissertation_json.school[0].country_code",Template = $"{Properties.Settings.Default.SelectorPages}/country?template=http://localhost:3410/dissertation_json.school[0].country_code/{{0}}"},
            new Selectable{Key = "dissertation_json.school[1].country_code",Template = $"{Properties.Settings.Default.SelectorPages}/country?template=http://localhost:3410/dissertation_json.school[1].country_code/{{0}}"},
            new Selectable{Key = "dissertation_json.school[2].country_code",Template = $"{Properties.Settings.Default.SelectorPages}/country?template=http://localhost:3410/dissertation_json.school[2].country_code/{{0}}"},

            new Selectable{Key = "dissertation_json.school[0].state_name",Template = $"{Properties.Settings.Default.SelectorPages}/country/usa?template=http://localhost:3410/dissertation_json.school[0].state_name/{{0}}"},
            new Selectable{Key = "dissertation_json.school[1].state_name",Template = $"{Properties.Settings.Default.SelectorPages}/country/usa?template=http://localhost:3410/dissertation_json.school[1].state_name/{{0}}"},
            new Selectable{Key = "dissertation_json.school[2].state_name",Template = $"{Properties.Settings.Default.SelectorPages}/country/usa?template=http://localhost:3410/dissertation_json.school[2].state_name/{{0}}"}


        };

        public int Install(String key, string value = null, String paternal = null)
        {
            // Request failures are swallowed, so Install returns 0 whether or not the picker was
            // reached.
            Action<string> Push = url =>
            {

                try
                {
                    // The whole template URL is appended to the local listener address as a path;
                    // only a parent value in it is encoded.
                    Http.Get("http://localhost:3411/" + url);
                }
                catch { }
            };

            Text = DateTime.Now.ToString("HH:mm:ss") + $"|{key}|{value}|{paternal}";

        var field =  Config.Find(f => f.Key == key);

            if (field != null)
            {
                // For an entry with a Parent, {replace} is swapped for that parent field's current
                // value in FieldGrid, encoded as a path segment. FieldGrid must therefore be set
                // before Install is called with such a key.
                var url = field.Parent == null ? field.Template : field.Template.Replace("{replace}", Uri.EscapeDataString(FieldGrid.Get(field.Parent) ?? ""));
             
                Push(url);

            }
            else {  Push(Config.First().Template); }
            return 0;



        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // FormPackageEditSelector
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(387, 616);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPackageEditSelector";
            Text = "FormPackageEditSelector";
            TopMost = true;
            FormClosing += FormPackageEditSelector_FormClosing;
            ResumeLayout(false);
        }

        private void FormPackageEditSelector_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's close is cancelled, so an application exit or a shutdown still closes it.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            // Hiding instead of closing keeps the instance usable for later Install calls.
            Visible = false;
        }

        public class Selectable
        {
            public String Key { set; get; }

            public String Parent { set; get; }
            public string Template { set; get; }
        }
    }
}
