using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DataProcess.Tests
{
    public class FormStepChangingTests
    {
        /// <summary>
        /// 执行 action，期间弹出的消息框被记下文字后关闭
        /// </summary>
        internal static List<string> Answer(Action action)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.EndsWith("MessageBoxForm")).ToList().ForEach(f =>
            {
                shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                f.Close();
            });
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return shown;
        }
    }
}
