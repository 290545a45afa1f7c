/*
 * Extension methods that let code on any thread update WinForms controls: when a control needs
 * marshalling, each method re-invokes itself through a matching delegate on the form's thread,
 * then does the work there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public static class ThreadHelper
{
    private delegate void SetTextCallback(Form f, Control ctrl, string text);
    private delegate void AddToListBoxCallback(Form f, ListBox listbox, List<string> text, bool isTX);

    public static void SetText(this Form form, Control ctrl, string text)
    {
        if (ctrl.InvokeRequired)
        {
            SetTextCallback d = new SetTextCallback(SetText);
            // Invoke blocks the calling thread until the UI thread has set the text.
            form.Invoke(d, new object[] { form, ctrl, text });
        }
        else
            ctrl.Text = text;
    }

    public static void AddToListBox(this Form form, ListBox listbox, List<string> text, bool isTX)
    {
        if (listbox.InvokeRequired)
        {
            AddToListBoxCallback d = new AddToListBoxCallback(AddToListBox);
            form.Invoke(d, new object[] { form, listbox, text, isTX });
        }
        else
        {
            // Each kept line gets the local time and direction, e.g. "14:03:07: RX- A*1".
            string pre = (isTX) ? "TX- " : "RX- ";
            foreach (string t in text)
            {
                // Lines that are null, empty or lack an asterisk are skipped.
                if (!string.IsNullOrEmpty(t) && t.Contains('*'))
                    listbox.Items.Add(DateTime.Now.ToString("HH:mm:ss") + ": " + pre + t);
            }
        }       
    }

}
