using System.Windows.Forms;

/// <summary>
/// An MDI child that holds a product selector.
/// </summary>
public sealed class ChildForm : Form
{
    public ChildForm()
    {
        ProductSelector selector = new ProductSelector();
        selector.Dock = DockStyle.Fill;
        Controls.Add(selector);
        Text = ResourceText.GetText(4609);
        AutoSize = true;
    }
}
