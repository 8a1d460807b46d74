/*
 * A Windows Forms timer polls Application.OpenForms every 50 ms. Because it ticks inside the
 * message loop that a modal ShowDialog runs, it can answer a dialog while the test's call is still
 * blocked. Message boxes and file dialogs are recognised by type name, and their text, buttons and
 * file-view controls are read from private fields looked up by name through reflection. If one of
 * those names changes, GetField returns null and Field throws. FilePath and Answer must be set
 * before the code under test opens its dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ProdMan.Tests
{
    /// <summary>
    /// 모달 창에 답한다: 메시지 상자는 닫고 (질문에는 Answer), 파일 상자는 FilePath 로 받아들이고,
    /// 그 밖의 모달 창은 OnForm 에 넘긴다. 메시지 문구는 Texts 에 남는다.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public string FilePath;
        public Action<Form> OnForm;
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Each form is answered once, because a form stays in OpenForms for later ticks until it
        /// closes. Without this, the same message text would be recorded again on every tick.
        /// </summary>
        private readonly HashSet<Form> handled = new HashSet<Form>();

        public Dialogs()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        private static object Field(object obj, Type type, string name)
        {
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        private void Tick(object sender, EventArgs e)
        {
            // The list is copied because answering a form can close it and change OpenForms while
            // it is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || handled.Contains(form))
                {
                    continue;
                }
                Type type = form.GetType();
                if (type.Name == "MessageBoxForm")
                {
                    handled.Add(form);
                    Texts.Add((string)Field(form, type, "msgbox_text"));
                            bool bolQuestion = (MessageBoxButtons)Field(form, type, "msgbox_buttons") == MessageBoxButtons.YesNo;
                    // Setting DialogResult ends the modal loop. A Yes/No box gets Answer (Yes
                    // unless changed), and every other box gets OK.
                    form.DialogResult = bolQuestion ? Answer : DialogResult.OK;
                }
                else if (type.Name == "DialogForm")
                {
                    handled.Add(form);
                    // 파일의 폴더로 옮겨 가서 파일 이름을 적고 열기/저장을 누른다
                    object dialog = Field(form, type, "owner");
                    object fileView = Field(dialog, typeof(FileDialog), "mwfFileView");
                    fileView.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(fileView, new object[] { null, Path.GetDirectoryName(FilePath) });
                    ((ComboBox)Field(dialog, typeof(FileDialog), "fileNameComboBox")).Text = Path.GetFileName(FilePath);
                    // The click is posted so that it runs after this tick returns, once the
                    // directory change and the file name are in place.
                    form.BeginInvoke(new Action(((Button)Field(dialog, typeof(FileDialog), "openSaveButton")).PerformClick));
                }
                else
                {
                    // 타이머 밖에서 처리해야 그 안의 메시지 상자에도 답할 수 있다
                    handled.Add(form);
                    // If OnForm is null the form just stays open, and since it is already in
                    // handled, later ticks never revisit it.
                    form.BeginInvoke(new Action(() => OnForm?.Invoke(form)));
                }
            }
        }

        // 테스트가 직접 띄운 창은 답하지 않는다
        public T Show<T>(T form) where T : Form
        {
            // The form is marked before Show, so no tick can pass it to OnForm.
            handled.Add(form);
            form.Show();
            return form;
        }

        public string Last
        {
            // This is null while no message has been recorded.
            get { return Texts.LastOrDefault(); }
        }

        public void Dispose()
        {
            // Stopping the timer first means no tick runs against forms that are being torn down.
            timer.Stop();
            timer.Dispose();
        }
    }
}
