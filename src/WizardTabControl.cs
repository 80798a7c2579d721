namespace System.Windows.Forms
{
    /// <summary>
    /// A tab control that shows its pages without their tabs; the code moves between the pages.
    /// </summary>
    public class WizardTabControl : TabControl
    {
        public WizardTabControl()
        {
            Appearance = TabAppearance.FlatButtons;
            // A one-pixel item height, together with fixed sizing, hides the tab strip.
            ItemSize = new Drawing.Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }
}
