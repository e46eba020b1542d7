using System;
using System.Windows.Forms;

/// <summary>
/// The main window: an MDI container whose menu opens the operation log reader and the product
/// selector.
/// </summary>
public sealed class MainForm : Form
{
    public MainForm()
    {
        MenuStrip menu = new MenuStrip();
        menu.Items.Add(ResourceText.GetText(2359), null, WhenLogClicked);
        menu.Items.Add(ResourceText.GetText(4609), null, WhenProductClicked);
        IsMdiContainer = true;
        MainMenuStrip = menu;
        Controls.Add(menu);
        Text = Application.ProductName;
        ClientSize = new System.Drawing.Size(800, 600);
    }

    /// <summary>
    /// The log reader is a dialog owned by this window, so it finds the active child.
    /// </summary>
    private void WhenLogClicked(object sender, EventArgs e)
    {
        using (UsbRecordForm form = new UsbRecordForm())
        {
            form.ShowDialog(this);
        }
    }

    private void WhenProductClicked(object sender, EventArgs e)
    {
        ChildForm child = new ChildForm();
        child.MdiParent = this;
        child.Show();
    }
}
