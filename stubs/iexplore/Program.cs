// Stand-in for Internet Explorer: a window titled with the address it was given, which shows that
// address and loads nothing. It runs until it is closed or killed.
using System.Windows.Forms;

static class Program
{
    static void Main(string[] args)
    {
        string address = string.Join(" ", args);
        var window = new Form { Text = address + " - Internet Explorer", Width = 640, Height = 120 };
        window.Controls.Add(new Label { Text = address, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        Application.Run(window);
    }
}
