/*
 * Builds a demo window with two RoundedButton controls and starts the message loop. Each button's
 * Click handler writes a line to the console, so clicks show up in console output.
 */
namespace VeltaVex.Example
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public static class Program
    {
        public static void Main()
        {
            Form form = new Form { Text = "RoundedButton", ClientSize = new Size(300, 140) };
            RoundedButton ok = new RoundedButton { Text = "OK", Bounds = new Rectangle(20, 20, 100, 40) };
            RoundedButton wide = new RoundedButton { Text = "Wide", Bounds = new Rectangle(20, 80, 260, 40) };
            // Anchoring to left and right makes this button stretch when the form is resized, so
            // its rounded shape gets drawn at widths other than 260.
            wide.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ok.Click += (sender, e) => Console.WriteLine("OK clicked");
            wide.Click += (sender, e) => Console.WriteLine("Wide clicked");
            form.Controls.Add(ok);
            form.Controls.Add(wide);
            // Blocks until the form closes.
            Application.Run(form);
        }
    }
}
