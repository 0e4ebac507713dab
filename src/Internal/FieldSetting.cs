/*
 * Persists per-platform lists of FieldDisplay as indented JSON, in a file whose path GlobalStorage
 * gives, and applies them to a Structure's columns. ViewSetting and EditSetting first reload and
 * attach those user displays, then keep readable, enabled columns sorted by the matching index.
 * BatwSetting filters on the Batch permission only and ignores display settings. The Read and
 * Batch filters rely on each Field's Allow flags, which Structure.Promise fills in from Authority.
 */
using DataProcess;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Internal
{
    public static class FieldSetting
    {
        public static List<FieldDisplay> Save(string platform, List<FieldDisplay> data)
        {
            var path = DataProcess.Stav.GlobalStorage.FieldSetting(platform);
            var json = JsonConvert.SerializeObject(data, Formatting.Indented);
            IoExtend.Io(path).WriteAllText(json);
            return data;
        }
        /// <summary>
        /// Returns null when the read gives null text or the text is not a valid FieldDisplay list;
        /// parse errors are swallowed.
        /// </summary>
        public static List<FieldDisplay> Load(string platform)
        {
            string path = DataProcess.Stav.GlobalStorage.FieldSetting(platform);
            var text = IoExtend.Io(path).ReadAllText(null);
            if (text != null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<FieldDisplay>>(text);
                }
                catch { }
            }
            return null;
        }
        public static List<Field> ViewSetting(this Structure self)
        {
            return self.AttachUserSetting()
                .Columns
                .Where(w => w.Allow.HasFlag(FieldAllows.Read) && w.PriorityDisplay.IsViewEnable)
                .OrderBy(o => o.PriorityDisplay.ViewIndex)
                .ToList();
        }
        public static List<Field> EditSetting(this Structure self)
        {
            return self.AttachUserSetting()
                .Columns
                .Where(w => w.Allow.HasFlag(FieldAllows.Read) && w.PriorityDisplay.IsEditEnable)
                .OrderBy(o => o.PriorityDisplay.EditIndex)
                .ToList();
        }
        public static List<Field> BatwSetting(this Structure self)
        {
            // Unlike the view and edit lists, this tolerates a null structure or column list and
            // returns null for either.
            return self?.Columns
                            ?.Where(w => w.Allow.HasFlag(FieldAllows.Batch))
                            .ToList();
        }
        /// <summary>
        /// The settings file is read anew on each call. Each saved entry is matched to the column
        /// whose Key equals its Linkey; entries with no match are skipped, and columns with no
        /// entry keep whatever UserDisplay they already had.
        /// </summary>
        public static Structure AttachUserSetting(this Structure self)
        {
            Load(self.Platform)?.ForEach(x =>
            {
                var field = self?.Columns?.Find(f => f.Key == x?.Linkey);
                if (field != null) field.UserDisplay = x;
            });
            return self;
        }
        public static void ShowDialog(Structure structure, FieldGroupType surface, Action<List<Field>> callback)
        {
            new FormFieldSetting
            {
                Structure = structure,
                FieldGroup = surface,
                Callback = callback
            }.ShowDialog();
        }
    }
}
