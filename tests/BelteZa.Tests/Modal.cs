using System.Windows.Forms;
using Xunit;

// The forms share one UI thread's message loop: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelteZa.Tests
{
    /// <summary>
    /// Answers the next modal box (MessageBox, XtraMessageBox, ShowDialog) as a user would, from
    /// a timer on the UI thread; fill may set the box's fields first.
    /// </summary>
    static class Modal
    {
        public static string LastCaption;

        public static void Answer(DialogResult result, System.Action<Form> fill = null)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    timer.Dispose();
                    LastCaption = f.Text;
                    if (fill != null) fill(f);
                    f.DialogResult = result;
                    return;
                }
            };
            timer.Start();
        }
    }
}
