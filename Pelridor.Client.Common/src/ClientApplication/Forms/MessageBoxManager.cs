namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Relabels the buttons of the message boxes shown while registered (MessageBox.Show's own
    /// texts cannot be set). Between Register and Unregister a timer looks for the open message
    /// box and puts the set texts on its buttons.
    /// </summary>
    public static class MessageBoxManager
    {
        public static string OK;
        public static string Cancel;

        private static Timer timer;

        public static void Register()
        {
            Unregister();
            timer = new Timer();
            timer.Interval = 50;
            timer.Tick += onTick;
            timer.Start();
        }

        public static void Unregister()
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }

        private static void onTick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (!form.Modal)
                {
                    continue;
                }
                foreach (Control control in form.Controls)
                {
                    Button button = control as Button;
                    if (button == null)
                    {
                        continue;
                    }
                    if (button.DialogResult == DialogResult.Cancel && Cancel != null)
                    {
                        button.Text = Cancel;
                    }
                    else if (button.DialogResult == DialogResult.OK && OK != null)
                    {
                        button.Text = OK;
                    }
                }
            }
        }
    }
}
