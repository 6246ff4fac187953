namespace Torvoza.Controls
{
    /// <summary>The base form of Kingshop's screens.</summary>
    public class Form : System.Windows.Forms.Form
    {
    }
}
