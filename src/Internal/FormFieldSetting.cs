using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Internal
{
    public partial class FormFieldSetting : Form
    {
        public Structure Structure { get; set; }

        public FieldGroupType FieldGroup { get; set; }

        public Action<List<Field>> Callback { get; set; }
    }
}
