// Stand-in for the program's theme (DORREVEX.SF.Project.Themes): its controls, plain WPF controls without the theme's look.
using System.Windows.Controls;

namespace DORREVEX.SF.Project.Themes.CustromControl
{
    public class TextBoxEx : TextBox
    {
    }

    public class ComboBoxEx : ComboBox
    {
    }

    public class IconButton : Button
    {
    }

    public class IconRadioButton : RadioButton
    {
    }

    public class IconCheckBox : CheckBox
    {
    }

    public class MenuRadioButton : RadioButton
    {
    }
}
